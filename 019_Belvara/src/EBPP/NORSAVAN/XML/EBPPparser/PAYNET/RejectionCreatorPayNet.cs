using Sesam.Components;
using System;
using Belvara.EBPP.NORSAVAN.PAYNET;
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    public class RejectionCreatorPayNet : IEBPPXmlRejectionXML
    {
        private XmlRejection recjectionObj = new XmlRejection();
        private PayNetDoc payNetDoc;
        private string strTmpFileName = "";

        public string createXmlRejectionFile(string rejectionText, IEBPPDocu docu)
        {
            payNetDoc = (PayNetDoc)docu;
            if (payNetDoc == null)
            {
                return "";
            }

            strTmpFileName = System.IO.Path.GetTempFileName();
            strTmpFileName = strTmpFileName.Replace(".tmp", ".PNOUT.S");

            recjectionObj.Interchange.Sender.Pid = payNetDoc.ReceiverPid;
            recjectionObj.Interchange.Receiver.Pid = payNetDoc.SenderPid;
            recjectionObj.Interchange.Reference = payNetDoc.ICRef;

            recjectionObj.Rejection.MessageReference.ReferenceDate.ReferenceNo = payNetDoc.MessageReferenzNo;
            recjectionObj.Rejection.MessageReference.ReferenceDate.Date.Value = payNetDoc.MessageReferenzDte;
            recjectionObj.Rejection.MessageReference.ReferenceDate.Date.Format = "CCYYMMDD";

            recjectionObj.Rejection.InvoiceReference.ReferenceDate.ReferenceNo = payNetDoc.InvoiceRejectionReferenzNo;
            recjectionObj.Rejection.InvoiceReference.ReferenceDate.Date.Value = payNetDoc.InvoiceRejectionReferenzDte;
            recjectionObj.Rejection.InvoiceReference.ReferenceDate.Date.Format = "CCYYMMDD";

            recjectionObj.Rejection.Biller.PartyId.Pid = payNetDoc.SenderPid;

            recjectionObj.Rejection.Payer.PartyId.PartyId = payNetDoc.ReceiverPid;
            recjectionObj.Rejection.Payer.NameAddress.Name.Text = payNetDoc.ReceiverName;
            recjectionObj.Rejection.Payer.NameAddress.Street.Lines[0] = payNetDoc.ReceiverStreet;
            recjectionObj.Rejection.Payer.NameAddress.City = payNetDoc.ReceiverCity;
            recjectionObj.Rejection.Payer.NameAddress.Zip = payNetDoc.ReceiverZip;

            recjectionObj.Rejection.Biller.NameAddress.Name.Text = payNetDoc.SenderName;
            recjectionObj.Rejection.Biller.NameAddress.Street.Lines[0] = payNetDoc.SenderStreet;
            recjectionObj.Rejection.Biller.NameAddress.City = payNetDoc.SenderCity;
            recjectionObj.Rejection.Biller.NameAddress.Zip = payNetDoc.SenderZip;

            recjectionObj.Rejection.Info.Code = "??? wie generieren ??? ";
            recjectionObj.Rejection.Info.Text = rejectionText;

            using (System.IO.TextWriter writer = new System.IO.StreamWriter(strTmpFileName))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlRejection));
                xmlSerializer.Serialize(writer, recjectionObj);
            }

            return strTmpFileName;
        }
    }
}
