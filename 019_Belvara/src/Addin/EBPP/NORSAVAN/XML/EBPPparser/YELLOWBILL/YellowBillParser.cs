/*
 * Reads a YellowBill invoice into a PayNetDoc with XmlDocument and XPath instead of a streaming
 * reader. Parse picks the layout from the document. When Envelope/Body/DeliveryInfo/BillerID is
 * present it reads the envelope form, using the PartyType paths and eBillAccountID when
 * Header/Version is exactly "2.0" and the older paths otherwise. Without that node it reads the
 * RGXML form. readSignProtocol passes the signature check to YBXMLSignatureVerification.
 */
using System;
using System.IO;
using System.Xml;
using Belvara.Components;
using Belvara.EBPP.NORSAVAN;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL
{
    public class YellowBillParser : IEBPPXmlWorker
    {
        public YellowBillParser()
        {
        }

        #region IEBPPEnvironment Member

        public IEBPPDocu Parse(string strFile, bool bCleanUpFiles)
        {
            // Only ids, names, type and document id are set here; FunctionFlag stays "?", and
            // dates and addresses keep PayNetDoc's defaults.
            PAYNET.PayNetDoc oInvoice = new PAYNET.PayNetDoc();
            oInvoice.FunctionFlag = "?" ;

            // create container & get the home-dir off the container
            IEBPPContainer ebppCont = EBPPFormatProvider.CreateContainer(EBPP_Format.FORMAT_YELLOWBILL, strFile, true);
			
            string invoiceXML = "" ;

            try
            {
                // Falling back to strFile means an input with no extracted invoice file is parsed
                // directly.
                if(File.Exists(ebppCont.Invoice))
                    invoiceXML = ebppCont.Invoice;
                else
                    invoiceXML = strFile;

                XmlDocument ebppDoc = new XmlDocument();
                ebppDoc.Load(invoiceXML);

                // get version from Xml-Node <Envelope/Header/Version>
                string strYBVersion = ebppDoc.SelectSingleNode("//Envelope/Header/Version")?.InnerText;

                // The presence of this node alone selects the envelope layout; an RGXML file has
                // no such path and falls to the else branch.
                XmlNode xNode = ebppDoc.SelectSingleNode("//Envelope/Body/DeliveryInfo/BillerID");
                if(xNode != null)
                {
                    // YB 2.0
                    oInvoice.SenderPid = xNode.InnerText;

                    // A missing Version node gives null through ?., which fails this test, so such
                    // files, and any version other than "2.0" such as "2.1", use the older element
                    // paths.
                    if (strYBVersion == "2.0")
                    {
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/DeliveryInfo/eBillAccountID");
                        // Missing nodes store null, not the empty string PayNetDoc starts with.
                        oInvoice.ReceiverPid = (xNode != null) ? xNode.InnerText : null;
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/SenderParty/PartyType/Address/GivenName");
                        oInvoice.SenderName = (xNode != null) ? xNode.InnerText : null;
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/GivenName");
                        oInvoice.ReceiverName = (xNode != null) ? xNode.InnerText : null;
                    }
                    else
                    {
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/PaymentData/EBillAccountID");
                        oInvoice.ReceiverPid = (xNode != null) ? xNode.InnerText : null;
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/SenderParty/Address/GivenName");
                        oInvoice.SenderName = (xNode != null) ? xNode.InnerText : null;
                        xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/ReceiverParty/Address/GivenName");
                        oInvoice.ReceiverName = (xNode != null) ? xNode.InnerText : null;
                    }

                    // DocumentType and DocumentID use the same paths in both envelope versions.
                    xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/DocumentType");
                    oInvoice.InvoiceType = (xNode != null) ? xNode.InnerText : null;
                    xNode = ebppDoc.SelectSingleNode("//Envelope/Body/Bill/Header/DocumentID");
                    oInvoice.InvoiceReferenzNo = (xNode != null) ? xNode.InnerText : null;
                }
                else
                {
                    // YB 1.2.1

                    oInvoice.SenderPid = ((xNode = ebppDoc.SelectSingleNode("//RGXML/DeliveryInfo/BillerID")) != null) ? xNode.InnerText : null;
                    // Each line assigns xNode inside its own condition and reads it in the same
                    // expression. This layout reads no receiver name, so ReceiverName keeps its
                    // initial value.
                    oInvoice.ReceiverPid = ((xNode = ebppDoc.SelectSingleNode("//RGXML/PaymentData/EBillAccountID")) != null) ? xNode.InnerText : null;
                    oInvoice.InvoiceType = ((xNode = ebppDoc.SelectSingleNode("//RGXML/Bill/Header/DocumentType")) != null) ? xNode.InnerText : null;
                    oInvoice.SenderName = ((xNode = ebppDoc.SelectSingleNode("//RGXML/Bill/Header/SenderParty/Address/GivenName")) != null) ? xNode.InnerText : null;
                    oInvoice.InvoiceReferenzNo = ((xNode = ebppDoc.SelectSingleNode("//RGXML/Bill/Header/DocumentID")) != null) ? xNode.InnerText : null;
                }
            }
            catch(Exception ex)
            {
                // Parse errors reach the caller, as in PayNetParser.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Deletes the whole directory holding the extracted invoice file; the input file's
                // directory is kept. With bCleanUpFiles set this also runs after a failed load.
                if(bCleanUpFiles && invoiceXML != strFile)
                    Directory.Delete(Path.GetDirectoryName(invoiceXML), true);
            }
            return oInvoice ;
        }

        public void cleanUpDirectory(string strDir)
        {
            // Removes the parent folder of strDir with all its contents, the same as
            // PayNetParser.cleanUpDirectory.
            Directory.Delete(Path.GetDirectoryName(strDir), true);
        }

        public string DocType
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public string FunctionFlag
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public IEBPPLog ParseLog(string strFile)
        {
            // No log is read for YellowBill; every call returns null.
            return null;
        }

        public IBanstaLog ParseBansta(string strFile)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IXMLSignatureVerification readSignProtocol(string xmlFile)
        {
            // The verifier is returned even when the file is missing or the check failed, so
            // callers must read isValid. Null comes back only if readSignProtocol throws, and
            // YBXMLSignatureVerification catches its own exceptions.
            IXMLSignatureVerification ret = new YBXMLSignatureVerification();
            try
            {
                ret.readSignProtocol(xmlFile);
            }
            catch(Exception)
            {
                return null;
            }
            return ret;
        }

        #endregion
    }
}
