// Stand-in for the accounting host's wrapper library Sesam.Rewe over the accounting server (FibuSDK COM;
// here the stand-in in stubs/FibuSDK): the current company folder, the company logged in there, and the
// account and structure records with their kinds.
using System;
using System.IO;
using System.Windows.Forms;
using FibuSDKStub;
using Interop.FibuSDK;
using Microsoft.Win32;

namespace Sesam.Rewe
{
    /// <summary>The accounting module of the host.</summary>
    public class Module
    {
    }

    /// <summary>A company (mandate) with its fiscal years, logged in on first use.</summary>
    public class MandantWithGJ
    {
        /// <summary>HKCU key and value where the host keeps its current company folder.</summary>
        const string HostKey = @"Software\BELVARA Software\5.0";
        const string CurrentValue = "AktuellerMandant";

        readonly Module module;
        readonly bool withGJ;
        OMandant fibu;

        /// <summary>The company folder.</summary>
        public string m_MandantDir;

        public MandantWithGJ(Module module, bool withGJ)
        {
            this.module = module;
            this.withGJ = withGJ;
        }

        /// <summary>
        /// The company folder: the host's current company, or (when asked to choose, or when there is
        /// none) the folder the user picks. Cancelling throws OperationCanceledException.
        /// </summary>
        public static string FindMandantPath(bool choose)
        {
            if (!choose)
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(HostKey))
                {
                    string current = key == null ? null : key.GetValue(CurrentValue) as string;
                    if (!string.IsNullOrEmpty(current) && Directory.Exists(current))
                        return current;
                }
            using (var dlg = new FolderBrowserDialog { Description = "Mandant wählen", ShowNewFolderButton = false })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    throw new OperationCanceledException("Kein Mandant gewählt.");
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(HostKey))
                    key.SetValue(CurrentValue, dlg.SelectedPath);
                return dlg.SelectedPath;
            }
        }

        /// <summary>The company logged in to the accounting server (with the company's own password).</summary>
        public OMandant MandantClassFibu
        {
            get
            {
                if (fibu == null)
                {
                    var man = new OMandant();
                    short sts = man.Login(1, m_MandantDir, CompanyStore.Open(m_MandantDir).Data.Passwort);
                    if (sts != 0)
                        throw new InvalidOperationException("Mandant " + m_MandantDir + " kann nicht geöffnet werden (Status " + sts + ").");
                    fibu = man;
                }
                return fibu;
            }
        }

        /// <summary>The company's settings (IniLesen/IniSchreiben) - the same logged-in company.</summary>
        public OMandant MandantClassIni { get { return MandantClassFibu; } }
    }

    /// <summary>An account record of the company.</summary>
    public class Konto
    {
        /// <summary>Account kinds as the accounting server numbers them (Konto.Typ).</summary>
        public enum EKontoTyp
        {
            etForderung = 0,
            etVerbindlichkeit = 1,
            etAnlagekonto = 2,
            etAufwand = 3,
            etErloes = 4,
            etMehrwertsteuer = 5,
            etHilfskostenstelle = 6,
            etNeutrales = 7,
            etVorkostenstelle = 8,
            etKassenkonto = 9,
            etHauptkostenstelle = 10,
        }

        public Interop.FibuSDK.Konto m_Data;

        public Konto(OMandant mandant) { m_Data = (Interop.FibuSDK.Konto)mandant.NeuKonto(); }
    }

    /// <summary>A node of the company's account structure.</summary>
    public class Struktur
    {
        public Interop.FibuSDK.Struktur m_Data;

        public Struktur(OMandant mandant) { m_Data = new OStruktur(mandant); }
    }
}
