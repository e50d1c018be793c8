/*
 * Exercises the salary-declaration client both end to end and through its separate parts. The
 * first test puts two throwaway certificates into the current user's stores and builds a connector
 * from a stub plugin. It then checks that an offline declaration is written to disk as a signed,
 * encrypted SOAP upload instead of being sent. The remaining tests call the reply interceptor, the
 * schema-validation inspector on its client and dispatch sides, the serialization and date-parsing
 * helpers, and the command-line and DataRow helpers directly. The certificate test changes
 * user-level stores and a temp folder, so its finally block undoes both even when an assertion
 * fails.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Brirelio.Elm.Transmitter.Tests;
using cytarel.elm.data.service;
using Xunit;

namespace cytarel.elm.data.Tests
{
    public class ElmDataTests
    {
        [Fact]
        public void OfflineDeclare_ThroughConnector_SavesSignedEncryptedUpload()
        {
            // The two certificates have different subjects, so the thumbprint assertions below can
            // tell which one the proxy resolved for each role.
            var client = TestCertificates.Create("product.test");
            var service = TestCertificates.Create("distributor.test");
            // The client certificate goes to the personal store and the service certificate to
            // TrustedPeople. The plugin only carries thumbprints, so the proxy has to find both
            // certificates in these stores, as the thumbprint assertions confirm.
            var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            var peers = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
            my.Open(OpenFlags.ReadWrite);
            peers.Open(OpenFlags.ReadWrite);
            my.Add(client);
            peers.Add(service);
            // A unique temp folder per run keeps saved uploads from colliding. It also becomes the
            // plugin's data-exchange folder.
            string folder = Path.Combine(Path.GetTempPath(), "elm5-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            try
            {
                var plugin = new TestPlugin { Folder = folder, ClientThumbprint = client.Thumbprint, ServiceThumbprint = service.Thumbprint };
                var connector = new BrirelioConnector(plugin);
                var proxy = connector.GetProxy();
                // Being offline is checked first because everything after it depends on the
                // declaration being saved rather than transmitted.
                Assert.False(proxy.Online);
                Assert.Equal(client.Thumbprint, proxy.ClientCertificate.Thumbprint);
                Assert.Equal(service.Thumbprint, proxy.ServiceCertificate.Thumbprint);
                // Mono's store hands certificates back without their private key: sign with the copy that has it.
                proxy.ClientCertificate = client;

                // The declaration is minimal: empty company and addressees, with only the schema
                // version and accounting period set. The request ID is a marker that is looked for
                // in the saved file later.
                var request = new DeclareSalaryRequest(
                    new RequestContextType { UserAgent = BrirelioConnector.GetUserAgent(plugin), RequestID = "REQ5", TransmissionDate = DateTime.Now },
                    new JobType { Addressees = new AddresseeType() }, null,
                    new SalaryDeclarationType
                    {
                        schemaVersion = 5.0m,
                        Company = new CompanyType(),
                        GeneralSalaryDeclarationDescription = new GeneralSalaryDeclarationDescriptionType { AccountingPeriod = "2024" },
                    });

                // Offline, the call returns no response and only writes the message to disk.
                Assert.Null(proxy.DeclareSalary(request));

                // The saved path is taken from the proxy rather than found by searching the
                // folder.
                string saved = proxy.GetGeneratedXmlFile(false);
                Assert.EndsWith("_UPLOAD.xml", saved);
                var doc = new XmlDocument();
                doc.Load(saved);
                var nm = new XmlNamespaceManager(doc.NameTable);
                nm.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
                nm.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                nm.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
                // A WS-Security signature in the header and an EncryptedData element directly
                // under the body show that the message was both signed and encrypted.
                Assert.NotNull(doc.SelectSingleNode("/s:Envelope/s:Header/wsse:Security/ds:Signature", nm));
                Assert.NotNull(doc.SelectSingleNode("/s:Envelope/s:Body/e:EncryptedData", nm));
                // The request ID is written in plain text in the request, so its absence from the
                // whole document shows the body content really was encrypted.
                Assert.DoesNotContain("REQ5", doc.OuterXml);
            }
            finally
            {
                // The certificates are removed from the stores before the stores are closed. The
                // folder is then deleted together with the saved upload.
                my.Remove(client);
                peers.Remove(service);
                my.Close();
                peers.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}

namespace cytarel.elm.data.Tests
{
    using System.Data;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Security;
    using System.Xml.Schema;
    using cytarel.elm.data.common;
    using cytarel.elm.data.proxy.messageinterceptor;

    /// <summary>
    /// Checks individual rules by calling the interceptor, the inspector and the helper extensions
    /// directly, without certificate stores or a network.
    /// </summary>
    public class ElmDataRulesTests
    {
        private const string Sdst = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes";
        private const string Sdc = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer";

        /// <summary>
        /// Wraps a body fragment in a SOAP 1.1 envelope with an empty header and reads it as a WCF
        /// message. int.MaxValue removes the header size limit, so any test body fits.
        /// </summary>
        private static Message Soap(string body)
        {
            string xml = "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Header/><s:Body>" + body + "</s:Body></s:Envelope>";
            return Message.CreateMessage(XmlReader.Create(new StringReader(xml)), int.MaxValue, MessageVersion.Soap11);
        }

        [Fact]
        public void UserAgentAndRequestId()
        {
            // A bare plugin is enough here: the user-agent name comes from the plugin's product
            // name, while the producer and standard version do not come from the plugin.
            UserAgentType agent = BrirelioConnector.GetUserAgent(new TestPlugin());

            Assert.Equal("Cytarel Schweiz AG", agent.Producer);
            Assert.Equal("Lohn Test", agent.Name);
            Assert.Equal(5m, agent.StandardVersion);
            // The request ID is checked only by its fourteen-digit pattern, not by its value.
            Assert.Matches("^[0-9]{14}$", BrirelioConnector.GetRequestId());
        }

        [Fact]
        public void Receive_UnsignedFaultOrUnencryptedReply_Throws()
        {
            var cert = TestCertificates.Create("product.test");
            // The same certificate is passed for both roles. Only incoming messages are checked
            // here, and encrypt-and-sign protection is required.
            var interceptor = new ElmSigSaveEncInterceptor(ProtectionLevel.EncryptAndSign, true, false, Path.Combine(Path.GetTempPath(), "r.xml"), null, cert, cert);

            // An unsigned SOAP fault whose detail is a salary-declaration fault is not rejected
            // for missing security. Instead it becomes a typed FaultException whose detail keeps
            // the request ID and the fault code.
            Message fault = Soap("<s:Fault><faultcode>s:Client</faultcode><faultstring>x</faultstring><detail>" +
                "<SalaryDeclarationFault xmlns='" + Sdst + "' xmlns:c='" + Sdc + "'>" +
                "<c:FaultContext><c:RequestID>R5</c:RequestID></c:FaultContext>" +
                "<c:FaultState><co:Code xmlns:co='http://www.brirelio.ch/schema/common/20200220/Common'>NOT_valid</co:Code></c:FaultState></SalaryDeclarationFault></detail></s:Fault>");
            var ex = Assert.Throws<FaultException<SalaryDeclarationFaultType>>(() => interceptor.OnReceive(ref fault));
            Assert.Equal("R5", ex.Detail.FaultContext.RequestID);
            Assert.Equal(FaultCodeType.NOT_valid, ex.Detail.FaultState.Code);

            // An ordinary reply with no encryption is refused with MessageSecurityException,
            // unlike the fault above.
            Message plain = Soap("<PingResponse xmlns='" + Sdst + "'/>");
            Assert.Throws<MessageSecurityException>(() => interceptor.OnReceive(ref plain));
        }

        [Fact]
        public void SchemaValidation_ValidationFaultFromService_Throws()
        {
            // The inspector is built with null and used through both its client and dispatch
            // interfaces in the tests below.
            IClientMessageInspector inspector = new SchemaValidation.SchemaValidationMessageInspector(null);
            // A fault whose code is validation becomes an XmlSchemaValidationException whose
            // message carries the service's fault-state code. Any other fault passes through
            // without an exception, which is why the second call has no assertion.
            Message reply = Soap("<s:Fault><faultcode>s:validation</faultcode><faultstring>bad</faultstring><detail>" +
                "<FaultState><Code>NOT_valid</Code></FaultState></detail></s:Fault>");

            var ex = Assert.Throws<XmlSchemaValidationException>(() => inspector.AfterReceiveReply(ref reply, null));
            Assert.Contains("NOT_valid", ex.Message);

            Message other = Soap("<s:Fault><faultcode>s:Server</faultcode><faultstring>down</faultstring></s:Fault>");
            inspector.AfterReceiveReply(ref other, null);
        }

        [Fact]
        public void SchemaValidation_InvalidIncomingRequest_ThrowsTypedFault()
        {
            IDispatchMessageInspector inspector = new SchemaValidation.SchemaValidationMessageInspector(null);
            // The unexpected Other element breaks the schema. On the dispatch side this surfaces
            // as a FaultException of string rather than a validation exception.
            Message request = Soap("<GetStatusFromDeclareSalary xmlns='" + Sdst + "'><Other/></GetStatusFromDeclareSalary>");

            Assert.Throws<FaultException<string>>(() => inspector.AfterReceiveRequest(ref request, null, null));
        }

        [Fact]
        public void SchemaValidation_InvalidRequestsAreEachSavedOnce()
        {
            IClientMessageInspector inspector = new SchemaValidation.SchemaValidationMessageInspector(null);
            // Without a -E folder on the command line the request goes to request.xml in the working directory.
            string saved = Path.GetFullPath("request.xml");
            try
            {
                // Two requests are sent in a row to show that the file is rewritten with each
                // invalid request instead of keeping the first one. The two validation events
                // within one request do not stop it being saved.
                foreach (string id in new[] { "first", "second" })
                {
                    // an unknown child at two levels: two validation events for one request
                    Message request = Soap("<GetStatusFromDeclareSalary xmlns='" + Sdst + "'><c:RequestContext xmlns:c='" + Sdc + "'><Id>" + id +
                        "</Id></c:RequestContext><Other/></GetStatusFromDeclareSalary>");
                    inspector.BeforeSendRequest(ref request, null);
                    Assert.Contains(id, File.ReadAllText(saved));
                }
            }
            finally
            {
                // The file lives in the working directory, so it is removed even when an assertion
                // fails.
                File.Delete(saved);
            }
        }

        [Fact]
        public void Helpers_SerializeExtractAndParse()
        {
            // Round trip: the context serializes to XML bytes and deserializes back with the same
            // request ID.
            var context = new RequestContextType { RequestID = "R7", TransmissionDate = new DateTime(2024, 1, 31) };
            byte[] bytes = context.SerializeToBytes();
            Assert.Equal("R7", bytes.Deserialize<RequestContextType>().RequestID);

            // The serialized element is nested inside a wrapper element. ExtractType finds the
            // element of the requested type within the larger document and throws
            // ArgumentException when no element of that type is present.
            var doc = new XmlDocument();
            doc.LoadXml("<wrap>" + Encoding(bytes) + "</wrap>");
            Assert.Equal("R7", doc.ExtractType<RequestContextType>().RequestID);
            Assert.Throws<ArgumentException>(() => doc.ExtractType<ResponseContextType>());

            // Both a dotted day.month.year string and a compact date-hyphen-time string are
            // accepted. A malformed string gives null instead of throwing.
            Assert.Equal(new DateTime(2024, 1, 31), "31.01.2024".ParseToNullableDateTimeValue());
            Assert.Equal(new DateTime(2024, 1, 31, 8, 5, 0), "20240131-0805".ParseToNullableDateTimeValue());
            Assert.Null("2024-13-45x".ParseToNullableDateTimeValue());
        }

        /// <summary>
        /// Loads the serialized bytes and returns only the root element's markup. This drops the
        /// XML declaration so the fragment can be nested in another document.
        /// </summary>
        private static string Encoding(byte[] bytes)
        {
            var doc = new XmlDocument();
            doc.Load(new MemoryStream(bytes));
            return doc.DocumentElement.OuterXml;
        }

        [Fact]
        public void CommandLineAndDbHelpers()
        {
            // The switch is found as job although it is written /JOB, so the lookup ignores both
            // case and the prefix character. A switch's value is the argument after it. A switch
            // at the end of the array, and a switch that is absent, both yield an empty string.
            string[] args = { "-E", "/JOB", "42", "/last" };
            Assert.True(args.IsSwitchDefined("job"));
            Assert.Equal("42", args.GetSwitch("job"));
            Assert.Equal(string.Empty, args.GetSwitch("last"));
            Assert.Equal(string.Empty, args.GetSwitch("none"));

            var table = new DataTable();
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("Name", typeof(string));
            // GetDecimal turns 12.345 into 12.34. The invariant culture keeps the dot in the
            // comparison. The null Name cell makes GetStr return the given default.
            table.Rows.Add(12.345m, null);
            Assert.Equal("12.34", table.Rows[0].GetDecimal("Amount").ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("n/a", table.Rows[0].GetStr("Name", "n/a"));
        }
    }
}
