/*
 * Carries the header data of one electronic invoice: sender and receiver ids, names and addresses,
 * invoice type, function flag, message, invoice and rejection references with their dates, a URL
 * and an IC-Ref. PayNetParser.Parse and YellowBillParser.Parse both create it, set FunctionFlag to
 * "?" first and then fill whichever properties their format provides. Each property only reads or
 * writes its backing field. Both parsers hand it back typed as IEBPPDocu.
 */
using Belvara.Tools;

namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    /// <summary>
    /// Summary description for PayNetDoc.
    /// </summary>
    internal class PayNetDoc : Belvara.Components.IEBPPDocu
    {
        public PayNetDoc()
        {
        }

        #region IEBPPDocu Member

        /// <summary>
        /// String fields start as "", but YellowBillParser writes null into those whose node it
        /// cannot find, so a reader may get either "" or null for a value that was not present.
        /// </summary>
        private string strSenderPid="";
        private string strReceiverPid="";
        /// <summary>
        /// PayNetParser takes this from the Type attribute of INVOICE, which gives null when the
        /// attribute is absent; YellowBillParser takes the DocumentType text.
        /// </summary>
        private string strInvoiceType="";
        /// <summary>
        /// Both parsers set "?" first; PayNetParser then replaces it with Confirmation, Duplicate
        /// or Cancellation when the element right after FUNCTION-FLAGS is the matching flag, and
        /// YellowBillParser leaves it at "?".
        /// </summary>
        private string strFunctionFlag="";
        /// <summary>
        /// Backs MessageReferenzNo. PayNetParser reads it as the first child of a REFERENCE-DATE
        /// that directly follows MESSAGE-REFERENCE.
        /// </summary>
        private string strMessageReferenz="";
        /// <summary>
        /// Stays DateTime.MinValue when no reference date was read.
        /// </summary>
        private System.DateTime dteMessageReferenz;
        private string strInvoiceReferenzNo="";
        /// <summary>
        /// Like the message date, this and the rejection date stay DateTime.MinValue unless
        /// PayNetParser finds the matching REFERENCE-DATE; YellowBillParser sets no dates at all.
        /// </summary>
        private System.DateTime dteInvoiceReferenz;
        private string strInvoiceRejectionReferenzNo="";
        private System.DateTime dteInvoiceRejectionReferenz;
        /// <summary>
        /// The code and text come from the two elements that directly follow a REJECTION-INFO start
        /// tag, code first.
        /// </summary>
        private string strInvoiceRejectionCode="";
        private string strInvoiceRejectionText="";
        private string strUrl="";
        /// <summary>
        /// PayNetParser overwrites this at each IC-Ref element it reaches, so the last one read is
        /// kept.
        /// </summary>
        private string strICRef = "";

        /// <summary>
        /// Sender and receiver fields come in pairs: PayNetParser fills the sender side until the
        /// first BILLER end tag and the receiver side after it.
        /// </summary>
        private string strSenderName="";
        /// <summary>
        /// YellowBillParser's RGXML layout reads no receiver name, so in that case this keeps its
        /// initial value.
        /// </summary>
        private string strReceiverName="";
        private string strSenderStreet="";
        private string strReceiverStreet="";
        private string strSenderCity="";
        private string strReceiverCity="";
        /// <summary>
        /// City and Zip do not depend on the preceding element, so the last such element on each
        /// side of the BILLER end tag wins.
        /// </summary>
        private string strSenderZip="";
        private string strReceiverZip="";
		
        public string SenderPid
        {
            get
            {
                return this.strSenderPid;
            }
            set
            {
                this.strSenderPid = value;
            }
        }

        public string ReceiverPid
        {
            get
            {
                return this.strReceiverPid;
            }
            set
            {
                this.strReceiverPid = value;
            }
        }

        public string InvoiceType
        {
            get
            {
                return this.strInvoiceType;
            }
            set
            {
                this.strInvoiceType = value;
            }
        }

        public string FunctionFlag
        {
            get
            {
                return this.strFunctionFlag;
            }
            set
            {
                this.strFunctionFlag = value;
            }
        }

        public string MessageReferenzNo
        {
            get
            {
                return this.strMessageReferenz;
            }
            set
            {
                this.strMessageReferenz = value;
            }
        }

        public System.DateTime MessageReferenzDte
        {
            get
            {
                return this.dteMessageReferenz;
            }
            set
            {
                this.dteMessageReferenz = value;
            }
        }

        public string InvoiceReferenzNo
        {
            get
            {
                return this.strInvoiceReferenzNo;
            }
            set
            {
                this.strInvoiceReferenzNo = value;
            }
        }

        public System.DateTime InvoiceReferenzDte
        {
            get
            {
                return this.dteInvoiceReferenz;
            }
            set
            {
                this.dteInvoiceReferenz = value;
            }
        }

        public string InvoiceRejectionReferenzNo
        {
            get
            {
                return this.strInvoiceRejectionReferenzNo;
            }
            set
            {
                this.strInvoiceRejectionReferenzNo = value;
            }
        }

        public System.DateTime InvoiceRejectionReferenzDte
        {
            get
            {
                return this.dteInvoiceRejectionReferenz;
            }
            set
            {
                this.dteInvoiceRejectionReferenz = value;
            }
        }

        public string InvoiceRejectionCode
        {
            get
            {
                return this.strInvoiceRejectionCode;
            }
            set
            {
                this.strInvoiceRejectionCode = value;
            }
        }

        public string InvoiceRejectionText
        {
            get
            {
                return this.strInvoiceRejectionText;
            }
            set
            {
                this.strInvoiceRejectionText = value;
            }
        }

        public string Url
        {
            get
            {
                return this.strUrl;
            }
            set
            {
                this.strUrl = value;
            }
        }

        public string ICRef
        {
            get
            {
                return this.strICRef;
            }
            set
            {
                this.strICRef = value;
            }
        }

        public string SenderName
        {
            get
            {
                return this.strSenderName;
            }
            set
            {
                this.strSenderName = value;
            }
        }

        public string ReceiverName
        {
            get
            {
                return this.strReceiverName;
            }
            set
            {
                this.strReceiverName = value;
            }
        }

        public string SenderStreet
        {
            get
            {
                return this.strSenderStreet;
            }
            set
            {
                this.strSenderStreet = value;
            }
        }

        public string ReceiverStreet
        {
            get
            {
                return this.strReceiverStreet;
            }
            set
            {
                this.strReceiverStreet = value;
            }
        }

        public string SenderCity
        {
            get
            {
                return this.strSenderCity;
            }
            set
            {
                this.strSenderCity = value;
            }
        }

        public string ReceiverCity
        {
            get
            {
                return this.strReceiverCity;
            }
            set
            {
                this.strReceiverCity = value;
            }
        }

        public string SenderZip
        {
            get
            {
                return this.strSenderZip;
            }
            set
            {
                this.strSenderZip = value;
            }
        }

        public string ReceiverZip
        {
            get
            {
                return this.strReceiverZip;
            }
            set
            {
                this.strReceiverZip = value;
            }
        }

        #endregion
    }
}
