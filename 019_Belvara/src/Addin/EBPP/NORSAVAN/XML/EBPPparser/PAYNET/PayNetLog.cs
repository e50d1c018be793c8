/*
 * Holds what PayNetParser.ParseLog reads from the Contents part of a PayNet e-billing file: the
 * IRef, biller and payer ids, the biller id's type attribute, the biller and customer values, and
 * the PDF and XML signature verification statuses. The backing strings are public fields as well
 * as properties, and each property only reads or writes its own field.
 */
namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    /// <summary>
    /// Summary description for PayNetLog.
    /// </summary>
    public class PayNetLog : Belvara.Components.IEBPPLog
    {
        /// <summary>
        /// All fields start as "". ParseLog overwrites a field each time it meets the matching
        /// element, so a repeated element leaves the last value.
        /// </summary>
        public string strIRef="";
        public string strBillerId="";
        public string strPayerId="";
        public string strBiller="";
        public string strCustomer="";
        /// <summary>
        /// Comes from the lowercase type attribute of BillerId, and is null when that attribute is
        /// absent.
        /// </summary>
        public string strBillerIdAttribType="";
        /// <summary>
        /// Set from the Status attribute of a SignatureVerification whose preceding
        /// MessageVerification had Type PDF in any letter case; the XML status is set the same way
        /// for the XML type.
        /// </summary>
        public string strSignatureVerificationStatusPDF="";
        public string strSignatureVerificationStatusXML="";

        public PayNetLog()
        {
        }

        #region IPayNetLog Member

        public string IRef
        {
            get
            {
                return this.strIRef;
            }
            set
            {
                this.strIRef = value;
            }
        }

        public string BillerId
        {
            get
            {
                return this.strBillerId;
            }
            set
            {
                this.strBillerId = value;
            }
        }

        public string PayerId
        {
            get
            {
                return this.strPayerId;
            }
            set
            {
                this.strPayerId = value;
            }
        }

        public string Biller
        {
            get
            {
                return this.strBiller;
            }
            set
            {
                this.strBiller = value;
            }
        }

        public string Customer
        {
            get
            {
                return this.strCustomer;
            }
            set
            {
                this.strCustomer = value;
            }
        }

        public string BillerIdAttribType
        {
            get
            {
                return this.strBillerIdAttribType;
            }
            set
            {
                this.strBillerIdAttribType = value;
            }
        }

        public string SignatureVerificationStatusPDF
        {
            get
            {
                return this.strSignatureVerificationStatusPDF;
            }
            set
            {
                this.strSignatureVerificationStatusPDF = value;
            }
        }

        public string SignatureVerificationStatusXML
        {
            get
            {
                return this.strSignatureVerificationStatusXML;
            }
            set
            {
                this.strSignatureVerificationStatusXML = value;
            }
        }
		
        #endregion
    }
}
