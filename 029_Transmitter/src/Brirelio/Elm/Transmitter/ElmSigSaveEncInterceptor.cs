/*
 * Rewrites outgoing SOAP messages of a WCF channel with a hand-built WS-Security header, and
 * decrypts and checks incoming replies. On send, OnSend loads the message into an XmlDocument and
 * drops the binding's own security header. SignXml then adds a timestamp, a binary security token
 * and an RSA-SHA1 signature over the timestamp and the Body, and EncryptXml can encrypt the Body
 * content under a fresh AES-256 key wrapped for the service certificate. In offline mode the
 * result is only written to the request file and sending stops with OfflineException. On receive,
 * when a client certificate is set, the reply's key reference is rewritten to issuer and serial,
 * the Body is decrypted, and faults or missing encryption become exceptions.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Diagnostics;
using System.Text;

using Brirelio.Elm.Transmitter.MessageInterceptor;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Keeps its settings in readonly fields set once by the constructor, so Clone can build an
    /// equal interceptor from them.
    /// </summary>
    class ElmSigSaveEncInterceptor : ChannelMessageInterceptor 
    {
        /// <summary>
        /// Object identifier of the X.509 subject key identifier extension, used as the lookup key
        /// in cert.Extensions when building a KeyIdentifier reference.
        /// </summary>
        protected const string SKI_OID = "2.5.29.14";
        /// <summary>
        /// When false, OnSend signs and encrypts the message, optionally saves it, and then throws
        /// instead of letting the message go out.
        /// </summary>
        private readonly bool Online;
        /// <summary>
        /// Only together with a non-empty file name does OnSend write the finished request document
        /// to disk.
        /// </summary>
        private readonly bool LogMessages;
        private readonly string RequestFilename;
        private readonly string ResponseFilename;
        /// <summary>
        /// Signs outgoing messages with its private key; its issuer and serial number also replace
        /// the key reference in replies before decryption.
        /// </summary>
        private readonly X509Certificate2 ClientCertificate;
        /// <summary>
        /// Its public RSA key wraps the AES key of each encrypted request, and its subject key
        /// identifier names that key in the EncryptedKey.
        /// </summary>
        private readonly X509Certificate2 ServiceCertificate;
        private ProtectionLevel ProtectionLevel;


        /// <summary>
        /// Stores every argument as given; the certificates are kept by reference, so clones share
        /// the same certificate objects.
        /// </summary>
        public ElmSigSaveEncInterceptor(ProtectionLevel ProtectionLevel, bool Online, bool LogMessages, string RequestFilename, string ResponseFilename, X509Certificate2 ClientCertificate, X509Certificate2 ServiceCertificate)
        {
            this.ProtectionLevel = ProtectionLevel;
            this.Online = Online;
            this.LogMessages = LogMessages;
            this.RequestFilename = RequestFilename;
            this.ResponseFilename = ResponseFilename;
            this.ClientCertificate = ClientCertificate;
            this.ServiceCertificate = ServiceCertificate;
        }

        /// <summary>
        /// Write message to memory stream and XmlDocument
        /// </summary>
        /// <param name="message"></param>
        [DebuggerNonUserCode()]
        public override void OnSend(ref Message message)
        {            
            // A WCF Message can be written only once, so it is serialized here into a buffer and
            // later replaced by a message rebuilt from the edited document.
            MemoryStream Stream = new MemoryStream();
            XmlTextWriter Writer = new XmlTextWriter(Stream, Encoding.UTF8);
            message.WriteMessage(Writer);
            Writer.Flush();
            Stream.Position = 0;
            // PreserveWhitespace keeps the serialized layout unchanged, so the text that is signed
            // matches the text that is sent.
            var tempdoc = new XmlDocument() { PreserveWhitespace = true };
            tempdoc.Load(Stream);

            //remove original security header that has been created from binding configuration
            RemoveOrigSecurityHeader(tempdoc);

            // Stays null when ProtectionLevel is None; that is also the one case where no
            // encryption branch runs, so EncryptXml never receives a null header.
            XmlElement xmlSecurityHeader = null;
            if (this.ProtectionLevel != System.Net.Security.ProtectionLevel.None)
            {
                // The new wsse:Security element goes under the first soap Header, which the
                // envelope must contain, and SignXml fills it with timestamp, token and signature.
                xmlSecurityHeader = tempdoc.CreateElement("wsse", "Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                ((XmlElement)tempdoc.DocumentElement.GetElementsByTagName("Header", "http://schemas.xmlsoap.org/soap/envelope/")[0]).AppendChild(xmlSecurityHeader);
                SignXml(tempdoc, this.ClientCertificate, xmlSecurityHeader);
            }

            // Offline, the Body is encrypted before saving, so the request file holds the
            // encrypted message that would have been sent.
            if (!this.Online && this.ProtectionLevel == ProtectionLevel.EncryptAndSign)
            {
                EncryptXml(tempdoc, this.ServiceCertificate, xmlSecurityHeader);
            }

            // For online sends this save runs before encryption, so the file keeps the signed but
            // still readable request.
            if (this.LogMessages && !string.IsNullOrEmpty(this.RequestFilename))
            {
                Save(tempdoc, ref message);
            }

            if (!this.Online)
            {
                // Offline mode ends every send here, after the optional save; callers must expect
                // OfflineException rather than a reply.
                throw new OfflineException("Offline mode. Abort sending.");                
            }
            else
            {
                // Online encryption happens only after the save above, and only for
                // EncryptAndSign; Sign alone sends a signed but unencrypted Body.
                if (this.ProtectionLevel == ProtectionLevel.EncryptAndSign)
                {
                    EncryptXml(tempdoc, this.ServiceCertificate, xmlSecurityHeader);
                }

                // The message is rebuilt from the document text with no size limit, keeping the
                // original SOAP version, and replaces the caller's message through the ref
                // parameter.
                Message encMessage = Message.CreateMessage(new XmlTextReader(new StringReader(tempdoc.OuterXml)), Int32.MaxValue, message.Version);
                message = encMessage;
            }                      

        }

        [DebuggerNonUserCode()]
        public override void OnReceive(ref Message message)
        {
            // All reply handling goes through this one call, which leaves the message untouched
            // when no client certificate is set.
            ModifySecurityTokenReference(ref message);
        }

        public override ChannelMessageInterceptor Clone()
        {
            // Passes the current field values back to the constructor; the certificates are the
            // same instances, not copies.
            return new ElmSigSaveEncInterceptor(this.ProtectionLevel, this.Online, this.LogMessages, this.RequestFilename, this.ResponseFilename, this.ClientCertificate, this.ServiceCertificate);
        }

        [DebuggerNonUserCode()]
        private void SaveMessage(ref Message message, string filename) 
        {
            // Does nothing unless logging is on and a file name is given; the file is recreated,
            // replacing any earlier content.
            if (this.LogMessages && !string.IsNullOrEmpty(filename))
            {
                MemoryStream Stream = new MemoryStream();
                XmlTextWriter Writer = new XmlTextWriter(Stream, Encoding.UTF8);
                message.WriteMessage(Writer);
                Writer.Flush();
                Stream.Position = 0;
                
                FileStream File = new FileStream(filename, FileMode.Create);
                // MemoryStream.WriteTo copies the whole buffer without moving Position, so the
                // stream is still at 0 when it is read again below.
                Stream.WriteTo(File);
                File.Flush();
                File.Close();

                // The original message was consumed by WriteMessage, so a new one read from the
                // same buffer takes its place.
                Message encMessage = Message.CreateMessage(new XmlTextReader(Stream), Int32.MaxValue, message.Version);
                message = encMessage;
            }            
        }

        private void ModifySecurityTokenReference(ref System.ServiceModel.Channels.Message message)
        {
            // Without a client certificate there is nothing to look up or decrypt, so the reply
            // passes on unchanged.
            if (this.ClientCertificate != null)
            {
                MemoryStream Stream = new MemoryStream();
                XmlTextWriter Writer = new XmlTextWriter(Stream, Encoding.UTF8);
                message.WriteMessage(Writer);
                Writer.Flush();
                Stream.Position = 0;
                var tempdoc = new XmlDocument() { PreserveWhitespace = true };
                tempdoc.Load(Stream);

                XmlNamespaceManager nm = new XmlNamespaceManager(tempdoc.NameTable);
                nm.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                nm.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
                nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                nm.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
                nm.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");

                // Only an EncryptedKey directly inside wsse:Security in the SOAP header is
                // considered; a reply without one skips the rewrite.
                XmlNode xmlKeyInfoNode = tempdoc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey/ds:KeyInfo", nm);

                if (xmlKeyInfoNode != null)
                {
                    XmlNode xmlSecurityTokenReferenceNode = xmlKeyInfoNode.SelectSingleNode("wsse:SecurityTokenReference", nm);
                    // The KeyIdentifier found under the reply's SecurityTokenReference is the node
                    // that gets replaced by issuer-and-serial data.
                    XmlNode xmlKeyIdentifierNode = xmlSecurityTokenReferenceNode.SelectSingleNode("wsse:KeyIdentifier", nm);

                    XmlElement xmlX509Data = tempdoc.CreateElement("ds", "X509Data", "http://www.w3.org/2000/09/xmldsig#");
                    XmlElement xmlX509IssuerSerial = tempdoc.CreateElement("ds", "X509IssuerSerial", "http://www.w3.org/2000/09/xmldsig#");
                    XmlElement xmlX509IssuerName = tempdoc.CreateElement("ds", "X509IssuerName", "http://www.w3.org/2000/09/xmldsig#");
                    xmlX509IssuerName.InnerText = this.ClientCertificate.Issuer;
                    XmlElement xmlX509SerialNumber = tempdoc.CreateElement("ds", "X509SerialNumber", "http://www.w3.org/2000/09/xmldsig#");
                    // The certificate serial is a hex string and is written in decimal; for
                    // example a serial of 0A1F becomes 2591. A serial longer than 16 hex digits
                    // overflows Int64 and makes Parse throw.
                    xmlX509SerialNumber.InnerText = Int64.Parse(this.ClientCertificate.SerialNumber, System.Globalization.NumberStyles.HexNumber).ToString();
                    xmlX509Data.AppendChild(xmlX509IssuerSerial);
                    xmlX509IssuerSerial.AppendChild(xmlX509IssuerName);
                    xmlX509IssuerSerial.AppendChild(xmlX509SerialNumber);
                    // After this swap the KeyInfo names the client certificate by issuer and
                    // serial, which is the form testSOAPFault reshapes for EncryptedXml to resolve
                    // to a certificate.
                    xmlSecurityTokenReferenceNode.ReplaceChild(xmlX509Data, xmlKeyIdentifierNode);
                }

                // Runs on the edited document, so decryption and fault detection see the rewritten
                // key reference.
                testSOAPFault(tempdoc);

                // Rebuilt from the edited text because the incoming message was consumed when it
                // was written to the buffer.
                Message encMessage = Message.CreateMessage(new XmlTextReader(new StringReader(tempdoc.OuterXml)), Int32.MaxValue, message.Version);
                message = encMessage;
            }
        }

        /// <summary>
        /// Decrypts an encrypted reply in place, strips the encryption elements, and then turns a
        /// SOAP fault or a missing encryption into an exception. Without an EncryptedKey it only
        /// runs the checks.
        /// </summary>
        private void testSOAPFault(XmlDocument doc)
        {
            XmlNamespaceManager nm = new XmlNamespaceManager(doc.NameTable);
            nm.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            nm.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nm.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nm.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
            nm.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
            nm.AddNamespace("sdst", "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes");

            XmlNode xmlEncKeyNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:EncryptedKey", nm);

            // Records whether the reply carried an EncryptedKey; the last check uses it to reject
            // plain replies when EncryptAndSign is required.
            var isEncrypted = true;

            if (xmlEncKeyNode != null)
            {
                //remove signature certificate to avoid parsing problems with other SW certificates
                XmlNode xmlX509DataNode = xmlEncKeyNode.SelectSingleNode(".//ds:X509Data", nm);
                // The X509Data sits in SecurityTokenReference inside KeyInfo, so its grandparent
                // is the KeyInfo element.
                XmlNode xmlX509DataParentNode = xmlX509DataNode.ParentNode.ParentNode;
                // RemoveAll clears the KeyInfo's children and attributes, then X509Data is put
                // back as its only child, so KeyInfo directly holds X509Data for
                // EncryptedKey.LoadXml.
                xmlX509DataParentNode.RemoveAll();
                xmlX509DataParentNode.AppendChild(xmlX509DataNode);

                //Decrypt body
                XmlNode xmlBodyNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/e:EncryptedData", nm);

                if (xmlBodyNode != null)
                {
                    EncryptedKey encKey = new EncryptedKey();
                    encKey.LoadXml((XmlElement)xmlEncKeyNode);
                    EncryptedXml xenc = new EncryptedXml(doc);
                    // DecryptEncryptedKey uses the KeyInfo built above to find the certificate
                    // whose private key unwraps the symmetric key bytes.
                    var keyPass = xenc.DecryptEncryptedKey(encKey);

                    EncryptedData encData = new EncryptedData();
                    encData.LoadXml((XmlElement)xmlBodyNode);
                    // The algorithm is chosen by substring of the EncryptionMethod URI; for
                    // example an aes256-cbc URI contains "aes". The match is case-sensitive, and
                    // any other value throws.
                    string algorithm = encData.EncryptionMethod.KeyAlgorithm;
                    SymmetricAlgorithm symAlg = null;

                    if (algorithm.Contains("aes"))
                    {
                        symAlg = SymmetricAlgorithm.Create("AES");
                    }
                    else if (algorithm.Contains("tripledes"))
                    {
                        symAlg = SymmetricAlgorithm.Create("TripleDES");
                    }
                    else
                    {
                        throw new Exception("Illegal encryption algorithm");
                    }

                    // Assigning the unwrapped key also fixes the key size; for AES, 32 key bytes
                    // give AES-256.
                    symAlg.Key = keyPass;

                    var decryptedBody = xenc.DecryptData(encData, symAlg);
                    // ReplaceData swaps the EncryptedData element for the decrypted content, so
                    // the Body again holds the plain payload.
                    xenc.ReplaceData((XmlElement)xmlBodyNode, decryptedBody);
                }


                //remove encrypted key to obtain original SSASS test message 
                var xmlSecurityNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security", nm);

                // Removing the EncryptedKey, and the ReferenceList if there is one, leaves a
                // header shaped like an unencrypted reply for the checks and for later processing.
                xmlSecurityNode.RemoveChild(xmlEncKeyNode);

                var xmlRefListNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/e:ReferenceList", nm);

                if (xmlRefListNode != null)
                {
                    xmlSecurityNode.RemoveChild(xmlRefListNode);
                }
            }
            else 
            {
                isEncrypted = false;
            }            

            //test if fault exists
            XmlNode xmlSigNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/wsse:Security/ds:Signature", nm);
            // The fault is looked for in an unqualified detail element under soapenv:Fault,
            // followed by the SalaryDeclarationFault element in the service types namespace.
            XmlNode xmlFaultNode = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/soapenv:Fault/detail/sdst:SalaryDeclarationFault", nm);
            // A fault without a signature is raised as a typed FaultException carrying the fault
            // parsed from its XML; a signed fault falls through and no exception is thrown.
            if (xmlFaultNode != null && xmlSigNode == null)
            {
                throw new FaultException<SalaryDeclarationFaultType>(ElmUtils.GetSalaryDeclarationFault(xmlFaultNode.OuterXml));
            }
            else if (!isEncrypted && xmlFaultNode == null && this.ProtectionLevel == ProtectionLevel.EncryptAndSign) {
                // Plain replies with no fault are refused when EncryptAndSign is required; the
                // message text is in German and says the Body part was not encrypted.
                throw new MessageSecurityException("Der erforderliche Nachrichtenteil \"Body\", \"http://schemas.xmlsoap.org/soap/envelope/\" war nicht verschlüsselt.");
            }
        }

        protected void Save(XmlDocument Doc, ref Message message)
        {
            // Writes the whole document to RequestFilename with no XML declaration encoding,
            // replacing any existing file; the message argument is not read.
            XmlTextWriter XmlFile = new XmlTextWriter(this.RequestFilename, null);
            Doc.WriteTo(XmlFile);
            XmlFile.Close();
        }
        protected void RemoveOrigSecurityHeader(XmlDocument Doc)
        {            
            // Only the first wsse:Security element anywhere under the envelope is removed, which
            // clears the way for the header built in OnSend.
            XmlNodeList nl = Doc.DocumentElement.GetElementsByTagName("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            if (nl != null && nl.Count > 0)
            {
                XmlNode OldSecureNode = nl[0];
                OldSecureNode.ParentNode.RemoveChild(OldSecureNode);
            }
        }

        /// <summary>
        /// Must run after SignXml, because the signature digest covers the plain Body. The Body
        /// content is then encrypted and the wrapped key is added to the given security header.
        /// </summary>
        protected static void EncryptXml(XmlDocument Doc, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
          
            // Marks the security header with mustUnderstand="1" using the SOAP 1.1 envelope
            // namespace under the prefix s.
            var mustUnderstandAttr = Doc.CreateAttribute("s", "mustUnderstand", "http://schemas.xmlsoap.org/soap/envelope/");
            mustUnderstandAttr.Value = "1";
            securityHeaderXmlElement.Attributes.Append(mustUnderstandAttr);

            // The GUID-based Id links the EncryptedData to the ReferenceList of the EncryptedKey
            // built below.
            string enc_data = "ED-" + Guid.NewGuid();
            var nodeToSign = (XmlElement)Doc.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            //Encrypt the content of the signed xml                    
            var encAlg = new AesManaged() { KeySize = 256, Mode = CipherMode.CBC };


            //encrypt data
            var encXml = new EncryptedXml(Doc);
            // The true argument encrypts only the content of Body, so the Body element and its
            // wsu:Id attribute stay in place.
            byte[] encryptedBodyValue = encXml.EncryptData(nodeToSign, encAlg, true);
            var encData = new EncryptedData()
            {
                Id = enc_data,
                Type = "http://www.w3.org/2001/04/xmlenc#Content",
                EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#aes256-cbc"),
            };
                
            encData.CipherData.CipherValue = encryptedBodyValue;
                

            //encrypt key
            var encKey = new EncryptedKey();
            // The true argument selects RSA-OAEP padding, which matches the rsa-oaep-mgf1p method
            // recorded two lines below; the cast requires an RSA public key in the certificate.
            byte[] encryptedKey = EncryptedXml.EncryptKey(encAlg.Key, (RSACryptoServiceProvider)cert.PublicKey.Key, true); 
            encKey.CipherData = new CipherData(encryptedKey);
            encKey.EncryptionMethod = new EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p");

            encKey.KeyInfo = new KeyInfo();
            // The service certificate is named by its subject key identifier inside a
            // wsse:SecurityTokenReference.
            var keyInfoNode = new KeyInfoNode(createSecurityTokenReference(Doc, cert));

            encKey.KeyInfo.AddClause(keyInfoNode);


            DataReference dataReference = new DataReference(enc_data);
            encKey.ReferenceList.Add(dataReference);

                
            XmlNode importedEncKeyNode = Doc.ImportNode(encKey.GetXml(), true);
            // Prepended so the EncryptedKey comes before the timestamp, token and signature
            // already in the header.
            securityHeaderXmlElement.PrependChild(importedEncKeyNode);

            ////append encrypted body content
            EncryptedXml.ReplaceElement(nodeToSign, encData, true);

        }

        /// <summary>
        /// Adds, in this order, a timestamp, the signing certificate as a BinarySecurityToken, a
        /// wsu:Id on Body and finally the signature, which signs both the timestamp and the Body.
        /// </summary>
        protected static void SignXml(XmlDocument Doc, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
            //Sign the XML message            
            string timestampID = createAndAppendTimestamp(Doc, securityHeaderXmlElement);

            string securityTokenReferenceURI = createAndAppendBinarySecurityToken(Doc, cert, securityHeaderXmlElement);

            string signReferenceURI = appendWsuIdToBody(Doc);

            // The subclass is needed so references to wsu:Id values resolve during
            // ComputeSignature.
            CustomIdSignedXml signedXml = new CustomIdSignedXml(Doc);

            // The client certificate must carry its private key, because it is the signing key
            // here.
            signedXml.SigningKey = cert.PrivateKey;

            signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            //default signature algorithm provided by .net is incompatible with brirelio
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            // The signature's KeyInfo points to the BinarySecurityToken by its wsu:Id instead of
            // embedding the certificate again.
            KeyInfoClause keyInfoClause = new KeyInfoNode(createSecurityTokenReference(Doc, securityTokenReferenceURI));
            signedXml.KeyInfo.AddClause(keyInfoClause);

            Reference timestampReference = new Reference();
            // Each reference uses exclusive canonicalization, so namespace declarations inherited
            // from the envelope do not change the digests.
            var timestampTransform = new XmlDsigExcC14NTransform();
            timestampReference.AddTransform(timestampTransform);
            timestampReference.Uri = "#" + timestampID;

            Reference envelopeReference = new Reference();
            var envelopeTransform = new XmlDsigExcC14NTransform();
            envelopeReference.AddTransform(envelopeTransform);
            envelopeReference.Uri = "#" + signReferenceURI;

            signedXml.AddReference(timestampReference);
            signedXml.AddReference(envelopeReference);

            signedXml.ComputeSignature();

            XmlElement xmlDigitalSignature = signedXml.GetXml();
            // The signature is imported into the envelope and appended after the timestamp and
            // token, as the last child of the header at this point.
            securityHeaderXmlElement.AppendChild(Doc.ImportNode(xmlDigitalSignature, true));            
        }

        private static string appendWsuIdToBody(XmlDocument Doc)
        {
            // Each call creates a new GUID-based Id, which the signature reference uses as
            // "#Body-...".
            string signReferenceURI = "Body-" + Guid.NewGuid();
            var bodyXmlElement = (XmlElement)Doc.DocumentElement.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            var wsuIdAttr = Doc.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            wsuIdAttr.Value = signReferenceURI;
            bodyXmlElement.Attributes.Append(wsuIdAttr);
            return signReferenceURI;
        }

        private static string createAndAppendTimestamp(XmlDocument Doc, XmlElement securityHeaderXmlElement)
        {
            string timestampID = "Timestamp-" + Guid.NewGuid();
            var timestampXmlElement = Doc.CreateElement("wsu", "Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            var wsuIdAttr = Doc.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            wsuIdAttr.Value = timestampID;
            timestampXmlElement.Attributes.Append(wsuIdAttr);
            securityHeaderXmlElement.AppendChild(timestampXmlElement);

            var createdXmlElement = Doc.CreateElement("wsu", "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            // Local time is used, so RoundtripKind writes the value with the local UTC offset.
            var created = DateTime.Now;
            var createdValue = Doc.CreateTextNode(XmlConvert.ToString(created, XmlDateTimeSerializationMode.RoundtripKind));
            createdXmlElement.AppendChild(createdValue);
            timestampXmlElement.AppendChild(createdXmlElement);

            var expiresXmlElement = Doc.CreateElement("wsu", "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            // Expires is Created plus 30 minutes, in the same local-offset form.
            var expiresValue = Doc.CreateTextNode(XmlConvert.ToString(created.AddMinutes(30), XmlDateTimeSerializationMode.RoundtripKind));
            expiresXmlElement.AppendChild(expiresValue);
            timestampXmlElement.AppendChild(expiresXmlElement);
            return timestampID;
        }
        /// <summary>
        /// Builds a KeyIdentifier reference holding the certificate's subject key identifier in
        /// Base64, with the X509SubjectKeyIdentifier value type.
        /// </summary>
        private static XmlElement createSecurityTokenReference(XmlDocument Doc, X509Certificate2 cert)
        {
            var securityTokenReferenceXmlElement = Doc.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            //add <wsse:KeyIdentifier>CARZkNGGpIeTBwfZb7zWLtyEZwI=</wsse:KeyIdentifier>
            var keyIdentifierXmlElement = Doc.CreateElement("wsse", "KeyIdentifier", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            securityTokenReferenceXmlElement.AppendChild(keyIdentifierXmlElement);
            var valueTypeAttr = Doc.CreateAttribute("ValueType");
            valueTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509SubjectKeyIdentifier";
            keyIdentifierXmlElement.Attributes.Append(valueTypeAttr);
            var encodingTypeAttr = Doc.CreateAttribute("EncodingType");
            encodingTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            keyIdentifierXmlElement.Attributes.Append(encodingTypeAttr);

            var subjectKeyIdentifier = cert.Extensions[SKI_OID] as X509SubjectKeyIdentifierExtension;
            // When the certificate has no SKI extension, one is computed from its public key, so a
            // KeyIdentifier is still written.
            if (subjectKeyIdentifier == null)
            {
                subjectKeyIdentifier = new X509SubjectKeyIdentifierExtension(cert.PublicKey, false);
            }

            //remove first two bytes of subject key identifier due to ELM.net agent compatibility issues
            byte[] skiByte = subjectKeyIdentifier.RawData.Skip(2).ToArray();
            // RawData is the DER octet string, so for a 20-byte identifier the two skipped bytes
            // are its tag and length, and the remaining 20 bytes encode to 28 Base64 characters.
            var encodedKeyIdentifier = Doc.CreateTextNode(Convert.ToBase64String(skiByte));
            keyIdentifierXmlElement.AppendChild(encodedKeyIdentifier);


            return securityTokenReferenceXmlElement;
        }
        /// <summary>
        /// Builds a direct Reference whose URI points to the wsu:Id of a BinarySecurityToken in the
        /// same header, typed as an X509v3 token.
        /// </summary>
        private static XmlElement createSecurityTokenReference(XmlDocument Doc, string securityTokenReferenceURI)
        {
            //<wsse:SecurityTokenReference><wsse:Reference ValueType="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3" URI="#BST-5a95309d-c55b-4aff-b42d-d3c1c2bace76"/></wsse:SecurityTokenReference></KeyInfo>
            var securityTokenReferenceXmlElement = Doc.CreateElement("wsse", "SecurityTokenReference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var referenceXmlElement = Doc.CreateElement("wsse", "Reference", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var uriAttr = Doc.CreateAttribute("URI");
            uriAttr.Value = "#" + securityTokenReferenceURI;
            referenceXmlElement.Attributes.Append(uriAttr);
            var valueTypeAttr = Doc.CreateAttribute("ValueType");
            valueTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            referenceXmlElement.Attributes.Append(valueTypeAttr);
            securityTokenReferenceXmlElement.AppendChild(referenceXmlElement);
            return securityTokenReferenceXmlElement;
        }

        /// <summary>
        /// Embeds the DER-encoded certificate in Base64 and returns its generated wsu:Id, which the
        /// signature's KeyInfo then references.
        /// </summary>
        private static string createAndAppendBinarySecurityToken(XmlDocument Doc, X509Certificate2 cert, XmlElement securityHeaderXmlElement)
        {
            string securityTokenReferenceURI = "BST-" + Guid.NewGuid();
            var binarySecurityTokenXmlElement = Doc.CreateElement("wsse", "BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            var valueTypeAttr = Doc.CreateAttribute("ValueType");
            valueTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
            binarySecurityTokenXmlElement.Attributes.Append(valueTypeAttr);
            var encodingTypeAttr = Doc.CreateAttribute("EncodingType");
            encodingTypeAttr.Value = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
            binarySecurityTokenXmlElement.Attributes.Append(encodingTypeAttr);
            var wsuIdAttr = Doc.CreateAttribute("wsu", "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            wsuIdAttr.Value = securityTokenReferenceURI;
            binarySecurityTokenXmlElement.Attributes.Append(wsuIdAttr);
            

            var encodedCertificate = Doc.CreateTextNode(Convert.ToBase64String(cert.Export(X509ContentType.Cert)));
            binarySecurityTokenXmlElement.AppendChild(encodedCertificate);
            securityHeaderXmlElement.AppendChild(binarySecurityTokenXmlElement);
            return securityTokenReferenceURI;
        }        
    }

    /// <summary>
    /// SignedXml whose id lookup also accepts namespaced Id attributes such as wsu:Id, which
    /// SignXml puts on the timestamp and the Body.
    /// </summary>
    class CustomIdSignedXml : SignedXml
    {
        public CustomIdSignedXml(XmlDocument doc) : base(doc) { }

        private static readonly string[] idAttrs = new string[] { "Id" };
        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            // The base lookup is tried first; it matches only Id attributes without a namespace,
            // so a wsu:Id reaches the query below.
            var elem = base.GetIdElement(doc, id);
            if (elem != null)
                return elem;

            foreach (var attr in idAttrs)
            {
                // Matches the first element with any attribute whose local name is Id and whose
                // value equals the reference id; null is returned when none matches.
                elem = doc.SelectSingleNode("//*[@*[local-name()='" + attr + "']=\"" + id + "\"]") as XmlElement;
                if (elem != null)
                    break;
            }

            return elem;
        }
    }

}
