/*
 * End-to-end test of the EBPP add-in window over a private copy of the test company. It opens the
 * company through the host, places the add-in's settings in the command's static field by
 * reflection, reads the bills from two tab grids and books one with a button. It then reopens the
 * data on disk to check the open items, the archive index, the archived file and the bank
 * metadata.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belvara.DAL.Btrieve;
using Belvara.Host;
using FibuSDKStub;
using Xunit;

namespace Belvara.Addin.EBPP.Tests
{
    public class EBPPAddinTests
    {
        /// <summary>A copy of the test company whose archive lies in its own folder.</summary>
        static string Company()
        {
            // Each call gets a fresh folder, so booking and archiving never change the shared
            // Company fixture next to the test binaries.
            string dir = Path.Combine(Path.GetTempPath(), "ebppaddin" + Guid.NewGuid().ToString("N"));
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Company");
            foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                // The substring after src keeps its leading separator, so appending it to dir
                // rebuilds the same relative path under the copy.
                string target = dir + file.Substring(src.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // The archive connection string is pointed at the copy's Archiv folder, so archived
            // documents land inside this test's folder.
            File.WriteAllText(Path.Combine(dir, "DocuArchiv.dll.config"), "<configuration><connectionStrings><add name=\"DocuArchiv\" connectionString=\"Data Source="
                + Path.Combine(dir, "Archiv") + "\" /></connectionStrings></configuration>");
            return dir;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // The search is recursive, and it takes the first control of the requested type
            // because several controls can share a name. First throws if none is found.
            return (T)parent.Controls.Find(name, true).First(c => c is T);
        }

        [Fact]
        public void MainWindow_ListsTheBills_AndBookingOneMovesItToTheArchive()
        {
            string dir = Company();
            var app = new HostApplication();
            // OpenMandate returns 0 when the company opened.
            Assert.Equal(0, app.OpenMandate(dir));
            // the command stores the add-in's settings before it opens the window (behind its rights check)
            typeof(CmdEBPPTool).GetField("addinConf", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Config("Addin.EBPP.Tests"));

            using (var form = new EBPPMainForm(app))
            {
                form.Show();
                // DoEvents lets the shown form finish its load handling, which fills the grids
                // before they are read.
                Application.DoEvents();
                GlobalAnsichtTab tab = Find<GlobalAnsichtTab>(form, "globalTab");
                DataGridView grid = Find<DataGridView>(tab, "messageGrid");
                // The values are sorted so the check does not depend on the grid's row order.
                Assert.Equal(new[] { "R-100", "YB-7" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RechnungsNr"].Value).OrderBy(v => v));
                Assert.Equal(2, Find<DataGridView>(Find<RechnungswesenTab>(form, "reweTab"), "messageGrid").Rows.Count);

                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["RechnungsNr"].Value == "R-100").Selected = true;
                // the count of booked bills is shown in a message box: close it
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        f.Close();
                };
                timer.Start();
                Find<Button>(form, "btnOpAut").PerformClick();
                timer.Stop();

                // After booking, only the unselected bill is left in the grid.
                Assert.Equal("YB-7", grid.Rows.Cast<DataGridViewRow>().Single().Cells["RechnungsNr"].Value);
                form.Close();
            }

            // The store is reopened from disk after the form closes, so this checks what booking
            // persisted, not the in-memory state.
            Assert.Equal("R-100", CompanyStore.Open(dir).Data.OpenItems.Single().OpNr);
            string index = File.ReadAllText(Path.Combine(dir, "Archiv", "DocuArchiv.xml"));
            Assert.Contains("<Pfad10>R-100</Pfad10>", index);
            Assert.Contains("<Pfad11>SUCCESS</Pfad11>", index);
            Assert.True(File.Exists(Path.Combine(dir, "Archiv", "1.p7m")));
            // The booked bill's source file entry must be gone from BankMeta.xml.
            Assert.DoesNotContain("paynet.p7m", File.ReadAllText(Path.Combine(dir, "BankMeta.xml")));
        }
    }
}
