/*
 * Exercises the barcode classes. BarcodeTable reads tab-separated barcode lines, either from one
 * file or from every file of a folder, into a DataTable with one row per line. BarcodeTransfer
 * sends such a table to a system that links barcodes to documents and reports the document ids it
 * could not link. Each test instance creates its own uniquely named temporary folder in a field
 * initializer and deletes it recursively in Dispose, so no test sees another test's files. The
 * send test runs against an in-process system object that exists for the duration of its using
 * block.
 */
using System;
using System.Data;
using System.IO;
using RalviVik.SAPConnector.Authentication;
using RalviVik.SAPConnector.Barcode;
using RalviVik.SAPConnector.Exception;
using SAP.Connector.StandIn;
using Xunit;

namespace RalviVik.SAPConnector.Tests
{
    public class BarcodeTests : IDisposable
    {
        /// <summary>
        /// Each line has five tab-separated fields. The third is parsed into the int column docId,
        /// the fourth, as year, month and day digits, into the DateTime column ardate, and the
        /// fifth goes into docType.
        /// </summary>
        const string Line1 = "00000000000298540000298980000010000265\tHR-SOURCECONTA\t10000265\t20060413\tHR-PRICE_LIST";
        const string Line2 = "B2\tHR-SOURCECONTA\t42\t20060414\tHR-INVOICE";

        /// <summary>
        /// xUnit builds a new instance for every test, so every test gets its own folder.
        /// </summary>
        readonly DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "barcodes-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            folder.Delete(true);
        }

        FileInfo Write(string name, params string[] lines)
        {
            string path = Path.Combine(folder.FullName, name);
            File.WriteAllLines(path, lines);
            return new FileInfo(path);
        }

        static SAPCredentials Credentials(string host)
        {
            // Only the host varies between tests; all other arguments are fixed.
            return new SAPCredentials(host, 100, "archiv", "secret", "DE", 0);
        }

        [Fact]
        public void FileGivesOneRowPerLine()
        {
            // The first row must come out with docId as the int 10000265 and ardate as a DateTime,
            // not as strings.
            DataTable data = new BarcodeTable(Write("a.txt", Line1, Line2)).Data;

            Assert.Equal(2, data.Rows.Count);
            Assert.Equal(10000265, data.Rows[0]["docId"]);
            Assert.Equal(new DateTime(2006, 4, 13), data.Rows[0]["ardate"]);
            Assert.Equal("HR-INVOICE", data.Rows[1]["docType"]);
        }

        [Fact]
        public void FolderGivesRowsOfEveryFile()
        {
            Write("a.txt", Line1);
            Write("b.dat", Line2);

            // Every file in the folder is read, whatever its extension.
            Assert.Equal(2, new BarcodeTable(folder).Data.Rows.Count);
        }

        [Fact]
        public void SendReportsTheUnknownDocumentAndLinksTheKnownOne()
        {
            var table = new BarcodeTable();
            table.Add(new BarcodeTableEntry("B1", "HR-SOURCECONTA", 10000265, new DateTime(2006, 4, 13), "HR-PRICE_LIST"));
            table.Add(new BarcodeTableEntry("B2", "HR-SOURCECONTA", 42, new DateTime(2006, 4, 14), "HR-INVOICE"));

            // The system object knows one document key and stays alive while the transfer runs,
            // because it is disposed only when the using block ends.
            using (var sap = new SapSystem("localhost", 0, 100, "ARCHIV", "secret", new[] { "0x00989789" }))
            {
                // The host string carries a prefix before the host name and is still accepted,
                // because the named host resolves.
                var transfer = new BarcodeTransfer(Credentials("DOM\\localhost"));
                transfer.SendBarcodeTable(table.Data);

                // Ret_FailedDocIds lists the ids that could not be linked. The unknown document 42
                // is reported without stopping the known one from getting barcode B1.
                Assert.Equal(new[] { 42 }, transfer.Ret_FailedDocIds);
                Assert.Equal("B1", sap.Barcodes["0x00989789"]);
                // Exactly one link exists, so the failed entry left nothing behind.
                Assert.Single(sap.Barcodes);
            }
        }

        [Fact]
        public void BadFilesAreRefused()
        {
            Assert.Throws<BarcodeFileNotAvailableException>(() => new BarcodeTable(new FileInfo(Path.Combine(folder.FullName, "missing.txt"))));
            // A line with too few fields, or with a document id that is not a number, is refused
            // while the table is built, not later when it is sent.
            Assert.Throws<SAPConnectorException>(() => new BarcodeTable(Write("short.txt", "B1\tHR-SOURCECONTA\t10000265")));
            var ex = Assert.Throws<SAPConnectorException>(() => new BarcodeTable(Write("docid.txt", "B1\tHR-SOURCECONTA\tX1\t20060413\tHR-PRICE_LIST")));
            Assert.Contains("Parsing of DocId failed", ex.Message);
        }

        [Fact]
        public void UnresolvableHostIsRefused()
        {
            // The host is resolved in the constructor, so an unresolvable name fails before any
            // table is sent.
            Assert.Throws<SAPHostInvalidException>(() => new BarcodeTransfer(Credentials("x/no-such-host.invalid")));
        }

        [Fact]
        public void TableOfWrongStructureIsRefused()
        {
            // An empty BarcodeTable supplies a table with the expected columns. Renaming the third
            // column breaks the structure check, which SendBarcodeTable reports as
            // SAPConnectorException wrapping DataTableInvalidException.
            var data = new BarcodeTable().Data;
            data.Rows.Add("B1", "HR-SOURCECONTA", 1, DateTime.Today, "HR-PRICE_LIST");
            data.Columns[2].ColumnName = "id";

            var ex = Assert.Throws<SAPConnectorException>(() => new BarcodeTransfer(Credentials("localhost")).SendBarcodeTable(data));
            Assert.IsType<DataTableInvalidException>(ex.InnerException);
        }
    }
}
