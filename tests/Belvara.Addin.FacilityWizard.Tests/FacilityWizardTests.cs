/*
 * Tests of the facility wizard add-in against a company store in a temp folder. FakeModule,
 * FakeApp and FakeCommandUI implement the host interfaces, so a test can switch login and the
 * right's result and record what the command enables or reports. The tests cover the command's
 * enable and execute paths, the result code of the host-facing ShowDialog, the wizard pages
 * through GoNext/Finish and their errorProvider messages, and the number-range dialog, whose
 * private handlers are called by reflection. The constructor builds a two-account company and
 * Dispose logs out and deletes it. Modal dialogs are closed by a WinForms timer that polls the
 * open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belvara.Addin.FacilityWizard;
using Belvara.Components;
using Belvara.Controls;
using Belvara.DAL.Btrieve;
using FibuSDKStub;
using Xunit;

namespace Belvara.Addin.FacilityWizard.Tests
{
    // The host's side: its module (open mandate, rights), application and command UI.
    sealed class FakeModule : IBelvaraModule, IBelvaraSecurity
    {
        /// <summary>
        /// The data-access mandate the command sees; tests call Login and Logout on it to make a
        /// company open or not.
        /// </summary>
        public readonly Mandate Dal = new Mandate();
        /// <summary>
        /// HasRight returns this for any right name. In these tests 0 lets the command run, and any
        /// other value is refused and passed to ShowSPIError.
        /// </summary>
        public int Right;
        /// <summary>
        /// Starts at -1, so a test can tell that ShowSPIError was never called.
        /// </summary>
        public int ShownError = -1;
        public IDalMandate Mandate { get { return Dal; } }
        public int HasRight(string right) { return Right; }
        public void ShowSPIError(int error) { ShownError = error; }
    }

    sealed class FakeApp : IApplication
    {
        public IBelvaraModule Module { get; set; }
    }

    sealed class FakeCommandUI : ICommandUI
    {
        public IApplication Application { get; set; }
        /// <summary>
        /// Stays null until the command calls Enable, which keeps "never called" apart from false.
        /// </summary>
        public bool? Enabled;
        public void Enable(bool bEnable) { Enabled = bEnable; }
    }

    public class FacilityWizardTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own company folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fw17-" + Guid.NewGuid().ToString("N"));
        readonly FakeModule module = new FakeModule();

        public FacilityWizardTests()
        {
            // Seeds accounts 1000 and 1020 in that order. The number-range dialog tests rely on
            // 1000 coming first and 1020 being next, and the booked-company test expects exactly
            // these two to remain.
            var store = new CompanyStore(folder, new CompanyData { Name = "Test" });
            store.Accounts.Add(new Account { KontoNr = "1000", Bezeichnung = "Kasse" });
            store.Accounts.Add(new Account { KontoNr = "1020", Bezeichnung = "Bank" });
            store.Save();
        }

        public void Dispose()
        {
            // Logs out first, then deletes the whole folder, whether or not the test logged in.
            module.Dal.Logout();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        bool? EnableState()
        {
            var ui = new FakeCommandUI { Application = new FakeApp { Module = module } };
            // The command releases the COM object it got; the host's object here is managed.
            try { new CmdFacilityWizard().OnCommandUI(ui); } catch (ArgumentException) { }
            // Enabled is read after any caught exception, so an Enable call made before the throw
            // still counts.
            return ui.Enabled;
        }

        /// <summary>Runs <paramref name="show"/> and closes the wizard it opens with <paramref name="result"/>.</summary>
        static WizardMain CloseWizard(Action show, DialogResult result)
        {
            // ShowDialog runs a modal loop that pumps messages, so this 50 ms tick fires while
            // show() is blocked. Once a WizardMain is open, the timer stops and setting
            // DialogResult closes the wizard with that result. If show() returns without opening
            // one, the result is null.
            WizardMain seen = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                seen = Application.OpenForms.OfType<WizardMain>().FirstOrDefault();
                if (seen == null) return;
                timer.Stop();
                seen.DialogResult = result;
            };
            timer.Start();
            show();
            timer.Dispose();
            return seen;
        }

        static object Private(object target, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null, and
            // the GetValue call then throws.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        static void Call(object target, string name, params object[] args)
        {
            // Calls a private instance method found by name only, with args as its parameters.
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void CommandIsEnabledOnlyWithOpenCompanyAndRight()
        {
            // Right 0 without a login still gives false, so enabling needs both an open company
            // and the right.
            module.Right = 0;
            Assert.False(EnableState());
            module.Dal.Login(folder);
            Assert.True(EnableState());
            module.Right = 7;
            Assert.False(EnableState());
        }

        [Fact]
        public void CommandOpensWizardOrShowsRightError()
        {
            module.Dal.Login(folder);
            var app = new FakeApp { Module = module };
            Assert.NotNull(CloseWizard(() => new CmdFacilityWizard().Execute(app), DialogResult.Cancel));
            // When the right is granted, no error code is reported.
            Assert.Equal(-1, module.ShownError);

            module.Right = 7;
            // When the right is refused, Execute opens no wizard, so no timer is needed, and it
            // reports the code HasRight returned.
            new CmdFacilityWizard().Execute(app);
            Assert.Equal(7, module.ShownError);
        }

        [Fact]
        public void HostWizardResultIsZeroOnCancelOnly()
        {
            module.Dal.Login(folder);
            short result = -1;
            CloseWizard(() => new FacilityWizard().ShowDialog(module, out result, true), DialogResult.Cancel);
            // Cancel maps to 0 and OK to 1; the out value is overwritten on each call.
            Assert.Equal(0, result);
            CloseWizard(() => new FacilityWizard().ShowDialog(module, out result, true), DialogResult.OK);
            Assert.Equal(1, result);
        }

        [Fact]
        public void PagesSetTheCompany()
        {
            module.Dal.Login(folder);
            using (var wiz = new WizardMain(module, true))
            {
                wiz.editName.Text = "Hotel Alpina AG";
                wiz.editStrasse.Text = "Dorfstrasse 1";
                wiz.editPLZ.Text = "3900";
                wiz.editFibuNr.Text = "12";
                wiz.cbRechtsform.SelectedItem = Properties.Resources.AG;
                wiz.editPassword.Text = "abcd";
                // Each GoNext validates the current page and moves on only if its values pass. The
                // fields set before each call belong to that page.
                Assert.True(wiz.GoNext());
                wiz.dtVon.Value = new DateTime(2026, 7, 1);
                wiz.dtBis.Value = new DateTime(2027, 6, 30);
                wiz.cbWaehrung.Text = "EUR";
                Assert.True(wiz.GoNext());
                wiz.lbKontenrahmen.SelectedIndex = wiz.lbKontenrahmen.Items.Cast<object>().ToList()
                    .FindIndex(i => i.ToString() == Properties.Resources.Hotellerie);
                Assert.True(wiz.GoNext());
                wiz.chkMwst.Checked = true;
                wiz.editUID.Text = "CHE12345678";
                wiz.editSteuerschluessel.Text = "USt";
                Assert.True(wiz.GoNext());
                // Unchecking the fourth number range leaves the three ranges that are later found
                // in the saved NbrSection.
                wiz.lvNbrKreis.Items[3].Checked = false;
                Assert.True(wiz.Finish());
            }

            CompanyStore saved = CompanyStore.Open(folder);
            Assert.Equal("Hotel Alpina AG", saved.Data.Name);
            Assert.Equal("abcd", saved.Data.Passwort);
            Address own = saved.Addresses.Single(a => a.IstIntern);
            Assert.Equal("Dorfstrasse 1|3900", own.Strasse + "|" + own.PLZ);
            Assert.Equal(new DateTime(2026, 7, 1), saved.Data.DatumAnfang);
            Assert.Equal(new DateTime(2027, 6, 30), saved.Data.DatumEnde);
            Assert.Equal("EUR", saved.Data.Landeswaehrung);
            // Choosing the Hotellerie chart replaces the two seeded accounts with that chart's 20
            // accounts.
            Assert.Equal(20, saved.Accounts.Count);
            Assert.Equal("Ertrag Beherbergung", saved.FindAccount("3200").Bezeichnung);
            // Each setting is read from ini index 0; the checked VAT box is stored as "1".
            Assert.Equal("12|AG|1|CHE12345678|USt", string.Join("|", new[] { WizardMain.SetFibuNr, WizardMain.SetRechtsform,
                WizardMain.SetMwst, WizardMain.SetUID, WizardMain.SetSteuerschluessel }.Select(k => saved.IniRead(0, k))));
            Assert.Equal(new[] { "ALLGE;5;", "DEBI;4;", "KREDI;4;" },
                saved.Ini.Where(i => i.Sektion == WizardMain.NbrSection).OrderBy(i => i.Key).Select(i => i.Wert));
            Assert.Equal("13000", saved.IniRead(0, WizardMain.SetOpDebi));
        }

        [Fact]
        public void PagesRefuseInvalidValues()
        {
            module.Dal.Login(folder);
            using (var wiz = new WizardMain(module, true))
            {
                // Five characters are refused while the four-character password above passed. The
                // empty password accepted next shows the field is optional.
                wiz.editPassword.Text = "abcde";
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.InvalidPWLength, wiz.errorProvider.GetError(wiz.editPassword));
                wiz.editPassword.Text = "";
                Assert.True(wiz.GoNext());
                Assert.True(wiz.GoNext());
                Assert.True(wiz.GoNext());
                // Nine digits after CHE are refused, where eight were accepted in the previous
                // test.
                wiz.editUID.Text = "CHE123456789";
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.InvalidUID, wiz.errorProvider.GetError(wiz.editUID));
                wiz.editUID.Text = "";
                wiz.chkMwst.Checked = true;
                // With VAT checked but no tax key, the error moves to the key field, and the
                // wizard stays on page index 3.
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.Warning_bt_Schluessel, wiz.errorProvider.GetError(wiz.editSteuerschluessel));
                Assert.Equal(3, wiz.Page);
            }
        }

        [Fact]
        public void BookedCompanyKeepsPeriodCurrencyAndChart()
        {
            CompanyStore store = CompanyStore.Open(folder);
            // A booking makes the company booked; the wizard opened with false must then keep its
            // currency, its period start and its chart.
            store.Bookings.Add(new Booking { BelegNr = 1, KontoNr = "1000", Betrag = 10 });
            store.Save();
            module.Dal.Login(folder);
            using (var wiz = new WizardMain(module, false))
            {
                Assert.True(wiz.GoNext());
                wiz.cbWaehrung.Text = "EUR";
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.ErrorWhr, wiz.errorProvider.GetError(wiz.cbWaehrung));
                wiz.cbWaehrung.Text = "CHF";
                // Moving the start by one month is refused, and moving it back lets the page pass.
                wiz.dtVon.Value = wiz.dtVon.Value.AddMonths(1);
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.ErrorPeriode, wiz.errorProvider.GetError(wiz.dtVon));
                wiz.dtVon.Value = wiz.dtVon.Value.AddMonths(-1);
                Assert.True(wiz.GoNext());
                wiz.lbKontenrahmen.SelectedIndex = 0;
                Assert.False(wiz.GoNext());
                Assert.Equal(Properties.Resources.ErrorFibu, wiz.errorProvider.GetError(wiz.lbKontenrahmen));
            }
            // The refused chart left the two seeded accounts in place.
            Assert.Equal(2, module.Dal.Store.Accounts.Count);
        }

        [Fact]
        public void NumberRangeDialogValidatesNameNumberAndOffsetAccount()
        {
            module.Dal.Login(folder);
            using (var dlg = new EditNbrKreisDlg(module.Dal))
            {
                var ok = (Button)Private(dlg, "btOK");
                var errors = (ErrorProvider)Private(dlg, "errorProvider1");
                // The dialog starts on the first account of the company, 1000.
                Assert.Equal("1000", dlg.GkontoNr);

                // Twelve characters disable OK, and eleven enable it again.
                dlg.Kreisname = "ABCDEFGHIJKL";
                Call(dlg, "editNameValidate", dlg, EventArgs.Empty);
                Assert.False(ok.Enabled);
                Assert.Equal(Properties.Resources.InvalidNbrKreisNameLength, errors.GetError((Control)Private(dlg, "editName")));
                dlg.Kreisname = "ABCDEFGHIJK";
                Call(dlg, "editNameValidate", dlg, EventArgs.Empty);
                Assert.True(ok.Enabled);

                var letter = new KeyPressEventArgs('x');
                var digit = new KeyPressEventArgs('7');
                // NrKeyPress marks non-digit keys as handled, which drops them, and lets digits
                // through.
                Call(dlg, "NrKeyPress", dlg, letter);
                Call(dlg, "NrKeyPress", dlg, digit);
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
                // An eleven-digit number disables OK.
                dlg.BelegNr = "12345678901";
                Call(dlg, "editNrValidate", dlg, EventArgs.Empty);
                Assert.False(ok.Enabled);

                var spin = (Spinner)Private(dlg, "spinKto");
                // Spinning Next moves from 1000 to 1020 and shows that account's name in
                // editBkonto.
                Call(dlg, "spinKto_SpinnerChanged", spin, new Spinner.SpinnerEventArgs(Spinner.SpinnerChange.Next));
                Assert.Equal("1020", dlg.GkontoNr);
                Assert.Equal("Bank", ((TextBox)Private(dlg, "editBkonto")).Text);
            }
        }

        [Fact]
        public void NumberRangeDialogKeepsOkOffWhileTheOtherFieldIsTooLong()
        {
            module.Dal.Login(folder);
            using (var dlg = new EditNbrKreisDlg(module.Dal))
            {
                var ok = (Button)Private(dlg, "btOK");
                dlg.Kreisname = "ABCDEFGHIJKL";
                Call(dlg, "editNameValidate", dlg, EventArgs.Empty);
                dlg.BelegNr = "123";
                Call(dlg, "editNrValidate", dlg, EventArgs.Empty);
                Assert.False(ok.Enabled);

                dlg.Kreisname = "ABC";
                dlg.BelegNr = "12345678901";
                Call(dlg, "editNrValidate", dlg, EventArgs.Empty);
                Call(dlg, "editNameValidate", dlg, EventArgs.Empty);
                Assert.False(ok.Enabled);
            }
        }
    }
}
