/*
 * Checks the salary declaration transmitter without a live service: ElmUtils reading a request
 * file and a fault, ElmValidator on valid and broken XML, and ElmProxy with Online false, which
 * writes the request to RequestFilename instead of sending it. The encrypted case reverses the
 * proxy's work with the service certificate and then verifies the client's signature, showing that
 * the saved envelope can be opened and checked. InterceptorTests feed hand-built SOAP 1.1 messages
 * to the receive interceptors and check that ElmProxy refuses incomplete settings.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Schema;
using Xunit;

namespace Brirelio.Elm.Transmitter.Tests
{
    public class TransmitterTests
    {
        /// <summary>
        /// Sample files are read from a Data folder copied next to the test assembly.
        /// </summary>
        private static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        [Fact]
        public void DeclareSalaryRequestFromFile_ReadsAllParts()
        {
            DeclareSalaryRequest request = ElmUtils.DeclareSalaryRequestFromFile(DataFile("DeclareSalary.xml"));

            Assert.Equal("REQ4711", request.RequestContext.RequestID);
            Assert.Equal("AHV1", request.Job.Addressees.AHVAVS[0].institutionIDRef);
            // The sample request has no Substitution part, so it stays null after reading.
            Assert.Null(request.Substitution);
            Assert.Equal("Muster AG", request.SalaryDeclaration.Company.CompanyDescription.Name.HRRCName);
            Assert.Equal("8001", request.SalaryDeclaration.Company.CompanyDescription.Address.ZIPCode);
        }

        [Fact]
        public void Validate_GoodAndBadXml()
        {
            var doc = new XmlDocument();
            doc.Load(DataFile("DeclareSalary.xml"));
            // Without a handler, Validate throws on invalid input, so passing here means the
            // sample conforms.
            ElmValidator.Validate(doc);

            // A request without its Job is refused.
            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("sdc", ElmUtils.NS_SDC);
            XmlNode job = doc.SelectSingleNode("//sdc:Job", nm);
            // Removing Job is the only change made to the valid document.
            job.ParentNode.RemoveChild(job);
            Assert.Throws<XmlSchemaValidationException>(() => ElmValidator.Validate(doc));

            int errors = 0;
            // With a handler, errors are reported instead of thrown; the missing Job yields
            // exactly one.
            ElmValidator.Validate(doc, (s, e) => errors++);
            Assert.Equal(1, errors);
        }

        [Fact]
        public void GetSalaryDeclarationFault_ReadsContextAndState()
        {
            // Fault XML with NS_SDST as the default namespace and its children under the sdc
            // prefix.
            string xml = "<SalaryDeclarationFault xmlns='" + ElmUtils.NS_SDST + "' xmlns:sdc='" + ElmUtils.NS_SDC + "'>" +
                         "<sdc:FaultContext><sdc:RequestID>R1</sdc:RequestID></sdc:FaultContext>" +
                         "<sdc:FaultState><sdc:Code>NOT_valid</sdc:Code></sdc:FaultState></SalaryDeclarationFault>";

            var fault = ElmUtils.GetSalaryDeclarationFault(xml);

            Assert.Equal("R1", fault.FaultContext.RequestID);
            Assert.Equal("NOT_valid", fault.FaultState.Code);
        }

        [Fact]
        public void DeclareSalary_Offline_KeepsPersonsAndSalaries()
        {
            string requestFile = Path.Combine(Path.GetTempPath(), "elm-req-" + Guid.NewGuid() + ".xml");
            // With Online false and ProtectionLevel None, the plain request is written to
            // RequestFilename; the Uri is still required.
            var proxy = new ElmProxy
            {
                ProtectionLevel = ProtectionLevel.None,
                Online = false,
                RequestFilename = requestFile,
                Uri = new Uri("http://localhost/SalaryDeclarationService"),
            };

            proxy.DeclareSalary(ElmUtils.DeclareSalaryRequestFromFile(DataFile("DeclareSalary.xml")));

            var input = new XmlDocument();
            input.Load(DataFile("DeclareSalary.xml"));
            var saved = new XmlDocument();
            saved.Load(requestFile);
            File.Delete(requestFile);
            // Staff and SalaryTotals must have the same text in the saved request as in the input
            // file.
            foreach (string part in new[] { "Staff", "SalaryTotals" })
            {
                XmlNode sent = saved.GetElementsByTagName(part, "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")[0];
                Assert.Equal(input.GetElementsByTagName(part, sent.NamespaceURI)[0].InnerText, sent.InnerText);
            }
            // The second Person keeps personID P2, so persons are written in input order with
            // their attributes.
            Assert.Equal("P2", ((XmlElement)saved.GetElementsByTagName("Person", "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")[1]).GetAttribute("personID"));
        }

        [Fact]
        public void DeclareSalary_Offline_SavesSignedEncryptedRequest()
        {
            // Two separate certificates: the client's key signs, and only the service's key can
            // unwrap the encrypted body.
            var client = TestCertificates.Create("client.test");
            var service = TestCertificates.Create("service.test");
            string requestFile = Path.Combine(Path.GetTempPath(), "elm-req-" + Guid.NewGuid() + ".xml");
            var proxy = new ElmProxy
            {
                ProtectionLevel = ProtectionLevel.EncryptAndSign,
                Online = false,
                RequestFilename = requestFile,
                Uri = new Uri("http://localhost/SalaryDeclarationService"),
                ClientCertificate = client,
                ServiceCertificate = service,
            };

            DeclareSalaryResponse response = proxy.DeclareSalary(ElmUtils.DeclareSalaryRequestFromFile(DataFile("DeclareSalary.xml")));

            // Offline sending returns no response.
            Assert.Null(response);
            // PreserveWhitespace keeps the document exactly as written, since whitespace changes
            // would alter the signed digests.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(requestFile);
            File.Delete(requestFile);
            var nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("s", ElmUtils.NS_SOAPENV);
            nm.AddNamespace("wsse", ElmUtils.NS_WSSE);
            nm.AddNamespace("ds", ElmUtils.NS_DS);
            nm.AddNamespace("e", ElmUtils.NS_XMLENC);
            Assert.NotNull(doc.SelectSingleNode("/s:Envelope/s:Header/wsse:Security/ds:Signature", nm));
            Assert.NotNull(doc.SelectSingleNode("/s:Envelope/s:Header/wsse:Security/e:EncryptedKey", nm));
            var encrypted = (XmlElement)doc.SelectSingleNode("/s:Envelope/s:Body/e:EncryptedData", nm);
            Assert.NotNull(encrypted);
            // The request id occurs nowhere in clear text, so the whole body is encrypted.
            Assert.DoesNotContain("REQ4711", doc.OuterXml);

            // The service's private key opens the body again.
            var encKey = new EncryptedKey();
            encKey.LoadXml((XmlElement)doc.SelectSingleNode("//e:EncryptedKey", nm));
            // The session key was wrapped with RSA-OAEP; passing true selects OAEP padding for
            // unwrapping.
            byte[] key = EncryptedXml.DecryptKey(encKey.CipherData.CipherValue, (RSA)service.PrivateKey, true);
            var encData = new EncryptedData();
            encData.LoadXml(encrypted);
            var aes = new AesManaged { Key = key };
            // ReplaceData puts the decrypted body back where EncryptedData was, restoring the
            // signed content.
            new EncryptedXml(doc).ReplaceData(encrypted, new EncryptedXml(doc).DecryptData(encData, aes));
            // After that the client's signature over body and timestamp checks out.
            var signed = new CustomIdSignedXml(doc);
            signed.LoadXml((XmlElement)doc.SelectSingleNode("//ds:Signature", nm));
            // The signature is checked with the client's public key only after decryption, since
            // it covers the clear body.
            Assert.True(signed.CheckSignature(client.PublicKey.Key));
        }
    }
}

namespace Brirelio.Elm.Transmitter.Tests
{
    using System.Configuration;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;
    using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

    public class InterceptorTests
    {
        /// <summary>
        /// Wraps a body fragment in a SOAP 1.1 envelope with an empty header; int.MaxValue lifts
        /// the header size limit.
        /// </summary>
        private static Message Soap(string body)
        {
            string xml = "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Header/><s:Body>" + body + "</s:Body></s:Envelope>";
            return Message.CreateMessage(XmlReader.Create(new StringReader(xml)), int.MaxValue, MessageVersion.Soap11);
        }

        [Fact]
        public void SaveResponse_WritesReplyAndKeepsItReadable()
        {
            string file = Path.Combine(Path.GetTempPath(), "elm-resp-" + Guid.NewGuid() + ".xml");
            Message message = Soap("<Ping xmlns='urn:x'/>");

            // OnReceive takes the message by ref because a message body can be read only once;
            // after saving, the interceptor must pass back a message whose body is still readable.
            new ElmSaveResponseInterceptor(true, file).OnReceive(ref message);

            Assert.Contains("Ping", File.ReadAllText(file));
            File.Delete(file);
            XmlReader body = message.GetReaderAtBodyContents();
            body.MoveToContent();
            Assert.Equal("Ping", body.LocalName);
        }

        [Fact]
        public void Receive_UnsignedFaultOrUnencryptedReply_Throws()
        {
            var client = TestCertificates.Create("client.test");
            // One certificate fills both certificate parameters.
            var interceptor = new ElmSigSaveEncInterceptor(ProtectionLevel.EncryptAndSign, true, false, null, null, client, client);

            Message fault = Soap("<s:Fault><faultcode>s:Client</faultcode><faultstring>x</faultstring><detail>" +
                "<SalaryDeclarationFault xmlns='" + ElmUtils.NS_SDST + "' xmlns:sdc='" + ElmUtils.NS_SDC + "'>" +
                "<sdc:FaultContext><sdc:RequestID>R1</sdc:RequestID></sdc:FaultContext>" +
                "<sdc:FaultState><sdc:Code>NOT_valid</sdc:Code></sdc:FaultState></SalaryDeclarationFault></detail></s:Fault>");
            // A fault without a signature is still turned into a typed FaultException carrying the
            // parsed SalaryDeclarationFault.
            var ex = Assert.Throws<FaultException<SalaryDeclarationFaultType>>(() => interceptor.OnReceive(ref fault));
            Assert.Equal("NOT_valid", ex.Detail.FaultState.Code);

            Message plain = Soap("<PingResponse xmlns='" + ElmUtils.NS_SDST + "'/>");
            // Under EncryptAndSign, a normal reply with a plain body is refused with
            // MessageSecurityException.
            Assert.Throws<MessageSecurityException>(() => interceptor.OnReceive(ref plain));
        }

        [Fact]
        public void DeclareSalary_MissingSettings_Throw()
        {
            // EncryptAndSign without certificates fails with ConfigurationErrorsException.
            var proxy = new ElmProxy { ProtectionLevel = ProtectionLevel.EncryptAndSign, Uri = new Uri("http://localhost/x") };
            Assert.Throws<ConfigurationErrorsException>(() => proxy.DeclareSalary(new DeclareSalaryRequest()));

            // Offline sending without a RequestFilename fails the same way.
            proxy = new ElmProxy { ProtectionLevel = ProtectionLevel.None, Online = false, Uri = new Uri("http://localhost/x") };
            Assert.Throws<ConfigurationErrorsException>(() => proxy.DeclareSalary(new DeclareSalaryRequest()));

            // With every setting present, an ftp Uri is refused with ArgumentException.
            proxy = new ElmProxy { ProtectionLevel = ProtectionLevel.None, Online = false, RequestFilename = "r.xml", Uri = new Uri("ftp://localhost/x") };
            Assert.Throws<ArgumentException>(() => proxy.DeclareSalary(new DeclareSalaryRequest()));
        }
    }
}
