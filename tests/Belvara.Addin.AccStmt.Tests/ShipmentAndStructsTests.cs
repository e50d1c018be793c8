/*
 * Unit tests for the shipment-list readers and the account-statement model. Each test builds its
 * input in memory or in a temp file, then checks the parsed fields, sign handling,
 * culture-dependent amount parsing, yyyyMMdd date parsing and the filter's formatted values. Both
 * readers are held to the same three outcomes: the record count for a readable file, 0 for a
 * missing file and -1 for a file that is not well-formed XML.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Belvara.Addin.AccStmt;
using Belvara.Addin.Shipment;
using Xunit;

namespace Belvara.Addin.AccStmt.Tests
{
    public class ShipmentListTests
    {
        /// <summary>
        /// Writes the text to a new temp file and returns its path. The GUID makes each name unique
        /// across runs, and name is appended as the suffix, so ".xml" becomes the extension. The
        /// files are not deleted afterwards.
        /// </summary>
        static string Write(string name, string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "accstmt-" + Guid.NewGuid().ToString("N") + name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void ShipmentListReaderCountsGoodMissingAndBadFiles()
        {
            var reader = new ShipmentListReader();
            string good = Write(".xml", "<ArrayOfShipment><Shipment><ShipmentID>S1</ShipmentID><ContentType>pain.002</ContentType>" +
                "<SenderID>B7</SenderID><State>OK</State></Shipment><Shipment><ShipmentID>S2</ShipmentID></Shipment></ArrayOfShipment>");
            Assert.Equal(2, reader.Read(good));
            Assert.Equal("pain.002", reader[0].ContentType);
            // The second shipment has no State element, and the reader is expected to give an
            // empty string for it rather than null.
            Assert.Equal("", reader[1].State);
            // A path that does not exist gives 0 records, which is kept apart from the -1 returned
            // for a file that exists but has a truncated element.
            Assert.Equal(0, reader.Read(good + ".missing"));
            Assert.Equal(-1, reader.Read(Write(".xml", "<ArrayOfShipment><Shipment>")));
        }

        [Fact]
        public void YellowBillReaderCountsGoodMissingAndBadFiles()
        {
            var reader = new ShipmentListReaderYB();
            string good = Write(".xml", "<?xml version=\"1.0\"?><ArrayOfReportRecord><ReportRecord><DeliveryDate>20240301</DeliveryDate>" +
                "<FileType>EBILL</FileType><Count>3</Count></ReportRecord></ArrayOfReportRecord>");
            Assert.Equal(1, reader.Read(good));
            // Count stays the raw string from the XML; it is not parsed to a number.
            Assert.Equal("3", reader[0].Count);
            Assert.Equal(0, reader.Read(good + ".missing"));
            Assert.Equal(-1, reader.Read(Write(".xml", "<ArrayOfReportRecord><ReportRecord>")));
        }
    }

    public class StatementModelTests
    {
        [Fact]
        public void SignCMakesADebitThatCountsNegative()
        {
            // Sign "C" is the debit side here. GetAmount(true) negates it to -12.50,
            // GetAmount(false) returns it unsigned, and "D" stays positive with IsHaben true.
            var debit = new Transaction { Amount = "12.50", Sign = "C" };
            Assert.Equal(-12.50m, debit.GetAmount(true));
            Assert.Equal(12.50m, debit.GetAmount(false));
            Assert.True(debit.IsSoll());
            var credit = new Transaction { Amount = "12.50", Sign = "D" };
            Assert.Equal(12.50m, credit.GetAmount(true));
            Assert.True(credit.IsHaben());
        }

        [Fact]
        public void AmountsFollowTheCurrentCulture()
        {
            // CurrentCulture is per thread, so it is saved and restored in finally to keep de-DE
            // from leaking into later tests on the same thread.
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // Under de-DE the comma is the decimal separator, so "1234,50" must parse as
                // 1234.5; this only passes if the current culture is used rather than the
                // invariant one.
                Assert.Equal(1234.5m, new AccStmtExport { CurrentBalance = "1234,50" }.GetCurrentBalance());
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void DatesAreYearMonthDayAndValueDateFallsBackToBookingDate()
        {
            Assert.Equal(new DateTime(2024, 3, 15), new AccStmtExport { BalanceDate = "20240315" }.GetBalanceDate());
            Assert.Equal("15.03.2024", new StmtRecord { StmtDate = "20240315" }.GetStatementDate("dd.MM.yyyy"));
            // With no ValueDate, the value date falls back to TransDate (1 March); in the next
            // case the given 20240228 wins over it.
            Assert.Equal(new DateTime(2024, 3, 1), new Transaction { TransDate = "20240301" }.GetValutaDate());
            Assert.Equal(new DateTime(2024, 2, 28), new Transaction { TransDate = "20240301", ValueDate = "20240228" }.GetValutaDate());
            // "2024-3" does not match the yyyyMMdd layout, so parsing is expected to throw.
            Assert.ThrowsAny<Exception>(() => new AccStmtExport { BalanceDate = "2024-3" }.GetBalanceDate());
        }

        [Fact]
        public void FilterPassesExporterDatesAndAccount()
        {
            var filter = new StmtFilter { UseAccount = new Account { BcNo = "700", AccNo = "CH-1" } };
            // The default start is the first of the previous month: on 15 March 2024 it is 1
            // February 2024, and in January it rolls back to 1 December of the year before.
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), filter.StartDate);
            filter.StartDate = new DateTime(2024, 1, 31);
            Assert.Equal("20240131", filter.SWOXFormattedStartDate);
            filter.UseEndDate = false;
            // When UseEndDate is off, the formatted end date is an empty string rather than a
            // date.
            Assert.Equal("", filter.SWOXFormattedEndDate);
            // BcNo "700" is turned into the integer 700, and a filter without an account gives 0.
            Assert.Equal(700, filter.SWOXFormattedBcNr);
            Assert.Equal(0, new StmtFilter().SWOXFormattedBcNr);
        }
    }
}
