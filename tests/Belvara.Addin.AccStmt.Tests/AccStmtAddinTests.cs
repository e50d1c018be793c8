/*
 * Tests the account statement add-in against its host on a fresh copy of the sample company for
 * each test. The tests cover connecting, finding the generator by name, and running it through the
 * host's report writer. They also cover the two readers it uses for accounts and balances. Running
 * a report opens a modal dialog, so Confirm answers that dialog from a WinForms timer while the
 * run waits for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belvara.Addin.AccStmt;
using Belvara.Components;
using Belvara.Host;
using Xunit;

namespace Belvara.Addin.AccStmt.Tests
{
    public class AccStmtAddinTests : IDisposable
    {
        // each test works on its own copy of the sample company: the exporter notes there what it handed out
        readonly string company = Path.Combine(Path.GetTempPath(), "accstmt" + Guid.NewGuid().ToString("N"));
        const string Account = "CH-100.200";

        public AccStmtAddinTests()
        {
            Directory.CreateDirectory(company);
            // Only the top-level files of the Company folder beside the test binaries are copied;
            // GetFiles does not recurse.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Company")))
                File.Copy(file, Path.Combine(company, Path.GetFileName(file)));
        }

        public void Dispose()
        {
            Directory.Delete(company, true);
        }

        [Fact]
        public void ConnectRegistersWithTheHostAtLoadPosition10500()
        {
            var app = new HostApplication();
            var addin = new CBelvaraAddin();
            addin.OnConnect(app, 1);
            // The add-in asks for load position 10500, handles no messages and registers no
            // commands with the host.
            Assert.Equal(10500u, addin.GetLoadPosition());
            Assert.False(addin.TranslateMessage(0));
            Assert.Empty(app.Commands);
            addin.OnDisconnect();
        }

        [Fact]
        public void HasGeneratorOnlyForTheExactName()
        {
            object gen;
            Assert.True(new CBelvaraAddin().HasGenerator("accstmt", out gen));
            Assert.IsType<GenAccStmt>(gen);
            // The name match is case-sensitive: "AccStmt" finds nothing and leaves gen null.
            Assert.False(new CBelvaraAddin().HasGenerator("AccStmt", out gen));
            Assert.Null(gen);
        }

        [Fact]
        public void GeneratorPrintsHeaderAndTransactionRowsWithRunningBalanceThenClosingBalance()
        {
            var app = new HostApplication();
            Assert.Equal(0, app.OpenMandate(company));
            object gen;
            new CBelvaraAddin().HasGenerator("accstmt", out gen);
            var writer = new ReportWriter(app.Module, "accstmt.lst");
            var items = new[] { Item(0x1F4, 4), Item(0x3F5, 4), Item(0x3F5, 3), Item(0x3F5, 6, "L:7"), Item(0x3F5, 2), Item(0x3F5, 0), Item(0x3F4, 2) };
            bool okBeforeAccount = true;
            // look runs before Confirm picks an account, so this records whether OK was enabled
            // with no account chosen.
            List<string[]> rows = Confirm(dlg => okBeforeAccount = dlg.AcceptButton is Button b && b.Enabled, () => writer.Run((GeneratorBase)gen, items));

            Assert.False(okBeforeAccount);
            Assert.NotNull(rows);
            // header row, then the two transactions of the second statement (the first has none)
            Assert.Equal(3, rows.Count);
            Assert.Equal(new[] { Account, "", "", "", "", "", "CHF" }, rows[0]);
            Assert.Equal(new[] { Account, D(2024, 2, 27), D(2024, 2, 28), "Zahlung", M(200), M(800), "CHF" }, rows[1]);
            // no value date: the booking date stands for it; sign C: a debit, added back to the balance
            Assert.Equal(new[] { Account, D(2024, 2, 29), D(2024, 2, 29), "Gebühre", M(-50), M(850), "CHF" }, rows[2]);

            // after the last row the host prints the closing balance section
            var footer = new Recorder();
            ((GeneratorBase)gen).GenInitialize(footer);
            // GenPrintItem(0x3E8) answers from the ParmNo of the writer given to GenInitialize: -1
            // for 1, 0 for 2.
            footer.ParmNo = 1;
            Assert.Equal(-1, ((GeneratorBase)gen).GenPrintItem(0x3E8));
            footer.ParmNo = 2;
            Assert.Equal(0, ((GeneratorBase)gen).GenPrintItem(0x3E8));
            footer.ParmNo = 0;
            ((GeneratorBase)gen).GenPrintItem(0x3F4);
            // With ParmNo 0, item 0x3F4 prints one money value, 1000.00, the same figure
            // AccountSaldo reads for the account.
            Assert.Equal(new[] { M(1000) }, footer.Values);
        }

        [Fact]
        public void OnlyNewLeavesOutTheStatementsHandedOutBefore()
        {
            var app = new HostApplication();
            app.OpenMandate(company);
            Func<int> rows = () =>
            {
                object gen;
                new CBelvaraAddin().HasGenerator("accstmt", out gen);
                return Confirm(null, () => new ReportWriter(app.Module, "accstmt.lst").Run((GeneratorBase)gen, new[] { Item(0x1F4, 4) })).Count;
            };
            // Each call builds a new generator on the same company copy. The first run yields the
            // header and two rows. The second, with "only new", finds nothing left and yields only
            // the header.
            Assert.Equal(3, rows());
            // the second run gets no statement, so only the header row
            Assert.Equal(1, rows());
        }

        [Fact]
        public void VlrLayoutOnlyExportsTheStatementFileForTheHost()
        {
            var app = new HostApplication();
            app.OpenMandate(company);
            object gen;
            new CBelvaraAddin().HasGenerator("accstmt", out gen);
            var writer = new ReportWriter(app.Module, "stmt.vlr");
            List<string[]> rows = Confirm(null, () => writer.Run((GeneratorBase)gen, new[] { Item(0x1F4, 4) }));

            // With a .vlr layout the generator prints no rows and instead writes the statement
            // file, registering its path under table name "*".
            Assert.Empty(rows);
            Assert.Contains("<StmtNumber>3</StmtNumber>", File.ReadAllText(writer.TableLocations["*"]));
        }

        [Fact]
        public void AccountListIsReadFromTheDataFolder()
        {
            Account[] accounts = AccReader.ReadAccounts(company);
            Assert.Equal(Account, accounts.Single().ToString());
            Assert.Equal("700", accounts[0].BcNo);
            // A folder that does not exist gives null, not an empty array.
            Assert.Null(AccReader.ReadAccounts(Path.Combine(company, "missing")));
        }

        [Fact]
        public void BalanceOfAnAccountComesFromItsExport()
        {
            var saldo = new AccountSaldo();
            // ReadAccount fails until Initialize has pointed the reader at a company folder.
            Assert.False(saldo.ReadAccount(Account));
            saldo.Initialize(company);
            Assert.True(saldo.ReadAccount(Account));
            Assert.Equal(1000.0, saldo.Saldo);
            Assert.Equal(new DateTime(2024, 2, 29), saldo.Date);
            Assert.False(saldo.ReadAccount("CH-999"));
        }

        static ReportItem Item(int code, int parm, string text = "")
        {
            return new ReportItem { Code = code, ParmNo = parm, ParmStr = text };
        }

        /// <summary>
        /// N2 in the current culture, so expected amounts use the machine's separators, just as the
        /// Recorder's PutMoney does.
        /// </summary>
        static string M(decimal value) { return value.ToString("N2"); }

        static string D(int y, int m, int d) { return new DateTime(y, m, d).ToString("d"); }

        /// <summary>
        /// Runs <paramref name="run"/>; when the statement dialog shows, hands it to <paramref name="look"/>, picks
        /// the first account and "only new" and confirms it.
        /// </summary>
        static T Confirm<T>(Action<Form> look, Func<T> run)
        {
            // A WinForms timer ticks on the UI thread while the modal dialog's message loop runs,
            // so it can reach the dialog that run is blocked on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by form name; until it is open the tick does nothing and
                // polling goes on every 50 ms.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "GenAccStmtDlg");
                if (dlg == null) return;
                // Stopped first so the dialog is answered only once.
                timer.Stop();
                look?.Invoke(dlg);
                ((ComboBox)dlg.Controls.Find("bankKontoBox", true)[0]).SelectedIndex = 0;
                ((RadioButton)dlg.Controls.Find("rbOnlyNew", true)[0]).Checked = true;
                var ok = (Button)dlg.AcceptButton;
                // Setting DialogResult closes the modal dialog; if OK is still disabled the dialog
                // is cancelled instead of accepted.
                dlg.DialogResult = ok.Enabled ? DialogResult.OK : DialogResult.Cancel;
            };
            timer.Start();
            // Disposing in finally stops the timer even if the dialog never showed or run threw.
            try { return run(); }
            finally { timer.Dispose(); }
        }

        /// <summary>The host's report writer for the footer section: collects what the generator prints.</summary>
        sealed class Recorder : IReportWriter
        {
            /// <summary>
            /// Each Put call appends one string formatted like M or D, so the footer test compares
            /// plain text.
            /// </summary>
            public List<string> Values = new List<string>();
            public IBelvaraModule Module { get { return null; } }
            public string HeaderFile { get { return "accstmt.lst"; } }
            public int ParmNo { get; set; }
            public string ParmStr { get; set; }
            public void SetTableLocation(string table, string location) { }
            public void PutString(string value) { Values.Add(value); }
            public void PutMoney(decimal value) { Values.Add(M(value)); }
            public void PutDate(DateTime value) { Values.Add(value.ToString("d")); }
        }
    }
}
