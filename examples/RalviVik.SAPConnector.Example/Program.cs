using System;
using System.Configuration;
using System.IO;
using System.Linq;
using RalviVik.SAPConnector.Authentication;
using RalviVik.SAPConnector.Barcode;
using SAP.Connector.StandIn;

namespace RalviVik.SAPConnector.Example
{
    // The caller's part: reads a barcode file and sends it to SAP, then prints the documents SAP did not find.
    // The SAP system is the stand-in, started here with the document ids it knows (as SAP keeps them, e.g. 0x00989789).
    // Usage: RalviVik.SAPConnector.Example.exe [barcode file] [known document id ...]
    static class Program
    {
        static int Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "barcodes.txt");
            string host = ConfigurationManager.AppSettings["SAPHost"] ?? "localhost";
            string[] known = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "0x00989789", "0x009897ad" };

            using (var sap = new SapSystem(host, 0, 100, "ARCHIV", "secret", known))
            {
                var table = new BarcodeTable(new FileInfo(file));
                var transfer = new BarcodeTransfer(new SAPCredentials(host, 100, "ARCHIV", "secret", "DE", 0));
                transfer.SendBarcodeTable(table);

                Console.WriteLine("Sent {0} barcodes to {1}, {2} linked.", table.Data.Rows.Count, host, sap.Barcodes.Count);
                Console.WriteLine("Failed document ids: {0}", transfer.Ret_FailedDocIds.Count == 0 ? "none" : string.Join(", ", transfer.Ret_FailedDocIds));
            }
            return 0;
        }
    }
}
