/*
 * Reads a signature verification protocol file with XmlDocument and keeps two results: the text of
 * its first SignatureVerificationProtocol/Verification node, and whether that node's State
 * attribute equals OK in any letter case.
 */
using System;
using System.Xml;
using System.IO;
using Belvara.Components;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL
{
    /// <summary>
    /// Reads the signature verification protocol of a YellowBill invoice.
    /// </summary>
    class YBXMLSignatureVerification : IXMLSignatureVerification
    {
        string strSigProtokoll = "";
        /// <summary>
        /// Starts false and changes only when a Verification node with attributes is found. A
        /// missing file or node leaves the previous result, so a reused instance keeps its old
        /// state and text.
        /// </summary>
        bool xmlIsValid;

        #region IXMLSignatureVerification Member

        public bool readSignProtocol(string xmlFile)
        {
            // read signature verification protocoll
			
            try
            {
                if(File.Exists(xmlFile))
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(xmlFile);
                    System.Xml.XmlNode n;
                    n = xDoc.SelectSingleNode("//SignatureVerificationProtocol/Verification");
                    if(n != null)
                    {
                        this.strSigProtokoll = n.InnerText;
                        // retrieve node-attributes
                        XmlAttributeCollection attribs = n.Attributes;
                        // If attributes exist but none is named State, the indexer gives null, the
                        // Value access throws, and the catch below only writes the exception to
                        // the console.
                        if(attribs.Count > 0)
                        {
                            if(attribs["State"].Value.ToUpper() == "OK")
                            {
                                this.xmlIsValid = true;
                            }
                            else
                            {
                                this.xmlIsValid = false;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return this.xmlIsValid;
        }

        /// <summary>
        /// Hands out the whole stored protocol text in one call and returns false every time.
        /// </summary>
        public bool getNextMsg(out string strMessage)
        {
            strMessage = strSigProtokoll;
            return false;
        }

        public bool isValid
        {
            get
            {
                return this.xmlIsValid;
            }
        }
		
        #endregion
    }
}
