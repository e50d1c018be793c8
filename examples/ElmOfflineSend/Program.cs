using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using Brirelio.Elm.Transmitter;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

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
            Directory.CreateDirectory(outFolder);

            DeclareSalaryRequest request;
            try
            {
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
                ClientCertificate = CreateCertificate("client.example"),
                ServiceCertificate = CreateCertificate("distributor.example"),
            };
            proxy.DeclareSalary(request);

            Console.WriteLine("Offline: signed and encrypted request saved to " + proxy.RequestFilename);
            return 0;
        }

        /// <summary>Self-signed RSA certificate with private key; stands for the certificates the distributor issues.</summary>
        private static X509Certificate2 CreateCertificate(string commonName)
        {
            var random = new SecureRandom();
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = keyGenerator.GenerateKeyPair();

            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks & 0x7FFFFFFF));
            generator.SetIssuerDN(new X509Name("CN=" + commonName));
            generator.SetSubjectDN(new X509Name("CN=" + commonName));
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            generator.SetPublicKey(keys.Public);
            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));

            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry(commonName, new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            using (var stream = new MemoryStream())
            {
                store.Save(stream, "example".ToCharArray(), random);
                return new X509Certificate2(stream.ToArray(), "example", X509KeyStorageFlags.Exportable);
            }
        }
    }
}
