/*
 * Reads PayNet XML files into the holder objects PayNetDoc, PayNetLog and PayNetBansta. Parse
 * opens the invoice through an EBPP container, falls back to the given file, and walks it once
 * with a forward-only XmlReader. It uses the name of the last element start tag seen to tell which
 * parent a child belongs to, and a sender/receiver switch at the BILLER end tag. ParseLog skips to
 * the Contents element and collects ids and signature statuses; ParseBansta reads ids,
 * confirmation references and status from a reply file. All three use createXMLReaderSettings and
 * turn exceptions inside their try blocks into a plain Exception with the same message.
 */
using System;
using System.IO ;
using System.Xml ;
using Belvara.Components ;
using Belvara.EBPP.NORSAVAN;
using Belvara.Tools;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    /// <summary>
    /// Summary description for PayNetParser.
    /// </summary>
    public class PayNetParser : IEBPPXmlWorker
    {
        public PayNetParser()
        {
        }

        #region ICreateEBPPEnvironment Member

        public IEBPPDocu Parse(string strFile, bool bCleanUpFiles)
        {
            PayNetDoc oInvoice = new PayNetDoc() ;
            // FunctionFlag stays "?" unless the element right after FUNCTION-FLAGS is one of the
            // three flags handled below.
            oInvoice.FunctionFlag = "?" ;

            // create container & get the home-dir off the container
            string invoiceXML = "" ;
            // The container is created before the try block, so its exceptions reach the caller
            // unwrapped and the cleanup in finally does not run for them.
            IEBPPContainer ebppCont = EBPPFormatProvider.CreateContainer(EBPP_Format.FORMAT_PAYNET, strFile, true);

            // The container's Invoice path is used only when that file exists; otherwise strFile
            // itself is parsed and the cleanup deletes nothing.
            if(File.Exists(ebppCont.Invoice))
                invoiceXML = ebppCont.Invoice ;
            else
                invoiceXML = strFile ;

            // True until the first BILLER end tag, and it never switches back, so every address
            // element after that tag fills the receiver fields. Example: a City element before
            // </BILLER> sets SenderCity, and one after it sets ReceiverCity.
            bool bSender = true;
			
            try
            {
                // configure the new XmlReader 
                XmlReaderSettings settings = createXMLReaderSettings();

                // Parse the file and displaySelected data element content.
                using ( XmlReader reader = XmlReader.Create( invoiceXML , settings ) )
                {
                    // Name of the last element start tag handled, set at the end of the Element
                    // case. Whitespace and text nodes leave it unchanged, so it stands for the
                    // parent of the next element. Example: with <IC-SENDER><Pid>41</Pid>, nName is
                    // "IC-SENDER" when Pid is reached, and SenderPid becomes "41".
                    string nName = "" ;
                    while ( reader.Read() )
                    {
                        switch ( reader.NodeType )
                        {
                            case XmlNodeType.Element:
                                if(reader.Name == "Pid")
                                {
                                    if(nName == "IC-SENDER")
                                        oInvoice.SenderPid = reader.ReadElementString();
                                    else if(nName == "IC-RECEIVER")
                                        oInvoice.ReceiverPid = reader.ReadElementString();
                                }
                                else if (reader.Name == "INVOICE")
                                {
                                    oInvoice.InvoiceType = reader.GetAttribute("Type");
                                }
                                else if (nName == "FUNCTION-FLAGS")
                                {
                                    // Only the first element after FUNCTION-FLAGS is tested,
                                    // because nName then becomes that element's name; a flag in
                                    // second place is not seen.
                                    if(reader.Name == "Confirmation-Flag")
                                        oInvoice.FunctionFlag = "Confirmation";
                                    else if(reader.Name == "Duplicate-Flag")
                                        oInvoice.FunctionFlag = "Duplicate";
                                    else if(reader.Name == "Cancellation-Flag")
                                        oInvoice.FunctionFlag = "Cancellation";
                                }
                                else if (reader.Name == "REFERENCE-DATE")
                                {
                                    // Steps from REFERENCE-DATE to its first child. The number is
                                    // read from there and, after MoveToContent skips any
                                    // whitespace, the date from the next element, parsed by
                                    // BelvaraTools.ParseTimeValueYMD. The element before
                                    // REFERENCE-DATE decides which fields receive them.
                                    reader.Read();
                                    if(nName == "MESSAGE-REFERENCE")
                                    {
                                        oInvoice.MessageReferenzNo = reader.ReadElementString();
                                        reader.MoveToContent();
                                        oInvoice.MessageReferenzDte = BelvaraTools.ParseTimeValueYMD(reader.ReadElementString());
                                    }
                                    else if(nName == "INVOICE-REFERENCE")
                                    {
                                        oInvoice.InvoiceReferenzNo = reader.ReadElementString();
                                        reader.MoveToContent();
                                        oInvoice.InvoiceReferenzDte = BelvaraTools.ParseTimeValueYMD(reader.ReadElementString());
                                    }
                                    else if(nName == "INVOICE-REJECTION")
                                    {
                                        oInvoice.InvoiceRejectionReferenzNo = reader.ReadElementString();
                                        reader.MoveToContent();
                                        oInvoice.InvoiceRejectionReferenzDte = BelvaraTools.ParseTimeValueYMD(reader.ReadElementString());
                                    }
                                }
                                else if (nName == "REJECTION-INFO")
                                {
                                    // The element right after the REJECTION-INFO start tag gives
                                    // the code and the following element gives the text, whatever
                                    // their names.
                                    oInvoice.InvoiceRejectionCode = reader.ReadElementString();
                                    reader.MoveToContent();
                                    oInvoice.InvoiceRejectionText = reader.ReadElementString();
                                }
                                else if (reader.Name == "Url")
                                {
                                    oInvoice.Url = reader.ReadElementString() ;
                                }
                                else if (reader.Name == "IC-Ref")
                                {
                                    oInvoice.ICRef = reader.ReadElementString();
                                }
                                else if(reader.Name == "Line-35")
                                {
                                    // Only the first Line-35 after NAME or STREET is stored: once
                                    // it is read, nName no longer holds NAME or STREET, so later
                                    // lines are passed over.
                                    if(nName == "NAME")
                                    {
                                        if(bSender==true)
                                            oInvoice.SenderName = reader.ReadElementString() ;
                                        else
                                            oInvoice.ReceiverName = reader.ReadElementString() ;
                                    }
                                    else if(nName == "STREET")
                                    {
                                        if(bSender==true)
                                            oInvoice.SenderStreet = reader.ReadElementString() ;
                                        else
                                            oInvoice.ReceiverStreet = reader.ReadElementString() ;
                                    }
                                }
                                else if(reader.Name == "City")
                                {
                                    if(bSender==true)
                                        oInvoice.SenderCity = reader.ReadElementString() ;
                                    else
                                        oInvoice.ReceiverCity = reader.ReadElementString() ;
                                }
                                else if(reader.Name == "Zip")
                                {
                                    if(bSender==true)
                                        oInvoice.SenderZip = reader.ReadElementString() ;
                                    else
                                        oInvoice.ReceiverZip = reader.ReadElementString() ;
                                }

                                // After a ReadElementString call the reader already stands past
                                // the consumed element, so nName then records the node that
                                // follows it, which is an empty name for whitespace.
                                nName = reader.Name ;
								
                                break;
                            case XmlNodeType.EndElement:
                                if(reader.Name == "BILLER") 
                                    bSender = false ;
								
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type, inner exception and stack
                // trace do not reach the caller.
                throw new Exception(e.Message);
            }
            finally
            {
                // Removes the whole folder holding the extracted invoice, even after a failed
                // parse, but only when the container file was used; when strFile was parsed
                // directly, nothing is deleted.
                if(bCleanUpFiles && invoiceXML != strFile)
                    Directory.Delete(Path.GetDirectoryName(invoiceXML), true) ;
            }
            return oInvoice ;
        }

        /// <summary>
        /// Deletes the parent folder of the given path with everything in it, not the path itself.
        /// Example: work/abc/inv.xml removes work/abc.
        /// </summary>
        public void cleanUpDirectory(string strDir)
        {
            // delts the direcotry containing the extracted files
            Directory.Delete(Path.GetDirectoryName(strDir), true);
        }

        public string DocType
        {
            get{ throw new Exception("The method or operation is not implemented.");}
        }

        public string FunctionFlag
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Shared by all three parse methods. With XmlResolver set to null no external DTD or
        /// entity is fetched. DtdProcessing.Parse lets a document with a DOCTYPE load and its
        /// internal entities expand instead of throwing, and no validation is done.
        /// </summary>
        public XmlReaderSettings createXMLReaderSettings()
        {
            // DDatei unser Kontrolle
            XmlReaderSettings retVal = new XmlReaderSettings();
            retVal.XmlResolver = null ;
            retVal.ValidationType = System.Xml.ValidationType.None ;
            retVal.DtdProcessing = System.Xml.DtdProcessing.Parse ; // bei Entities muss parse genommen werden
			
            return retVal ;
        }

        /// <summary>
        /// Expects the root element to hold sibling sections ahead of a Contents element.
        /// Everything before Contents is skipped whole, and the ids and statuses are then read from
        /// whatever follows, up to the end of the file.
        /// </summary>
        public IEBPPLog ParseLog(string strFile)
        {
            PayNetLog retVal = new PayNetLog() ;
            try
            {
                // configure the new XmlReader 
                XmlReaderSettings settings = createXMLReaderSettings();
				
                // Parse the file and displaySelected data element content.
                using ( XmlReader reader = XmlReader.Create( strFile , settings ) )
                {
                    reader.MoveToContent();
                    // <PayNetEbilling version="3.0">
                    reader.Read();
                    // <SignedPDFData>
                    // <SignedXMLData>
                    // <Contents>
                    while (reader.Read())
                    {
                        // If there is no Contents element, this loop runs to the end of the file
                        // and every field stays "".
                        if (reader.Name == "Contents")
                        {
                            break;
                        }
                        else
                        { 
                            // jump SignedPDF or/and SignedXMLData
                            reader.Skip();
                        }
                    }			  
                    reader.MoveToContent();
					
                    // Holds the Type of the last MessageVerification start tag; it decides whether
                    // the next SignatureVerification status is stored as the PDF or the XML one.
                    string strAtrib = "";
					
                    while ( reader.Read() )
                    {
                        // IRef
                        if (reader.Name == "IRef"){
                            retVal.IRef = reader.ReadElementString();
                        }
                        else if (reader.Name == "BillerId"){
                            // The attribute must be read before ReadElementString moves the reader
                            // past the element.
                            retVal.BillerIdAttribType = reader.GetAttribute("type");
                            retVal.BillerId = reader.ReadElementString();
                        }
                        else if (reader.Name == "PayerId"){
                            retVal.PayerId = reader.ReadElementString();
                        }
                        else if (reader.Name == "Biller"){
                            retVal.Biller = reader.ReadElementString();
                        }
                        else if (reader.Name == "Customer"){
                            retVal.Customer = reader.ReadElementString();
                        }
                        // Validieren der PDF
                        else if(reader.Name == "MessageVerification" && reader.NodeType == XmlNodeType.Element)
                        {
                            // The Element check keeps the MessageVerification end tag from
                            // overwriting the type, since GetAttribute on an end tag gives null.
                            strAtrib = reader.GetAttribute("Type");
                        }
                        else if(reader.Name == "SignatureVerification")
                        {
                            // strAtrib is compared in upper case, so "pdf" matches too. A
                            // MessageVerification without Type leaves strAtrib null, and ToUpper
                            // then throws, which ends the parse through the catch below.
                            if (strAtrib.ToUpper() == "PDF"){
                                retVal.SignatureVerificationStatusPDF = reader.GetAttribute("Status");
                            }
                            else if (strAtrib.ToUpper() == "XML:XML-FSCM-INVOICE-2003A"){
                                retVal.SignatureVerificationStatusXML = reader.GetAttribute("Status");
                            }
                            // Once cleared, a later SignatureVerification, or this element's own
                            // end tag, sets nothing until another MessageVerification supplies a
                            // type.
                            strAtrib = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return retVal;
        }

        public IBanstaLog ParseBansta(string strFile)
        {
            PayNetBansta retVal = new PayNetBansta() ;
            try
            {
                // configure the new XmlReader 
                XmlReaderSettings settings = createXMLReaderSettings();

                using ( XmlReader reader = XmlReader.Create( strFile , settings ) )
                {
                    string nName = "" ;
				
                    while ( reader.Read() )
                    {
                        if(reader.NodeType == XmlNodeType.Element)
                        {
                            // SENDER-GROUP
                            if(reader.Name == "Pid")
                            {   if(nName == "IC-SENDER")
                                    retVal.SenderPid = reader.ReadElementString();
                                else if(nName == "IC-RECEIVER")
                                    retVal.ReceiverPid = reader.ReadElementString();
                            }
                            else if (reader.Name.Contains("XML"))
                            {
                                // Any element whose name contains the substring XML,
                                // case-sensitively and in any position, is taken; a later one
                                // overwrites an earlier one.
                                retVal.BanstaType = reader.Name;
                            }
                            else if(reader.Name == "CONFIRMATION-HEADER")
                            {
                                // Reads on until the first Reference-No element. Read is called
                                // before bChange is tested, so one more node is consumed after the
                                // number is stored. With no Reference-No, this loop reads to the
                                // end of the file and the outer loop stops as well.
                                bool bChange = true;
                                while((reader.Read()) && (bChange != false))
                                {
                                    if(reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.Name == "Reference-No"){
                                            retVal.MessageReferenzNo = reader.ReadElementString();
                                            bChange = false;
                                        }
                                    }
                                }
                            } 
                            else if(reader.Name == "CONFIRMATION-STATUS")
                            {
                                bool bChange = true;
                                // Same pattern as the header loop: every IC-Ref before the first
                                // Reference-No overwrites MessageStatICRef, and Reference-No ends
                                // the loop.
                                while((reader.Read()) & (bChange != false))
                                {
                                    if(reader.NodeType == XmlNodeType.Element)
                                    {
                                        if (reader.Name == "IC-Ref"){
                                            retVal.MessageStatICRef = reader.ReadElementString();
                                        }
                                        else if (reader.Name == "Reference-No"){
                                            retVal.MessageStatNo = reader.ReadElementString();
                                            bChange = false;
                                        }
                                    }
                                }
                            }
                            else if(reader.Name == "MESSAGE-STATUS")
                            {
                                retVal.MessageStatCode = reader.GetAttribute("Status-Code");
                            }
                            else if(reader.Name == "Error-Text")
                            {
                                retVal.MessageStatText = reader.ReadElementString();
                            }
                            nName = reader.Name ;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return retVal;
        }

        public IXMLSignatureVerification readSignProtocol(string xmlFile)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
