// Stand-in for tc_cms.exe, the e-bill network's external signature checker, which can't be had here. The e-bill
// engine runs it as  tc_cms "<invoice file>" /batch_mode /dump  and reads its standard output as the signature
// protocol; exit code 0 means the signature is valid. This stand-in checks an XML signature (XML-DSig, key from
// the signature's KeyInfo) of the file: 0 valid, 1 invalid or no signature, 2 bad call, 3 file not readable.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace TcCms
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: tc_cms <file> [/batch_mode] [/dump]");
                return 2;
            }
            string file = args[0];
            bool dump = args.Skip(1).Any(a => string.Equals(a, "/dump", StringComparison.OrdinalIgnoreCase));
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                doc.Load(file);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: {1}", file, ex.Message);
                return 3;
            }

            XmlNodeList signatures = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (signatures.Count == 0)
            {
                Console.WriteLine("{0}: no signature", file);
                return 1;
            }
            SignedXml signed = new SignedXml(doc);
            bool valid;
            try
            {
                signed.LoadXml((XmlElement)signatures[0]);
                valid = signed.CheckSignature();
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: {1}", file, ex.Message);
                return 1;
            }
            if (dump && signed.KeyInfo != null)
                foreach (KeyInfoX509Data data in signed.KeyInfo.OfType<KeyInfoX509Data>())
                    foreach (X509Certificate cert in data.Certificates)
                        Console.WriteLine("Signer: {0}", cert.Subject);
            Console.WriteLine("{0}: signature {1}", file, valid ? "valid" : "invalid");
            return valid ? 0 : 1;
        }
    }
}
