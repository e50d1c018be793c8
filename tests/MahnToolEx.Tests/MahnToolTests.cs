/*
 * Tests the reminder module on a Company. JobTests press the form's buttons and check the proposed
 * list, the recorded levels, the saved data and the text files that printing writes.
 * FeeAndInterestTests call MahnlistenManager and VerzugszinsRechner directly on hand-built rows.
 * ReferenceTests check LLReminderHelper's reference number, check digit and amount formatting.
 * Each Company uses its own folder, so no data carries over between tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using MahnToolEx.DAO;
using MahnToolEx.Model;
using MahnToolEx.Report.Helper;
using Xunit;

namespace MahnToolEx.Tests
{
    // The module's forms and the company files: one test at a time.
    [Collection("MahnToolEx")]
    public class JobTests
    {
        [Fact]
        public void NewList_ProposesOverdueItemsUnderTheDefaultPolicy()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");

                MahnData.RemlistHeadersRow header = c.Form.Control.CurrentHeader;
                Assert.NotNull(header);
                // Select filters by the new header's ID. Assert.Single fails unless exactly one
                // reminder belongs to the list, and the as cast gives null for a row of another
                // type.
                MahnData.RemindersRow r = Assert.Single(c.Data.Reminders.Select("HeaderID = " + header.ID)) as MahnData.RemindersRow;
                Assert.Equal("5001", r.ID);   // 5002 is not due yet
                Assert.Equal(1, r.Level);
                Assert.Equal(c.Data.Verfahren[0].ID, r.RemPolicyID);
            }
        }

        [Fact]
        public void NewList_LeavesOutItemsBelowTheMinimumOrInsideTheDeadlineOfTheDefaultPolicy()
        {
            using (Company c = new Company())
            {
                // The store is reopened from the folder and extended before Open, so the module
                // sees these items when it loads.
                FibuSDKStub.CompanyStore store = FibuSDKStub.CompanyStore.Open(c.Folder);
                store.Data.OpenItems.Add(new FibuSDKStub.OpenItem { OpNr = "5003", PkNr = 1001, Datum = DateTime.Today.AddDays(-66), Saldo = 8m });
                store.Data.OpenItems.Add(new FibuSDKStub.OpenItem { OpNr = "5004", PkNr = 1001, Datum = DateTime.Today.AddDays(-66), Saldo = 500m });
                store.Save();
                // One semicolon-separated line holds item 5004, level 1 and a date 5 days back.
                // The date is written as yyyy-MM-dd in the invariant culture, so the machine's
                // settings cannot change it.
                File.WriteAllText(Path.Combine(c.Folder, DataAccess.LevelFile), "5004;1;" + DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                // The minimum is set on the loaded policy after Open and before the list is made.
                c.Open().Data.Verfahren[0].Mindestmahnbetrag = 10m;

                c.Click("btnNeueListe");

                Assert.Equal("5001", Assert.Single(c.Data.Reminders).ID);   // 5003: 8 < 10; 5004: level 2 only 10 days after level 1
            }
        }

        [Fact]
        public void UpdateList_TakesTheItemsCurrentBalance()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");
                // The balance changes in the company files after the list exists. Aktualisieren
                // must read it again for 400 to replace 1000.
                FibuSDKStub.CompanyStore store = FibuSDKStub.CompanyStore.Open(c.Folder);
                store.Data.OpenItems.First(o => o.OpNr == "5001").Saldo = 400m;
                store.Save();

                c.Click("btnAktualisieren");

                Assert.Equal(400m, c.Data.Reminders.FindByID("5001").DueAmount);
            }
        }

        [Fact]
        public void Booking_RecordsTheLevelSoTheNextRunProposesLevelTwo()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");
                MahnlistenManager manager = new MahnlistenManager(c.Dao, c.Data);
                MahnData.RemindersRow[] rows = c.Data.Reminders.Select() as MahnData.RemindersRow[];
                // Fee and interest are worked out as of 20 days back, the same reminder date later
                // given to BookMahnlist. Its next date, today, is expected back as each booked
                // row's BookDate.
                manager.CalcFeeAndInterest(rows, DateTime.Today.AddDays(-20), new StringBuilder());
                StringBuilder protocol;

                int booked = manager.BookMahnlist(rows, DateTime.Today.AddDays(-20), DateTime.Today, out protocol, manager.DueDaysCallBack);

                Assert.Equal(1, booked);
                Assert.Equal(DateTime.Today, rows[0].BookDate);
                Assert.Contains("5001", protocol.ToString());
                // GetOP runs for today with the range 0 to int.MaxValue. Level 1 was booked 20
                // days back, beyond its 10 days, and the single proposal is expected at level 2.
                RemindersList next = manager.GetOP(0, int.MaxValue, DateTime.Today, false, false, false, false, true, manager.DueDaysCallBack, manager.MinFeeCallback);
                Assert.Equal(2, next.Reminders.Single().Level);
                // The company period ends a year from today, so booking two years ahead is
                // expected to be blocked.
                Assert.True(c.Dao.IsBookingBlocked(DateTime.Today.AddYears(2)));
            }
        }

        [Fact]
        public void SavedData_IsLoadedAgainByTheNextSession()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");
                c.Click("btnSpeichern");
                // Disposing the form ends the session. The second Open builds a new Controller and
                // form on the same folder, so the policy, header and reminder can come only from
                // what Speichern stored. Single also shows the policy was not added twice.
                c.Form.Dispose();

                c.Open(withPolicy: false);

                Assert.Equal("Standard", c.Data.Verfahren.Single().Verfahren);
                Assert.NotNull(c.Data.Reminders.FindByID("5001"));
                Assert.Equal(1, c.Data.RemlistHeaders.Count);
            }
        }

        [Fact]
        public void PrintReminders_WritesTheLetterWithTextsAmountsAndReference()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");

                c.Click("btnMahnungendrucken");

                // Printing writes into VPath's Output folder a text file named after the template
                // with .txt, holding Name=Value entries.
                string letter = File.ReadAllText(Path.Combine(c.Dao.VPath, "Output", "MVorlage.txt"));
                Assert.Contains("Text.Titel=1. Mahnung", letter);
                Assert.Contains("PKs.Name=Alpha GmbH", letter);
                Assert.Contains("Reminders.ID=5001", letter);
                Assert.Contains("Reminders.Fee=20", letter);
                // The expected reference has 27 digits grouped in fives from the right:
                // zero-padded party 1001 and item 5001, then a final check digit of 2.
                Assert.Contains("Mahntool.ESR=00 00000 01001 00000 00000 50012", letter);
            }
        }

        [Fact]
        public void PrintReminders_SplitsStreetsOfSeveralWordsFromTheHouseNumberInTheQRCode()
        {
            using (Company c = new Company())
            {
                FibuSDKStub.CompanyStore store = FibuSDKStub.CompanyStore.Open(c.Folder);
                store.Data.Addresses[0].Strasse = "Rue du Lac 3";
                store.Save();
                // The Firma address line is changed after Open, on the loaded data, so the letter
                // prints the changed text.
                c.Open().Data.Stellen.FindByStelle("Firma").Adresse_1 = "Route de Berne 12 a";
                c.Click("btnNeueListe");

                c.Click("btnMahnungendrucken");

                string letter = File.ReadAllText(Path.Combine(c.Dao.VPath, "Output", "MVorlage.txt"));
                // The street name, however many words it has, and the house number with whatever
                // follows it ("12 a", "3") are expected as separate fields between the ~d010
                // separators.
                Assert.Contains("~d010Route de Berne~d01012 a~d010", letter);
                Assert.Contains("~d010Alpha GmbH~d010Rue du Lac~d0103~d010", letter);
            }
        }

        [Fact]
        public void PrintList_WritesEveryReminderOfTheList()
        {
            using (Company c = new Company().Open())
            {
                c.Click("btnNeueListe");

                c.Click("btnMahnlistedrucken");

                string list = File.ReadAllText(Path.Combine(c.Dao.VPath, "Output", "LVorlage.txt"));
                // The description is taken from the current header, so the test holds whatever
                // text a new list was given.
                Assert.Contains("RemlistHeaders.Description=" + c.Form.Control.CurrentHeader.Description, list);
                Assert.Contains("Reminders.ID=5001", list);
            }
        }
    }

    [Collection("MahnToolEx")]
    public class FeeAndInterestTests
    {
        /// <summary>
        /// Builds a reminder with all four amount columns set to one value and header 1, and adds
        /// it to the table so later lookups find it.
        /// </summary>
        private static MahnData.RemindersRow Row(MahnData data, string id, int pk, int policy, decimal amount, DateTime due, int level = 1)
        {
            MahnData.RemindersRow r = data.Reminders.NewRemindersRow();
            r.ID = id; r.PKID = pk; r.RemPolicyID = policy; r.HeaderID = 1; r.Level = level; r.DueDate = due;
            r.Amount = r.DueAmount = r.CalculatedAmount = r.CalculatedDueAmount = amount;
            data.Reminders.AddRemindersRow(r);
            return r;
        }

        [Fact]
        public void FeeOncePerCustomerAndPolicy_InterestOnEveryItem()
        {
            MahnData data = new MahnData();
            // AddPolicy looks up the Stellen row "Firma", so a new MahnData needs that row first.
            data.Stellen.AddStellenRow("Firma", "", null, null, null, null, null, null, null, null, null);
            int policy = Company.AddPolicy(data).ID;
            DateTime date = new DateTime(2026, 3, 1);
            MahnData.RemindersRow first = Row(data, "1", 7, policy, 1000m, date.AddDays(-36));
            MahnData.RemindersRow second = Row(data, "2", 7, policy, 720m, date.AddDays(-36));
            MahnData.RemindersRow other = Row(data, "3", 8, policy, 100m, date.AddDays(-36), level: 2);

            int withoutPolicy;
            // The Company only supplies the DataAccess; the rows belong to the separate data built
            // above.
            using (Company c = new Company())
                withoutPolicy = new MahnlistenManager(c.Dao, data).CalcFeeAndInterest(new[] { first, second, other }, date, new StringBuilder());

            // Worked numbers: party 7 has two level-1 items under one policy, and only the first
            // gets the level fee of 20. Party 8's item is at level 2, so its fee is 30. Interest
            // runs 36 days at 5 % on a 360-day year: 720 × 36/360 × 5 % = 3.60. Every row found
            // its policy, so the count of rows without one is 0.
            Assert.Equal(0, withoutPolicy);
            Assert.Equal(20m, first.Fee);
            Assert.Equal(0m, second.Fee);
            Assert.Equal(30m, other.Fee);
            Assert.Equal(5.00m, first.Interest);   // 1000 * 36/360 * 5%
            Assert.Equal(3.60m, second.Interest);
            Assert.Equal(date, second.ReminderDate);
        }

        [Fact]
        public void CustomerWithoutPolicy_IsCountedAndGetsNoFee()
        {
            MahnData data = new MahnData();
            // Policy id 99 does not exist in this otherwise empty data, so the row has no policy.
            MahnData.RemindersRow r = Row(data, "9", 7, 99, 500m, new DateTime(2026, 1, 1));
            StringBuilder protocol = new StringBuilder();

            int withoutPolicy;
            using (Company c = new Company())
                withoutPolicy = new MahnlistenManager(c.Dao, data).CalcFeeAndInterest(new[] { r }, new DateTime(2026, 3, 1), protocol);

            // The return value counts rows without a policy, and the protocol names the row's ID.
            Assert.Equal(1, withoutPolicy);
            Assert.Equal(0m, r.Fee);
            Assert.Contains("9", protocol.ToString());
        }

        [Fact]
        public void InterestDays_FromDueDateOrFromLastReminderOnceTheLevelIsReached()
        {
            VerzugszinsRechner calc = new VerzugszinsRechner();
            DateTime due = new DateTime(2026, 1, 1), now = new DateTime(2026, 3, 2), last = new DateTime(2026, 2, 1);

            // Worked numbers: 1 January to 2 March 2026 is 31 + 28 + 1 = 60 days, counted from the
            // due date in the default mode. In AbOpVerzug mode, 1 February to 2 March gives 29
            // days, but only when the last two arguments are 2 and 2. With 2 and 1, or with no
            // last date, the result is 0. Interest: 1000 × 2 % × 30/360 = 1.666…, rounded to 1.67.
            Assert.Equal(60, calc.BerechnungVerzugstage(due, now, null, 2, 1));
            calc.BerechnungsArt = VerzugszinsBerechnungsArt.AbOpVerzug;
            Assert.Equal(0, calc.BerechnungVerzugstage(due, now, last, 2, 1));
            Assert.Equal(29, calc.BerechnungVerzugstage(due, now, last, 2, 2));
            Assert.Equal(0, calc.BerechnungVerzugstage(due, now, null, 2, 2));
            Assert.Equal(1.67m, calc.BerechneVerzugszins(1000m, 2.0, 30));
        }
    }

    public class ReferenceTests
    {
        [Fact]
        public void Modulo10_GivesTheSlipCheckDigit()
        {
            // modulo10 takes the digits as a string and returns the check digit as a one-character
            // string.
            Assert.Equal("7", new LLReminderHelper().modulo10("21000000000313947143000901"));
        }

        [Fact]
        public void FormatESR_FillsBankDebtorAndItemDigitsAndAppendsTheCheckDigit()
        {
            LLReminderHelper helper = new LLReminderHelper();
            MahnData data = new MahnData();
            MahnData.RemindersRow row = data.Reminders.NewRemindersRow();
            row.ID = "5001";
            row.PKID = 1001;

            // The expected 26 digits are 123456 from the third argument, then 001001 from PKID
            // 1001, then item 5001 zero-padded to 14 digits. The 27th character is the check digit
            // of those 26.
            string esr = helper.FormatESR(1, "££££££$$$$$$§§§§§§§§§§§§§§", "123456", "", row);

            Assert.Equal("12345600100100000000005001", esr.Substring(0, 26));
            Assert.Equal(helper.modulo10(esr.Substring(0, 26)), esr.Substring(26));
            // With a non-numeric ID, the 14 digits from offset 12 hold the first argument, 42,
            // zero-padded.
            row.ID = "R-17";   // not numeric: the next free item number stands in
            Assert.Equal("00000000000042", helper.FormatESR(42, "££££££$$$$$$§§§§§§§§§§§§§§", "123456", "", row).Substring(12, 14));
        }

        [Fact]
        public void FormatBetrag_RoundsToFiveRappenExceptOnTheLastReminder()
        {
            LLReminderHelper helper = new LLReminderHelper();
            MahnData.RemindersRow row = new MahnData().Reminders.NewRemindersRow();
            string fr, rp;

            // Worked numbers: 1234.32 rounds to the nearest 0.05 as 1234.30. That splits into
            // "1'234", with an apostrophe as thousands separator, and "30". The coded line is
            // 010000123430, then its check digit and ">". With the first two arguments equal, 2
            // and 2, the rappen stay "32", unrounded.
            string ocr = helper.FormatBetrag(0, 2, row, 1234.32m, out fr, out rp);

            Assert.Equal("1'234", fr);
            Assert.Equal("30", rp);
            Assert.Equal("010000123430" + helper.modulo10("010000123430") + ">", ocr);
            helper.FormatBetrag(2, 2, row, 1234.32m, out fr, out rp);
            Assert.Equal("32", rp);
        }
    }
}
