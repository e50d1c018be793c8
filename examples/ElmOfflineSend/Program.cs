/*
 * Takes the request file and output folder from the arguments, else from beside the program and
 * from the temp folder. It reads the declaration request and returns 1 with the message if schema
 * validation throws. It then passes the request to an ElmProxy set up for offline use, with test
 * certificates for client and service, and returns 0 once DeclareSalary comes back.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.Tests;

namespace ElmOfflineSend
{
    /// <summary>
    /// The caller's part of an offline declaration: read and validate the request, then send it with
    /// Online=false so that it is signed, encrypted and saved instead of sent.
    /// Usage: ElmOfflineSend.exe [request.xml] [output folder]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string requestXml = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeclareSalary.xml");
            string outFolder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "elm-offline");
            // CreateDirectory does nothing when the folder exists, so repeated runs reuse it and
            // write the same request.xml path.
            Directory.CreateDirectory(outFolder);

            DeclareSalaryRequest request;
            try
            {
                // Only XmlSchemaValidationException is caught here; a missing file or any other
                // error ends the program with an unhandled exception.
                request = ElmUtils.DeclareSalaryRequestFromFile(requestXml);
            }
            catch (XmlSchemaValidationException e)
            {
                Console.Error.WriteLine("Request is not valid: " + e.Message);
                return 1;
            }
            Console.WriteLine("Request " + request.RequestContext.RequestID + " read and valid.");

            var proxy = new ElmProxy
            {
                ProtectionLevel = ProtectionLevel.EncryptAndSign,
                Online = false,
                RequestFilename = Path.Combine(outFolder, "request.xml"),
                Uri = new Uri("http://localhost/SalaryDeclarationService"),
                ClientCertificate = TestCertificates.Create("client.example"),
                ServiceCertificate = TestCertificates.Create("distributor.example"),
            };
            // DeclareSalary is not wrapped in a try, so any failure here also ends the program
            // instead of returning an exit code.
            proxy.DeclareSalary(request);

            Console.WriteLine("Offline: signed and encrypted request saved to " + proxy.RequestFilename);
            return 0;
        }
    }
}
