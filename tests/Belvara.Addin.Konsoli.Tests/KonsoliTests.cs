/*
 * Tests of the Konsoli consolidation add-in. They cover the settings round trip through KonsData
 * files, account-list import, budget summing, currency conversion, month totals, account pattern
 * matching and full runs driven through MainDlg. Each test owns a Companies root, and TwoSources
 * builds the common two-source fixture. RunDialog saves the settings where MainDlg reads them,
 * sets its private controls by reflection and calls the execute handler, returning the log text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belvara.Components;
using Belvara.Controls;
using Belvara.Host;
using Interop.FibuSDK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvara.Addin.Konsoli.Tests
{
    public class KonsoliTests : IDisposable
    {
        readonly Companies co = new Companies();
        static readonly DateTime Jan10 = new DateTime(2024, 1, 10), Jan20 = new DateTime(2024, 1, 20), Feb5 = new DateTime(2024, 2, 5);

        public void Dispose() { co.Dispose(); }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Target T and sources A (CHF, rate 1) and B (EUR, rate 2); B's 4xxx accounts go to 3xxx.</summary>
        KonsData TwoSources(out string target)
        {
            target = co.Company("T", new[] { "1000", "3000", "9000", "9100" });
            string a = co.Company("A", new[] { "1000:100", "3000" },
                (Jan10, "1000", false, 50m, 1), (Jan10, "3000", true, 50m, 1), (Feb5, "1000", false, 20m, 2), (Feb5, "3000", true, 20m, 2));
            string b = co.Company("B", new[] { "1000:10", "4000" },
                (Jan20, "1000", false, 30m, 1), (Jan20, "4000", true, 30m, 1));
            var list = new KtoList { Name = "Standard" };
            list.Add(new KtoItem("1000", "", 0));
            list.Add(new KtoItem("3000", "3000", 0));
            list.Add(new KtoItem("4###", "3###", 0));
            var set = new KonsSet { Name = "Gruppe", ManPath = target, KtoIdE = "9000", KtoIdB = "9100" };
            set.Items.Add(new KonsMan { Path = a, curId = "CHF", Rate = 1 });
            set.Items.Add(new KonsMan { Path = b, curId = "EUR", Rate = 2 });
            var data = new KonsData();
            data.KtoLists.Add(list);
            data.Items.Add(set);
            return data;
        }

        /// <summary>Saves the settings where MainDlg reads them, opens it, lets change edit it and presses "Ausführen".</summary>
        static string RunDialog(KonsData data, bool probe, Action<MainDlg> change = null)
        {
            data.Save(MainDlg.AppDataFile);
            using (var dlg = new MainDlg())
            {
                dlg.Show();
                // The range spans 2024 so all fixture bookings fall inside; tests can still change
                // it through change.
                Field<DateTimeEx>(dlg, "dateVon").Value = new DateTime(2024, 1, 1);
                Field<DateTimeEx>(dlg, "dateBis").Value = new DateTime(2024, 12, 31);
                Field<CheckBox>(dlg, "ckProbe").Checked = probe;
                change?.Invoke(dlg);
                // The click handler is invoked directly with a null sender after Show, so MainDlg
                // has read the saved settings by then.
                typeof(MainDlg).GetMethod("butExec_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
                return Field<TextBox>(dlg, "txtLog").Text;
            }
        }

        [Fact]
        public void OnConnectRegistersNothingWithoutTheLicence()
        {
            var app = new HostApplication();
            var addin = new CBelvaraAddin();
            addin.OnConnect(app, 1);
            Assert.Empty(app.Commands);
            Assert.Empty(app.Toolbar);
            // Without the licence nothing is registered, yet the load position is still reported.
            Assert.Equal(10100u, addin.GetLoadPosition());
        }

        [Fact]
        public void CommandOpensTheConsolidationDialog()
        {
            MainDlg seen = null;
            var timer = new Timer { Interval = 100 };
            // The tick polls for the opened MainDlg and closes it, which lets Execute return so
            // the assertion can run.
            timer.Tick += (s, e) =>
            {
                seen = Application.OpenForms.OfType<MainDlg>().FirstOrDefault();
                if (seen != null) { timer.Stop(); seen.Close(); }
            };
            timer.Start();
            new CmdKonsolidierung().Execute(new HostApplication());
            Assert.NotNull(seen);
        }

        [Fact]
        public void SetsAreSavedAndLoadedBack()
        {
            KonsData data = TwoSources(out string target);
            var set = (KonsSet)data.Items[0];
            // Non-default values are used so the round trip proves they are written and read, not
            // just defaulted. BookSH, never touched, reads back true.
            set.PW = "GEHEIM";
            set.Checked = false;
            ((KonsMan)set.Items[1]).IntGrp = "IK";
            data.Options.Monthly = false;
            string file = System.IO.Path.Combine(co.Root, "k.xml");
            Assert.True(data.Save(file));

            var back = new KonsData();
            back.Read(file);
            var s = (KonsSet)back.Items.Cast<KonsSet>().Single();
            Assert.Equal(new object[] { "Gruppe", target, "9000", "9100", "GEHEIM", false }, new object[] { s.Name, s.ManPath, s.KtoIdE, s.KtoIdB, s.PW, s.Checked });
            Assert.Equal(new[] { 1f, 2f }, s.Items.Cast<KonsMan>().Select(m => m.Rate));
            Assert.Equal("IK", ((KonsMan)s.Items[1]).IntGrp);
            Assert.False(back.Options.Monthly);
            Assert.True(back.Options.BookSH);
            var kl = (KtoList)back.KtoLists.Cast<KtoList>().Single();
            // The empty destination of 1000 survives the round trip as empty.
            Assert.Equal(new[] { "1000>", "3000>3000", "4###>3###" }, kl.Cast<KtoItem>().Select(i => i.KtoSrc + ">" + i.KtoDst));
        }

        [Fact]
        public void AnEmptyAccountListKeepsTheListsAndSetsAfterIt()
        {
            KonsData data = TwoSources(out _);
            // The empty list is put first to check that reading continues past it to the next list
            // and the set.
            data.KtoLists.Insert(0, new KtoList { Name = "Leer" });
            string file = System.IO.Path.Combine(co.Root, "k.xml");
            data.Save(file);

            var back = new KonsData();
            back.Read(file);
            Assert.Equal(new[] { "Leer", "Standard" }, back.KtoLists.Cast<KtoList>().Select(l => l.Name));
            Assert.Equal("Gruppe", back.Items.Cast<KonsSet>().Single().Name);
        }

        [Fact]
        public void GeneratorListsTheSavedSourceCompanies()
        {
            KonsData data = TwoSources(out string target);
            data.Save(MainDlg.AppDataFile);
            object gen;
            Assert.True(new CBelvaraAddin().HasGenerator("konsinfo", out gen));
            // Columns 1, 4 and 7 are requested. Each row gives the set name, the source path and
            // the list name, one row per source company.
            var rows = new ReportWriter(new HostModule(), "konsinfo.lay").Run((GeneratorBase)gen,
                new[] { 1, 4, 7 }.Select(c => new ReportItem { Code = c }).ToList());
            Assert.Equal(new[] { "Gruppe|A|Standard", "Gruppe|B|Standard" },
                rows.Select(r => r[0] + "|" + System.IO.Path.GetFileName(r[1]) + "|" + r[2]));
        }

        [Fact]
        public void ImportMapsTheSourceAccountsTheTargetHas()
        {
            string target = co.Company("T", new[] { "1000", "3000" });
            var set = new KonsSet { ManPath = target };
            set.Items.Add(new KonsMan { Path = co.Company("A", new[] { "1000", "3000", "4000" }), KtoListIdx = -1 });
            set.Items.Add(new KonsMan { Path = co.Company("B", new[] { "1000", "5000" }), KtoListIdx = -1 });
            var data = new KonsData();
            data.KtoLists.Add(new KtoList { Name = "Alt" });
            var import = new Import();
            import.Execute(data, set, new ImportOptions { ListName = "Neu", WarnMissing = false });

            var kl = (KtoList)data.KtoLists[1];
            Assert.Equal("Neu", kl.Name);
            Assert.Equal(new[] { "1000>1000", "3000>3000" }, kl.Cast<KtoItem>().Select(i => i.KtoSrc + ">" + i.KtoDst));
            Assert.Equal(new[] { "4000", "5000" }, import.Missing.Cast<string>());
            Assert.All(set.Items.Cast<KonsMan>(), m => Assert.Equal(1, m.KtoListIdx));
        }

        [Fact]
        public void ConsolidationThroughTheDialogBooksConvertedMappedTotalsAndARerunReplacesThem()
        {
            KonsData data = TwoSources(out string target);
            // Running twice must replace the first run's bookings, so the totals equal those of a
            // single run.
            for (int run = 0; run < 2; run++)
            {
                string log = RunDialog(data, false);
                Assert.DoesNotContain("Fehler", log);
            }
            // 1000: A 100 + 50 + 20, B (10 + 30) * 2; 3000: A 50 + 20, B's 4000 30 * 2
            Assert.Equal(250m, Companies.Saldo(target, "1000"));
            Assert.Equal(-130m, Companies.Saldo(target, "3000"));
            // 9000 takes -120, so 250 - 130 - 120 leaves the target balanced at 0.
            Assert.Equal(-120m, Companies.Saldo(target, "9000"));
            Assert.Equal(0m, Companies.Saldo(target, "9100"));
            var store = Companies.Open(target);
            Assert.Equal(8, store.Vouchers.Count);
            // A's February booking of 20 is booked at month end, 29 February in the leap year
            // 2024.
            Assert.Contains(store.Bookings, b => b.KontoNr == "1000" && b.Datum.Date == new DateTime(2024, 2, 29) && b.Betrag == 20m);
            // B's opening 10 converted at rate 2 gives 20, booked on 1 January.
            Assert.Contains(store.Bookings, b => b.KontoNr == "1000" && b.Datum.Date == new DateTime(2024, 1, 1) && b.Betrag == 20m);
        }

        [Fact]
        public void ASetCheckedOnTheFirstTabIsRunByExecuteOnThatTab()
        {
            KonsData data = TwoSources(out string target);
            ((KonsSet)data.Items[0]).Checked = false;
            // The set is unchecked in the saved data and checked only in listSets, so the 250
            // proves the dialog's check is what selects it.
            RunDialog(data, false, dlg => Field<CheckedListBox>(dlg, "listSets").SetItemChecked(0, true));
            Assert.Equal(250m, Companies.Saldo(target, "1000"));
        }

        [Fact]
        public void ARangeInsideTheYearIsBookedAtItsEndAndItsForeignSideBalances()
        {
            string target = co.Company("T", new[] { "1000", "9000", "9100" });
            var store = Companies.Open(target);
            store.Accounts.Single(a => a.KontoNr == "1000").FwID = "EUR";
            store.Save();
            var list = new KtoList { Name = "L" };
            list.Add(new KtoItem("1000", "", 0));
            var set = new KonsSet { Name = "S", ManPath = target, KtoIdE = "9000", KtoIdB = "9100" };
            // B debits 30 on 5 February and credits 10 on 10 March. With Monthly off and the range
            // starting 1 February, both fall into one period that ends on 31 December.
            set.Items.Add(new KonsMan { Path = co.Company("B", new[] { "1000" }, (Feb5, "1000", false, 30m, 1), (new DateTime(2024, 3, 10), "1000", true, 10m, 2)), curId = "EUR", Rate = 2 });
            var data = new KonsData();
            data.KtoLists.Add(list);
            data.Items.Add(set);
            data.Options.Monthly = false;

            RunDialog(data, false, dlg => Field<DateTimeEx>(dlg, "dateVon").Value = new DateTime(2024, 2, 1));
            // 1000: debit 60 (30 EUR), credit 20 (10 EUR); 9100 takes the net 40 (20 EUR) at the end of the range
            var closer = Companies.Open(target).Bookings.Single(b => b.KontoNr == "9100");
            // The closer is on the credit side because 1000 nets to a debit of 40.
            Assert.Equal(new object[] { new DateTime(2024, 12, 31), true, 40m, 20m }, new object[] { closer.Datum.Date, closer.IstHaben, closer.Betrag, closer.BetragFW });
        }

        [Fact]
        public void TestRunBooksNothing()
        {
            KonsData data = TwoSources(out string target);
            string log = RunDialog(data, true);
            // A test run logs each mapping, such as 4000 to 3000, but writes no bookings.
            Assert.Contains("4000 -> 3000: ", log);
            Assert.Empty(Companies.Open(target).Bookings);
        }

        [Fact]
        public void BudgetsOfTheSourcesAreSummedIntoTheTarget()
        {
            string target = co.Company("T", new[] { "1000", "3000" });
            string a = co.Company("A", new[] { "1000" }), b = co.Company("B", new[] { "1000" });
            void Budget(string folder, string kto, int month, decimal v)
            {
                var s = Companies.Open(folder);
                var line = new FibuSDKStub.BudgetLine { KontoNr = kto };
                // Monate is indexed from 0 for the first month.
                line.Monate[month] = v;
                s.Budgets.Add(line);
                s.Save();
            }
            Budget(a, "1000", 0, 100m); Budget(a, "1000", 1, 50m); Budget(b, "1000", 0, 20m); Budget(a, "5000", 0, 9m);
            var set = new KonsSet { ManPath = target };
            set.Items.Add(new KonsMan { Path = a });
            set.Items.Add(new KonsMan { Path = b });
            new KonsBudget().Execute(set);

            var t = Companies.Open(target).Budgets;
            // Month 0 sums A's 100 and B's 20 to 120. 5000 is missing from the target's chart, so
            // it gets no budget line.
            Assert.Equal(new[] { 120m, 0m }, t.Single(l => l.KontoNr == "1000").Monate.Take(2));
            Assert.DoesNotContain(t, l => l.KontoNr == "5000");
        }

        [Fact]
        public void CurrencyCalcPrefersTheAccountRateAndKeepsForeignAmountsOfTheSameCurrency()
        {
            var calc = new CurrencyCalc("EUR", 2f);
            calc.SetCurIdFW("USD", "USD", 1.5f);
            calc.CalcValues(10.005m, 7m);
            // The account rate 1.5 wins over the set rate 2: 10.005 × 1.5 = 15.0075, rounded to
            // 15.01. The foreign amount 7 stays as given.
            Assert.Equal(15.01m, calc.AmountLW);
            Assert.Equal(7m, calc.AmountFW);

            calc.SetCurIdFW("", "EUR", 0f);
            calc.CalcValues(10m, 7m);
            // With rate 0 the set rate 2 applies: 10 × 2 = 20. The foreign amount becomes the
            // source amount 10 because the second id matches the set currency EUR.
            Assert.Equal(20m, calc.AmountLW);
            Assert.Equal(10m, calc.AmountFW);

            calc.SetCurIdFW("USD", "", 0f);
            calc.CalcValues(10m, 7m);
            // With USD and no second id, the foreign amount is 0.
            Assert.Equal(0m, calc.AmountFW);
            // A calculator with rate 0 and no ids leaves the amount unchanged: 10 stays 10.
            Assert.Equal(10m, new Func<decimal>(() => { var c = new CurrencyCalc("CHF", 0f); c.SetCurIdFW("", "", 0f); c.CalcValues(10m, 0m); return c.AmountLW; })());
        }

        [Fact]
        public void MonthTotalAddsBySideAndConvertsEachSide()
        {
            string folder = co.Company("A", new[] { "2000:40:H" });
            var man = new OMandant();
            // Login returns 0 on success.
            Assert.Equal(0, man.Login(1, folder, ""));
            var kto = (OKonto)man.NeuKonto();
            kto.Lesen("2000");
            var mon = new MonthTotal(2024001);
            mon.Add(kto);
            mon.Add(new OBuchung(man, false) { IstHaben = false, Betrag = 15m, BetragFW = 15m });
            mon.Add(new OBuchung(man, false) { IstHaben = true, Betrag = 5m, BetragFW = 5m });
            // The account's credit opening 40 goes to haben. The debit booking 15 and credit
            // booking 5 then give soll 15 and haben 45, so Saldo = 15 - 45 = -30.
            Assert.Equal(new[] { 15m, 45m, -30m }, new[] { mon.amountSoll, mon.amountHaben, mon.Saldo });

            var calc = new CurrencyCalc("EUR", 0.5f);
            calc.SetCurIdFW("", "", 0f);
            mon.CalcDestValues(calc);
            // Rate 0.5 converts each side on its own: 15 becomes 7.5 and 45 becomes 22.5.
            Assert.Equal(new[] { 7.5m, 22.5m }, new[] { mon.amountSoll, mon.amountHaben });
        }

        [Fact]
        public void TargetAccountFollowsTheFirstMatchingPattern()
        {
            var list = new KtoList();
            list.Add(new KtoItem("4100", "7777", 1.5f));
            list.Add(new KtoItem("4##0", "9##", 0));
            list.Add(new KtoItem("5###", "", 0));
            // The first matching item wins, so the exact 4100 entry, with its rate 1.5, beats the
            // later 4##0 pattern.
            Assert.Equal("7777", Konsolidator.GetTargetAccount("4100", list).KtoDst);
            Assert.Equal(1.5f, Konsolidator.GetTargetAccount("4100", list).Kurs);
            // 4120 matches 4##0; the digits under the two # marks, 1 and 2, fill 9## to give 912.
            Assert.Equal("912", Konsolidator.GetTargetAccount("4120", list).KtoDst);
            // An empty destination keeps the source number.
            Assert.Equal("5123", Konsolidator.GetTargetAccount("5123", list).KtoDst);
            // A five-digit number does not match the four-character patterns, and 6000 matches
            // none, so both give null.
            Assert.Null(Konsolidator.GetTargetAccount("41200", list));
            Assert.Null(Konsolidator.GetTargetAccount("6000", list));
        }

        [Fact]
        public void MissingTargetAccountIsWarnedOnlyWhenAskedFor()
        {
            string target = co.Company("T", new[] { "9000", "9100" });
            var list = new KtoList { Name = "L" };
            list.Add(new KtoItem("1000", "1500", 0));
            var set = new KonsSet { Name = "S", ManPath = target, KtoIdE = "9000", KtoIdB = "9100" };
            set.Items.Add(new KonsMan { Path = co.Company("A", new[] { "1000:5" }), curId = "CHF" });
            var data = new KonsData();
            data.KtoLists.Add(list);
            data.Items.Add(set);

            // The target lacks 1500, so the test run warns about it. With WarnMissing off, 1500 is
            // not mentioned at all.
            Assert.Contains("Ziel-Konto 1500 (für Konto 1000) fehlt", RunDialog(data, true));
            data.Options.WarnMissing = false;
            Assert.DoesNotContain("1500", RunDialog(data, true));
        }
    }
}
