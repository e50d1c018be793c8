/*
 * Holds contract settings (contract name, sender and receiver ids, and a reference number) and
 * loads them from an XML file with a fixed name whose root is PayNetContract. Read deserializes
 * that file into a temporary instance and copies its four values onto the current object, so
 * existing references to this object see the loaded values.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    /// <summary>
    /// Summary description for PayNetCoderSettings.
    /// </summary>
    [Serializable()]
    [XmlRoot("PayNetContract")]
    public class PayNetCoderSettings
    {
        string name;
        [XmlElement(ElementName = "ContractName")]
        public string CompanyName
        {
            get { return name; }
            set { name = value; }
        }

        string billerId;
        [XmlElement(ElementName = "SenderPid")]
        public string BillerId
        {
            get { return billerId; }
            set { billerId = value; }
        }

        string payerId;
        [XmlElement(ElementName = "ReceiverPidEBPPEmpfaenger")]
        public string PayerId
        {
            get { return payerId; }
            set { payerId = value; }
        }

        /// <summary>
        /// Stored as a long and mapped to the Reference element; it is 0 after Read when the
        /// element is missing.
        /// </summary>
        long transactions;
        [XmlElement(ElementName = "Reference")]
        public long TransactionId
        {
            get { return transactions; }
            set { transactions = value; }
        }

        #region public methods

        /// <summary>
        /// FileName is treated as a directory, and the fixed file name is appended after a
        /// backslash: C:\cfg reads C:\cfg\Belvara.EBPP.Contract.PayNet.xml. The return value is
        /// always 0. A missing file or malformed XML surfaces as an exception from the reader or
        /// the serializer instead.
        /// </summary>
        public int Read(string FileName)
        {
            PayNetCoderSettings sets = new PayNetCoderSettings();
            using ( TextReader stream = new StreamReader(FileName + "\\Belvara.EBPP.Contract.PayNet.xml") )
            {
                XmlSerializer s = new XmlSerializer(typeof(PayNetCoderSettings));
                sets = (PayNetCoderSettings)s.Deserialize(stream);
                BillerId = sets.BillerId;
                PayerId = sets.PayerId;
                CompanyName = sets.CompanyName;
                TransactionId = sets.TransactionId;
            }
            return 0;
        }
        #endregion
    }
}
