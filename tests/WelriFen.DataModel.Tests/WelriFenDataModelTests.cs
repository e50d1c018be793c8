/*
 * Checks two data-model behaviours that need no database: cloning a share keeps its fields but
 * drops its ID, and the company connection logs into the folder set on the program singleton and
 * reuses that login.
 */
using System;
using System.IO;
using FibuSDKStub;
using WelriFen.DataModel;
using Xunit;

namespace WelriFen.DataModel.Tests
{
    // BAB.mdb needs the Jet OLE DB provider (not here): the tests cover what runs without it.
    public class WelriFenDataModelTests
    {
        [Fact]
        public void ShareCopyKeepsEverythingButTheIdAndTheSchemeCopyPrefixIsShipped()
        {
            Verteilung v = new Verteilung { ID = 7, VerteilungsSchema = 3, Kostenstelle = "K300", Bemerkung = "Fläche", Anteil = 40, Kostenart = "4000" };

            Verteilung copy = (Verteilung)v.Clone();

            // The source has ID 7 and the clone 0; the next assertion compares the five other
            // fields at once as an object array.
            Assert.Equal(0, copy.ID);
            Assert.Equal(new object[] { 3, "K300", "Fläche", 40, "4000" },
                new object[] { copy.VerteilungsSchema, copy.Kostenstelle, copy.Bemerkung, copy.Anteil, copy.Kostenart });
            Assert.Equal("Kopie von", Resources.KopieVon);
        }

        [Fact]
        public void CompanyConnectionLogsInToTheChosenCompanyOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), "WelriFen.DataModel.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "MANDANT.XML"), "<Mandant />");
            CompanyStore store = CompanyStore.Open(folder);
            store.Data.Ini.Add(new IniEntry { Sektion = 0, Key = 1, Wert = "Muster AG" });
            store.Save();
            // The connection takes its company folder from this singleton, so it is set before
            // GetSOKMandant is first called.
            WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir = folder;

            Sesam.Rewe.MandantWithGJ mandant = SOKConnection.GetInstance().GetSOKMandant();

            Assert.Equal(folder, mandant.m_MandantDir);
            Assert.Equal("Muster AG", mandant.MandantClassIni.IniLesen(0, 1));
            // A second call hands back the very same instance, so the login happens only once.
            Assert.Same(mandant, SOKConnection.GetInstance().GetSOKMandant());
        }
    }
}
