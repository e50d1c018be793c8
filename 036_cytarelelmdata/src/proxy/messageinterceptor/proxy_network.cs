/*
 * Intercepts SOAP 1.1 messages on a WCF channel in both directions. On send, the message is loaded
 * into an XmlDocument and any existing WS-Security header is dropped. Depending on the protection
 * level, a new header is then built with a timestamp, a binary security token and an XML signature
 * over the timestamp and the body, and the body content may then be AES-256 encrypted under a key
 * wrapped with the service certificate. In online mode the document is optionally logged and sent;
 * in offline mode it is saved as an upload file and sending is aborted. On receive, an encrypted
 * reply has its key reference rewritten and its body decrypted, and unsigned faults or unencrypted
 * replies are turned into exceptions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Xml;
using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.MessageInterceptor;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    /// <summary>
    /// Holds the protection settings and both certificates. Send and receive share no per-message
    /// state, only these construction-time values.
    /// </summary>
    internal class ElmSigSaveEncInterceptor : ChannelMessageInterceptor
    {
        /// <summary>
        /// When false, OnSend never sends: it saves the processed request to an _UPLOAD.xml file
        /// and throws OfflineException.
        /// </summary>
        private readonly bool m_online;
        /// <summary>
        /// Only consulted in online mode, where it decides whether the signed but not yet encrypted
        /// request is written to disk.
        /// </summary>
        private readonly bool m_logMessages;
        /// <summary>
        /// Signs outgoing messages. On receive it supplies the issuer and serial written into the
        /// reply's key reference; when it is null the reply is passed through untouched.
        /// </summary>
        private readonly X509Certificate2 m_clientCertificate;
        /// <summary>
        /// Its public key wraps the AES key of outgoing messages when the level is EncryptAndSign.
        /// </summary>
        private readonly X509Certificate2 m_serviceCertificate;
        /// <summary>
        /// None skips the security header entirely, EncryptAndSign adds body encryption after
        /// signing, and any other value only signs.
        /// </summary>
        private readonly ProtectionLevel m_protectionLevel;
        /// <summary>
        /// Set in the constructor to the result of ElmUtils.GetUniqueFileName, from either a
        /// trimmed base name or the name as passed.
        /// </summary>
        private string m_requestFilename = string.Empty;

        /// <summary>
        /// Stored and handed on by Clone, but not read by the shown send or receive paths.
        /// </summary>
        private readonly string m_responseFilename = string.Empty;

        public ElmSigSaveEncInterceptor(ProtectionLevel protectionLevel, bool online, bool logMessages,
            string requestFilename, string responseFilename, X509Certificate2 clientCertificate, X509Certificate2 serviceCertificate)
        {            
            m_protectionLevel = protectionLevel;
            m_online = online;
            m_logMessages = logMessages;
            // Trims an upload name back to its base before a unique name is derived. Example:
            // "req_42_UPLOAD.xml" becomes "req_42"; the last "_" is at index 3 and "42" is all
            // digits, so "req_" is passed to GetUniqueFileName.
            var reqFile = requestFilename;
            //if it contains "_UPLOAD.xml"
            if (reqFile.IndexOf("_UPLOAD.xml") > 0)
            {
                //remvove "_UPLOAD" from the filename
                reqFile = reqFile.Replace("_UPLOAD.xml", string.Empty);
                //get the last character position of "_"
                var pos = reqFile.LastIndexOf("_");
                // A position of 0 means the underscore is the first character, which leaves no
                // base name, so that case falls through to the fallback below.
                if (pos > 0)
                {
                    // True when every character after the last underscore is a digit, and also
                    // when nothing follows it, since an empty suffix has no non-digit characters.
                    if (reqFile.Substring(pos + 1).ToCharArray().Where(c => !(char.IsDigit(c))).Count() == 0)
                    {
                        //get the string to the last character of "_"
                        reqFile = reqFile.Substring(0, pos + 1);
                        //automatically add a unique name at the end of the filename
                        m_requestFilename = ElmUtils.GetUniqueFileName(reqFile);
                    }
                }
            }
            // Reached when the name has no "_UPLOAD.xml" past its first character, or its trailing
            // part after "_" is not purely numeric; the untrimmed original name is then used.
            if (m_requestFilename == string.Empty)
            {
                m_requestFilename = ElmUtils.GetUniqueFileName(requestFilename);
            }

            m_responseFilename = responseFilename;
            m_clientCertificate = clientCertificate;
            m_serviceCertificate = serviceCertificate;
        }

        /// <summary>
        /// Marked so the debugger steps over it, which includes the OfflineException that is thrown
        /// here on purpose.
        /// </summary>
        [DebuggerNonUserCode]
        public override void OnSend(ref Message message)
        {
            // Serializes the message as UTF-8 into memory and rewinds the stream so the DOM can be
            // loaded from its start.
            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            message.WriteMessage(xmlTextWriter);
            xmlTextWriter.Flush();
            memoryStream.Position = 0;

            // Whitespace is preserved because the signature digests are computed over the exact
            // text; changing it afterwards would break verification.
            var xmlDocument = new XmlDocument { PreserveWhitespace = true };
            xmlDocument.Load(memoryStream);

            // Only the first wsse:Security element is removed, so the header built below is the
            // one the message carries.
            RemoveOrigSecurityHeader(xmlDocument);

            XmlElement securityHeaderXmlElement = null;
            if (m_protectionLevel != ProtectionLevel.None)
            {
                // The new header is appended to the first SOAP 1.1 Header element; an envelope
                // without such a Header fails here with a null reference.
                securityHeaderXmlElement = xmlDocument.CreateElement("wsse", "Security",
                                                                     "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                ((XmlElement)xmlDocument.DocumentElement.GetElementsByTagName("Header",
                                                                              "http://schemas.xmlsoap.org/soap/envelope/")
                                            [0])
                    .AppendChild(securityHeaderXmlElement);
                // Signing happens before encryption, so the signature digests cover the plaintext
                // body.
                SignXml(xmlDocument, m_clientCertificate, securityHeaderXmlElement);
            }

            // The logged copy is taken after signing and before encryption, so a logged file holds
            // a readable, signed body.
            if (m_online)
            {
                if (m_logMessages && !string.IsNullOrEmpty(m_requestFilename))
                    Save(xmlDocument, ref message, "");
            }

            // EncryptAndSign is the only level that encrypts; a Sign-only level leaves the signed
            // body readable.
            if (m_protectionLevel == ProtectionLevel.EncryptAndSign)
            {
                // Runs after SignXml, so securityHeaderXmlElement is non-null here whenever this
                // branch is taken.
                EncryptXml(xmlDocument, m_serviceCertificate, securityHeaderXmlElement);
            }

            // Offline, the fully processed document is written and the send is cancelled by the
            // exception, so the rebuild below never runs. Example: "out/req_7.xml" is saved as
            // "out/req_7_UPLOAD.xml". Replace drops every ".xml" in the name, not just the last.
            if (!m_online)
            {
                Save(xmlDocument, ref message, m_requestFilename.Replace(".xml", "") + "_UPLOAD.xml");
                // Callers must catch OfflineException to tell an intended offline stop from a real
                // failure.
                throw new OfflineException("Offline mode. Abort sending.");
            }

            // Rebuilds the message from the edited DOM, because the original Message has already
            // been read. int.MaxValue is passed as the header size limit so the enlarged security
            // header is not rejected.
            var msg = Message.CreateMessage(new XmlTextReader(new StringReader(xmlDocument.OuterXml)), int.MaxValue,
                                            message.Version);
            message = msg;
        }

        /// <summary>
        /// The whole reply path runs through ModifySecurityTokenReference, which also decrypts and
        /// checks faults via testSOAPFault.
        /// </summary>
        [DebuggerNonUserCode]
        public override void OnReceive(ref Message message)
        {
            ModifySecurityTokenReference(ref message);
        }

        /// <summary>
        /// Builds an interceptor with the same settings. The filename passed in is this instance's
        /// already-derived m_requestFilename, which the constructor runs through the upload
        /// trimming and GetUniqueFileName again.
        /// </summary>
        public override ChannelMessageInterceptor Clone()
        {
            return new ElmSigSaveEncInterceptor(m_protectionLevel, m_online, m_logMessages, m_requestFilename,
                                                m_responseFilename, m_clientCertificate, m_serviceCertificate);
        }

        /// <summary>
        /// Rewrites the reply's EncryptedKey reference so the key can be resolved, then hands the
        /// DOM to testSOAPFault and replaces the message with the result.
        /// </summary>
        private void ModifySecurityTokenReference(ref Message message)
        {
            // Without a client certificate, the reply is neither rewritten nor decrypted nor
            // fault-checked.
            if (m_clientCertificate == null)
            {
                return;
            }

            var memoryStream = new MemoryStream();
            var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            message.WriteMessage(xmlTextWriter);
            xmlTextWriter.Flush();
            memoryStream.Position = 0;
            var xmlDocument = new XmlDocument { PreserveWhitespace = true };
            xmlDocument.Load(memoryStream);

            //改变安全站点参考
            var nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            // Prefixes used by the XPath queries below; they must match the namespaces the reply
            // uses, not the prefixes it happens to choose.
            nsmgr.AddNamespace(
                "wsse",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
            nsmgr.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
            // Only an EncryptedKey directly under the Security header is considered; if there is
            // none, the reply skips the rewrite and goes straight to testSOAPFault.
            var keyInfoNode = xmlDocument.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey/ds:KeyInfo", nsmgr);
            if (keyInfoNode != null)
            {
                // The replacement assumes the KeyInfo holds a SecurityTokenReference with a
                // KeyIdentifier child. It swaps the KeyIdentifier for an X509Data/X509IssuerSerial
                // pair naming the client certificate.
                var securityTokenReferenceXmlNode = keyInfoNode.SelectSingleNode("wsse:SecurityTokenReference", nsmgr);
                var keyIdXmlNode = securityTokenReferenceXmlNode.SelectSingleNode("wsse:KeyIdentifier", nsmgr);
                var x509DataXmlElement = xmlDocument.CreateElement("ds", "X509Data",
                                                                    "http://www.w3.org/2000/09/xmldsig#");
                var x509IssuerSerialXmlElement = xmlDocument.CreateElement(
                    "ds", "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#");
                var x509IssuerNameXmlElement = xmlDocument.CreateElement("ds", "X509IssuerName",
                                                                         "http://www.w3.org/2000/09/xmldsig#");
                x509IssuerNameXmlElement.InnerText = m_clientCertificate.Issuer;
                var x509SerialNumberXmlElement = xmlDocument.CreateElement(
                    "ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
                // The certificate serial is a hex string, while X509SerialNumber expects decimal.
                // Example: "0A1B" parses to 2587. More than 16 hex digits overflow long and throw;
                // a null serial becomes "" and fails to parse.
                x509SerialNumberXmlElement.InnerText =
                    long.Parse((m_clientCertificate.SerialNumber ?? string.Empty),
                               System.Globalization.NumberStyles.HexNumber).ToString();

                x509DataXmlElement.AppendChild(x509IssuerSerialXmlElement);
                x509IssuerSerialXmlElement.AppendChild(x509IssuerNameXmlElement);
                x509IssuerSerialXmlElement.AppendChild(x509SerialNumberXmlElement);
                // The X509Data ends up inside SecurityTokenReference; testSOAPFault later lifts it
                // directly under ds:KeyInfo.
                securityTokenReferenceXmlNode.ReplaceChild(x509DataXmlElement, keyIdXmlNode);
            }

            // Decryption and fault checks work on the same DOM, so the message built below carries
            // the decrypted body.
            testSOAPFault(xmlDocument);

            var msg = Message.CreateMessage(new XmlTextReader(new StringReader(xmlDocument.OuterXml)), int.MaxValue,
                                            message.Version);
            message = msg;
        }

        /// <summary>
        /// Decrypts an encrypted reply in place, removes its encryption elements, and throws for
        /// unsigned salary-declaration faults or for unencrypted replies when encryption is
        /// required.
        /// </summary>
        private void testSOAPFault(XmlDocument doc)
        {
            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace(
                "wsse",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
            nsmgr.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
            nsmgr.AddNamespace("sdst",
                               "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
            var keyNode =
                doc.SelectSingleNode(
                    "/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey",
                    nsmgr);
            // Records whether an EncryptedKey was present; together with the fault check, this
            // decides the missing-encryption error at the end.
            var encrypted = true;
            if (keyNode != null)
            {
                //解密body
                var dataNode = keyNode.SelectSingleNode(".//ds:X509Data",
                                                        nsmgr);
                //fix wrong encryption of swisdec
                var keyInfoNode = dataNode.ParentNode.ParentNode;
                // KeyInfo is emptied and the X509Data becomes its direct child, so
                // EncryptedKey.LoadXml reads it as a standard X509Data clause. This depends on an
                // X509Data existing below the key, as inserted by ModifySecurityTokenReference.
                keyInfoNode.RemoveAll();
                keyInfoNode.AppendChild(dataNode);

                var containerNode =
                    doc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/e:EncryptedData",
                                         nsmgr);
                // A reply can carry an EncryptedKey without an encrypted Body; then only the
                // header cleanup below runs.
                if (containerNode != null)
                {
                    var encryptedKey = new EncryptedKey();
                    encryptedKey.LoadXml((XmlElement)keyNode);
                    var xmlEnc = new EncryptedXml(doc);
                    // EncryptedXml unwraps the symmetric key using the certificate named in the
                    // X509Data and its private key.
                    var decryptKeyData = xmlEnc.DecryptEncryptedKey(encryptedKey);

                    var encryptedData = new EncryptedData();
                    encryptedData.LoadXml((XmlElement)containerNode);

                    // The cipher is picked by a case-sensitive substring of the algorithm URI.
                    // Example: one ending in "aes256-cbc" contains "aes" and selects AES. Any URI
                    // containing neither "aes" nor "tripledes" throws.
                    var alg = encryptedData.EncryptionMethod.KeyAlgorithm;
                    SymmetricAlgorithm decryptionKey;
                    if (alg.Contains("aes"))
                    {
                        decryptionKey = SymmetricAlgorithm.Create("AES");
                    }

                    else if (alg.Contains("tripledes"))
                    {
                        decryptionKey = SymmetricAlgorithm.Create("TripleDES");
                    }
                    else
                    {
                        throw new Exception("Illegal encryption algorithm");
                    }

                    // DecryptData reads the IV from the front of the cipher value, so only the key
                    // has to be set here.
                    decryptionKey.Key = decryptKeyData;
                    var body = xmlEnc.DecryptData(encryptedData, decryptionKey);
                    //交换处理后的内容
                    xmlEnc.ReplaceData((XmlElement)containerNode, body);
                }

                //移除加密信息
                var securityNode =
                    doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security", nsmgr);
                // Removing the EncryptedKey and the ReferenceList leaves a Security header that no
                // longer points at encrypted parts that are gone.
                securityNode.RemoveChild(keyNode);
                var referenceNode =
                    doc.SelectSingleNode(
                        "/soapenv:Envelope/soapenv:Header/wsse:Security/e:ReferenceList",
                        nsmgr);
                if (referenceNode != null)
                {
                    securityNode.RemoveChild(referenceNode);
                }
            }
            else
            {
                encrypted = false;
            }
            // Check SOAP-Fault

            var signatureNode =
                doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/ds:Signature", nsmgr);
            var faultNode =
                doc.SelectSingleNode(
                    "/soapenv:Envelope/soapenv:Body/soapenv:Fault/detail/sdst:SalaryDeclarationFault",
                    nsmgr);
            // Only an unsigned salary-declaration fault is raised here. A signed one passes
            // through as an ordinary reply.
            if (faultNode != null && signatureNode == null)
            {
                RetrieveException(faultNode);
            }
            // Checked after decryption: a reply that had no EncryptedKey and no fault is rejected
            // when EncryptAndSign is required. A fault is exempt, so it can reach the fault path
            // even when unencrypted.
            if (!encrypted && faultNode == null && m_protectionLevel == ProtectionLevel.EncryptAndSign)
            {
                throw new MessageSecurityException(
                    "Der erforderliche Nachrichtenteil \"Body\", \"http://schemas.xmlsoap.org/soap/envelope/\" war nicht verschlüsselt.");
            }
        }

        /// <summary>
        /// Never returns normally; it always throws a typed FaultException built from the fault
        /// element's XML.
        /// </summary>
        private void RetrieveException(XmlNode faultNode)
        {
            throw new FaultException<SalaryDeclarationFaultType>(

             ElmUtils.GetSalaryDeclarationFault5(faultNode.OuterXml));
        }


        /// <summary>
        /// The subject key identifier extension OID; CreateSecurityTokenReference casts the
        /// extension found under it to X509SubjectKeyIdentifierExtension.
        /// </summary>
        protected const string SkiOid = "2.5.29.14";
        /// <summary>
        /// An empty specialFilename means the request file chosen in the constructor. OnSend passes
        /// "" when logging and an _UPLOAD.xml name when offline.
        /// </summary>
        protected void Save(XmlDocument document, ref Message message, string specialFilename = "")
        {
            if (specialFilename == string.Empty)
            {
                specialFilename = m_requestFilename;
            }

            WriteDocument(document, specialFilename);
        }

        /// <summary>
        /// Publishes the target path in named shared memory, then writes the document to that path.
        /// </summary>
        private void WriteDocument(XmlDocument doc, string filename)
        {
            // The mapping is created or opened under a fixed name with 1024 bytes, so any process
            // opening the same name sees the most recent path written.
            System.IO.MemoryMappedFiles.MemoryMappedFile memoryMappedFile = null;
            System.IO.MemoryMappedFiles.MemoryMappedViewAccessor accessor = null;

            try
            {
                memoryMappedFile = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen("SharedMemForRequestFileFullPath", 1024);
                if (memoryMappedFile != null)
                {
                    accessor = memoryMappedFile.CreateViewAccessor();
                    if (accessor != null)
                    {
                        // Layout: a 4-byte length at offset 0 and the UTF-8 path from offset 4.
                        // Example: a 30-byte path writes 30, then bytes 4 to 33. A path over 1020
                        // bytes does not fit the view.
                        var bytes = System.Text.Encoding.UTF8.GetBytes(filename);
                        accessor.Write(0, bytes.Length);
                        accessor.WriteArray(4, bytes, 0, bytes.Length);
                    }
                }
            }
            finally
            {
                // Only the view accessor is disposed here; the mapping object is not disposed in
                // this method.
                if (accessor != null)
                    accessor.Dispose();
            }

            // The XML declaration is kept and UTF-8 is used, so the saved file says the same
            // encoding it is written in.
            var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = false, Encoding = Encoding.UTF8 };
            XmlWriter xmlWriter = XmlWriter.Create(filename, xmlWriterSettings);
            doc.WriteTo(xmlWriter);
            xmlWriter.Close();
        }

        protected void RemoveOrigSecurityHeader(XmlDocument document)
        {
            // Matches by namespace anywhere under the envelope and removes only the first match.
            var securityNodeList = document.DocumentElement.GetElementsByTagName("Security",
                                                                                  "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            if (securityNodeList != null)
            {
                if (securityNodeList.Count > 0)
                {
                    XmlNode securityNode = securityNodeList[0];
                    securityNode.ParentNode.RemoveChild(securityNode);
                }
            }
        }

        /// <summary>
        /// Replaces the Body's content with an EncryptedData element and puts the matching
        /// EncryptedKey at the top of the security header.
        /// </summary>
        protected static void EncryptXml(XmlDocument document, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {

            // mustUnderstand="1" on the header tells the receiver it must process the security
            // header rather than ignore it.
            var mustUnderstand = document.CreateAttribute("s", "mustUnderstand", "http://schemas.xmlsoap.org/soap/envelope/");
            mustUnderstand.Value = "1";
            securityHeaderXmlElement.Attributes.Append(mustUnderstand);


            // The GUID-based id links the EncryptedKey's DataReference to this EncryptedData.
            var encryptedDataId = "ED-" + Guid.NewGuid();
            var body = (XmlElement)document.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            // A fresh AesManaged object has a random 256-bit key and IV, so each message gets its
            // own content key.
            var aes256 = new AesManaged { KeySize = 256, Mode = CipherMode.CBC };

            var exml = new EncryptedXml(document);
            // The true argument encrypts only the children of Body, which is why Type is set to
            // Content below and the Body element and its wsu:Id stay visible.
            var encryptedBody = exml.EncryptData(body, aes256, true);

            var encryptedData = new EncryptedData();
            encryptedData.Id = encryptedDataId;
            encryptedData.Type = "http://www.w3.org/2001/04/xmlenc#Content";
            encryptedData.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#aes256-cbc");
            encryptedData.CipherData.CipherValue = encryptedBody;

            EncryptedKey encryptedKey = new EncryptedKey();
            //Encrypt the key with the public key from the certificate
            var encryptedAesKeyData = EncryptedXml.EncryptKey(aes256.Key, (RSACryptoServiceProvider)cert.PublicKey.Key, true);
            encryptedKey.CipherData = new CipherData(encryptedAesKeyData);
            encryptedKey.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p");
            encryptedKey.KeyInfo = new KeyInfo();

            // The service certificate is named by its subject key identifier, not embedded in the
            // message.
            var keyInfoNode = new KeyInfoNode(CreateSecurityTokenReference(document, cert));
            encryptedKey.KeyInfo.AddClause(keyInfoNode);
            var dataReference = new DataReference(encryptedDataId);
            encryptedKey.ReferenceList.Add(dataReference);

            var keyNode = document.ImportNode(encryptedKey.GetXml(), true);
            // Prepended so the EncryptedKey comes before the Timestamp, token and Signature
            // already in the header.
            securityHeaderXmlElement.PrependChild(keyNode);
            // Swaps the Body content for the EncryptedData; the signature computed earlier still
            // covers the plaintext.
            EncryptedXml.ReplaceElement(body, encryptedData, true);
        }

        /// <summary>
        /// Adds, in order, a Timestamp, a BinarySecurityToken and a Signature to the header. It
        /// also gives Body a wsu:Id, since the signature references both the Body and the Timestamp
        /// by id.
        /// </summary>
        protected static void SignXml(XmlDocument Doc, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
            var timestampId = CreateAndAppendTimestamp(Doc, securityHeaderXmlElement);
            var bstId = CreateAndAppendBinarySecurityToken(Doc, cert, securityHeaderXmlElement);
            var bodyRef = AppendWsuIdToBody(Doc);

            // CustomIdSignedXml is needed because the references point at wsu:Id attributes, which
            // the base class does not look up. The signature uses RSA-SHA1 with exclusive
            // canonicalization.
            var signedXml = new CustomIdSignedXml(Doc)
            {
                SigningKey = cert.PrivateKey,
                SignedInfo = { SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1", CanonicalizationMethod = "http://www.w3.org/2001/10/xml-exc-c14n#" }
            };

            // The signature's KeyInfo refers to the BinarySecurityToken by its id, so the verifier
            // takes the signing certificate from the message itself.
            var strTransformClause = new KeyInfoNode(CreateSecurityTokenReference(Doc, bstId));
            signedXml.KeyInfo.AddClause(strTransformClause);

            var timestampReference = new Reference();
            // Each reference is canonicalized on its own with exclusive C14N, so namespace
            // declarations from the enclosing envelope do not change its digest.
            var timestampTransform = new XmlDsigExcC14NTransform();
            timestampReference.AddTransform(timestampTransform);
            timestampReference.Uri = "#" + timestampId;

            var bodyReference = new Reference();
            var bodyTransform = new XmlDsigExcC14NTransform();
            bodyReference.AddTransform(bodyTransform);
            bodyReference.Uri = "#" + bodyRef;

            signedXml.AddReference(timestampReference);
            signedXml.AddReference(bodyReference);

            // The ids must already be in the document here, since ComputeSignature resolves each
            // reference URI through GetIdElement.
            signedXml.ComputeSignature();

            var signatureElement = signedXml.GetXml();
            // The Signature element is built outside the document and imported, so it belongs to
            // Doc before it is appended.
            securityHeaderXmlElement.AppendChild(Doc.ImportNode(signatureElement, true));
        }


        /// <summary>
        /// Tags the first SOAP Body with a fresh wsu:Id and returns the id for the body reference.
        /// </summary>
        private static string AppendWsuIdToBody(XmlDocument document)
        {
            var securityId = "Body-" + Guid.NewGuid().ToString();
            var body = (XmlElement)document.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            var securityAttribute = document.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            securityAttribute.Value = securityId;
            body.Attributes.Append(securityAttribute);
            return securityId;
        }

        /// <summary>
        /// Appends a wsu:Timestamp whose Expires value is 30 minutes after Created, and returns its
        /// id for the signature reference.
        /// </summary>
        private static string CreateAndAppendTimestamp(XmlDocument document,
                                                       XmlElement securityHeaderXmlElement)
        {
            var timestampId = "Timestamp-" + Guid.NewGuid();
            var timestampXmlElement = document.CreateElement("wsu", "Timestamp",
                                                             "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            var timestampXmlAttribute = document.CreateAttribute("wsu", "Id",
                                                                 "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            timestampXmlAttribute.Value = timestampId;
            timestampXmlElement.Attributes.Append(timestampXmlAttribute);
            securityHeaderXmlElement.AppendChild(timestampXmlElement);

            XmlElement createdXmlElement = document.CreateElement("wsu", "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");

            // Local time is written in round-trip form, so the text carries the local offset.
            // Example: 10:00 with offset +01:00 yields an Expires of 10:30 with the same offset.
            var created = DateTime.Now;
            XmlText xmlText = document.CreateTextNode(XmlConvert.ToString(created, XmlDateTimeSerializationMode.RoundtripKind));
            createdXmlElement.AppendChild(xmlText);
            timestampXmlElement.AppendChild(createdXmlElement);

            var expiresXmlElement = document.CreateElement(
                "wsu", "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            xmlText = document.CreateTextNode(XmlConvert.ToString(created.AddMinutes(30), XmlDateTimeSerializationMode.RoundtripKind));
            expiresXmlElement.AppendChild(xmlText);
            timestampXmlElement.AppendChild(expiresXmlElement);

            return timestampId;
        }

        /// <summary>
        /// Builds a SecurityTokenReference holding the certificate's subject key identifier as
        /// Base64.
        /// </summary>
        private static XmlElement CreateSecurityTokenReference(XmlDocument doc, X509Certificate2 cert)
        {
            var securityTokenReferenceXmlElement = doc.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            XmlElement keyIdentifierXmlElement = doc.CreateElement("wsse", "KeyIdentifier", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            securityTokenReferenceXmlElement.AppendChild(keyIdentifierXmlElement);
            var valueTypeXmlAttribute = doc.CreateAttribute("ValueType");
            valueTypeXmlAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509SubjectKeyIdentifier";

            keyIdentifierXmlElement.Attributes.Append(valueTypeXmlAttribute);

            var encodingTypeXmlAttribute = doc.CreateAttribute("EncodingType");
            encodingTypeXmlAttribute.Value =
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            keyIdentifierXmlElement.Attributes.Append(encodingTypeXmlAttribute);
            var securityTokenReferenceXmlElementValueX509SubjectKeyIdentifierExtension = (X509SubjectKeyIdentifierExtension)cert.Extensions[SkiOid];
            // A certificate without the extension gets an identifier computed from its public key.
            if (securityTokenReferenceXmlElementValueX509SubjectKeyIdentifierExtension == null)
            {
                securityTokenReferenceXmlElementValueX509SubjectKeyIdentifierExtension =
                    new X509SubjectKeyIdentifierExtension(cert.PublicKey, false);
            }
            // RawData is the DER octet string: one tag byte, one length byte, then the identifier.
            // Skipping 2 leaves the bytes alone, e.g. 22 raw bytes yield a 20-byte SHA-1
            // identifier. This holds while the length fits the one-byte short form.
            var securityTokenReferenceXmlElementValue = securityTokenReferenceXmlElementValueX509SubjectKeyIdentifierExtension
                .RawData.Skip(2).ToArray();
            var xmlText = doc.CreateTextNode(Convert.ToBase64String(securityTokenReferenceXmlElementValue));
            keyIdentifierXmlElement.AppendChild(xmlText);
            return securityTokenReferenceXmlElement;
        }

        /// <summary>
        /// Builds a SecurityTokenReference that points by URI fragment at an element in the same
        /// message, here the BinarySecurityToken.
        /// </summary>
        private static XmlElement CreateSecurityTokenReference(XmlDocument doc, string securityTokenReferenceUri)
        {
            var securityTokenReferenceXmlElement = doc.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            XmlElement reference = doc.CreateElement("wsse", "Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

            var uriXmlAttribute = doc.CreateAttribute("URI");
            uriXmlAttribute.Value = "#" + securityTokenReferenceUri;
            reference.Attributes.Append(uriXmlAttribute);

            var valueTypeXmlAttribute = doc.CreateAttribute("ValueType");
            valueTypeXmlAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            reference.Attributes.Append(valueTypeXmlAttribute);
            securityTokenReferenceXmlElement.AppendChild(reference);
            return securityTokenReferenceXmlElement;
        }


        /// <summary>
        /// Embeds the signing certificate's public part as Base64 DER and returns the generated
        /// wsu:Id, so the signature KeyInfo can reference it.
        /// </summary>
        private static string CreateAndAppendBinarySecurityToken(
            XmlDocument doc,
            X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
            var bstId = "BST-" + Guid.NewGuid().ToString();
            var binarySecurityTokenXmlElement = doc.CreateElement("wsse",
                                                                  "BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var valueTypeXmlAttribute = doc.CreateAttribute("ValueType");
            valueTypeXmlAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            binarySecurityTokenXmlElement.Attributes.Append(valueTypeXmlAttribute);
            var encodingTypeXmlAttribute = doc.CreateAttribute("EncodingType");
            encodingTypeXmlAttribute.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            binarySecurityTokenXmlElement.Attributes.Append(encodingTypeXmlAttribute);

            var idXmlAttribute = doc.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            idXmlAttribute.Value = bstId;
            binarySecurityTokenXmlElement.Attributes.Append(idXmlAttribute);
            var xmlText = doc.CreateTextNode(Convert.ToBase64String(cert.Export(X509ContentType.Cert)));
            binarySecurityTokenXmlElement.AppendChild(xmlText);

            securityHeaderXmlElement.AppendChild(binarySecurityTokenXmlElement);


            return bstId;
        }
    }


    /// <summary>
    /// SignedXml subclass whose id lookup also finds attributes named Id in any namespace, such as
    /// the wsu:Id set by the send path.
    /// </summary>
    internal class CustomIdSignedXml : SignedXml
    {

        public CustomIdSignedXml(XmlDocument document) : base(document)
        { 
        }
        /// <summary>
        /// Local names tried, in order, after the base lookup fails.
        /// </summary>
        private static readonly string[] IdAttrs = new[] { "Id" };

        /// <summary>
        /// The base lookup is tried first; the fallback is used only when it returns null, and null
        /// is returned if neither finds a match.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            var elem = base.GetIdElement(doc, id);
            if (elem != null)
            {
                return elem;
            }

            foreach (var idAttr in IdAttrs)
            {
                // Matches any element with an attribute whose local name is Id and whose value
                // equals id, whatever its prefix. The id is placed inside double quotes in the
                // XPath, which suits the GUID-based ids created here.
                elem = doc.SelectSingleNode("//*[@*[local-name()='" + idAttr + "']=\"" + id + "\"]") as XmlElement;
                if (elem != null)
                {
                    break;
                }
            }

            return elem;

        }
    }

}
