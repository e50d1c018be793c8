/*
 * Builds a PayNet rejection message from a parsed PayNet document, serializes it as XML into a
 * temporary file and returns that file's path. The sender and receiver of the incoming document
 * swap roles, so the rejection goes back to whoever issued the invoice. One rejection object lives
 * in a field and is refilled on each call, so values from an earlier call remain wherever this
 * call does not overwrite them.
 */
using Sesam.Components;
using System;
using Belvara.EBPP.NORSAVAN.PAYNET;
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    public class RejectionCreatorPayNet : IEBPPXmlRejectionXML
    {
        private XmlRejection rejectionObj = new XmlRejection();
        private PayNetDoc payNetDoc;
        private string strTmpFileName = "";

        public string createXmlRejectionFile(string rejectionText, IEBPPDocu docu)
        {
            // The cast throws InvalidCastException when docu is another IEBPPDocu type; only a
            // null docu reaches the empty-string return.
            payNetDoc = (PayNetDoc)docu;
            if (payNetDoc == null)
            {
                // An empty string tells the caller that no file was written.
                return "";
            }

            // GetTempFileName creates an empty .tmp file. The Replace changes only the string, so
            // the XML goes to a second file: "tmpAB12.tmp" becomes "tmpAB12.PNOUT.S".
            strTmpFileName = System.IO.Path.GetTempFileName();
            strTmpFileName = strTmpFileName.Replace(".tmp", ".PNOUT.S");

            // Roles are swapped: the original receiver becomes the interchange sender, and the
            // original sender becomes the receiver and the biller.
            rejectionObj.Interchange.Sender.Pid = payNetDoc.ReceiverPid;
            rejectionObj.Interchange.Receiver.Pid = payNetDoc.SenderPid;
            rejectionObj.Interchange.Reference = payNetDoc.ICRef;

            rejectionObj.Rejection.MessageReference.ReferenceDate.ReferenceNo = payNetDoc.MessageReferenzNo;
            rejectionObj.Rejection.MessageReference.ReferenceDate.Date.Value = payNetDoc.MessageReferenzDte;
            rejectionObj.Rejection.MessageReference.ReferenceDate.Date.Format = "CCYYMMDD";

            rejectionObj.Rejection.InvoiceReference.ReferenceDate.ReferenceNo = payNetDoc.InvoiceRejectionReferenzNo;
            rejectionObj.Rejection.InvoiceReference.ReferenceDate.Date.Value = payNetDoc.InvoiceRejectionReferenzDte;
            rejectionObj.Rejection.InvoiceReference.ReferenceDate.Date.Format = "CCYYMMDD";

            rejectionObj.Rejection.Biller.PartyId.Pid = payNetDoc.SenderPid;

            rejectionObj.Rejection.Payer.PartyId.PartyId = payNetDoc.ReceiverPid;
            rejectionObj.Rejection.Payer.NameAddress.Name.Text = payNetDoc.ReceiverName;
            rejectionObj.Rejection.Payer.NameAddress.Street.Lines[0] = payNetDoc.ReceiverStreet;
            rejectionObj.Rejection.Payer.NameAddress.City = payNetDoc.ReceiverCity;
            rejectionObj.Rejection.Payer.NameAddress.Zip = payNetDoc.ReceiverZip;

            rejectionObj.Rejection.Biller.NameAddress.Name.Text = payNetDoc.SenderName;
            rejectionObj.Rejection.Biller.NameAddress.Street.Lines[0] = payNetDoc.SenderStreet;
            rejectionObj.Rejection.Biller.NameAddress.City = payNetDoc.SenderCity;
            rejectionObj.Rejection.Biller.NameAddress.Zip = payNetDoc.SenderZip;

            rejectionObj.Rejection.Info.Code = "??? wie generieren ??? ";
            rejectionObj.Rejection.Info.Text = rejectionText;

            // The using block closes the writer, so the file is complete before its path is
            // returned.
            using (System.IO.TextWriter writer = new System.IO.StreamWriter(strTmpFileName))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlRejection));
                xmlSerializer.Serialize(writer, rejectionObj);
            }

            return strTmpFileName;
        }
    }
}
