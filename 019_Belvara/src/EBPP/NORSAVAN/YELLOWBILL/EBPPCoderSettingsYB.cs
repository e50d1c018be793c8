/*
 * Holds the YellowBill contract settings and stores them as XML under a fixed file name inside a
 * given directory. Read deserializes a fresh instance and copies its four values into this one;
 * Write serializes this object. Both methods swallow every exception, so a missing or unreadable
 * file leaves the current values unchanged and reports nothing to the caller.
 */
using Sesam.Components;
using System;
using System.IO;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.YELLOWBILL
{
    /// <summary>
    /// The root element is YellowBillContract; BillerId and PayerId are written as BillerID and
    /// PayerID, the other properties under their own names.
    /// </summary>
    [XmlRoot("YellowBillContract")]
    [Serializable()]
    public class EBPPCoderSettingsYB:IEBPPCoderSettings
    {
        private string companyName;
        private string billerID;
        private string payerId;
        /// <summary>
        /// A new contract starts its transaction counter at 1.
        /// </summary>
        private long transactionId = 1;

        public string CompanyName
        {
            get { return companyName; }
            set
            {
                // A null assignment stores an empty string, so a deserialized missing value does
                // not become null through this setter.
                if (value == null)
                    companyName = "";
                else
                    companyName = value;
            }
        }

        [XmlElement("BillerID")]
        public string BillerId
        {
            get { return billerID; }
            set
            {
                if (value == null)
                    billerID = "";
                else
                    billerID = value;
            }
        }

        [XmlElement("PayerID")]
        public string PayerId
        {
            get { return payerId; }
            set
            {
                if (value == null)
                    payerId = "";
                else
                    payerId = value;
            }
        }

        public long TransactionId
        {
            get { return transactionId; }
            set { transactionId = value; }
        }

        /// <summary>
        /// FileName is a directory: "C:\Data" reads "C:\Data\Sesam.EBPP.Contract.YellowBill.xml".
        /// </summary>
        public int Read(string FileName)
        {
            EBPPCoderSettingsYB temp = new EBPPCoderSettingsYB();
            try
            {
                using (TextReader reader = new System.IO.StreamReader(FileName + "\\Sesam.EBPP.Contract.YellowBill.xml"))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(EBPPCoderSettingsYB));
                    temp = (EBPPCoderSettingsYB)serializer.Deserialize(reader);
                    // Values are copied through the setters, so null strings from the file become
                    // empty strings here as well.
                    BillerId = temp.BillerId;
                    PayerId = temp.PayerId;
                    CompanyName = temp.CompanyName;
                    TransactionId = temp.TransactionId;
                }
            }
            catch (Exception)
            {
            }
            // Returns 0 whether or not the read succeeded.
            return 0;
        }

        public void Write(string FileName)
        {
            try
            {
                // StreamWriter replaces any existing file of that name.
                using (TextWriter writer = new StreamWriter(FileName + "\\Sesam.EBPP.Contract.YellowBill.xml"))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(EBPPCoderSettingsYB));
                    serializer.Serialize(writer, this);
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
