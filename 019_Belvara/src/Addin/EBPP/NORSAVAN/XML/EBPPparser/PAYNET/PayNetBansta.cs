/*
 * Holds the values PayNetParser.ParseBansta reads from a status reply file: sender and receiver
 * Pid, the name of the element giving the reply type, two reference numbers, an IC-Ref, and the
 * status code and error text. Each property only reads or writes its own private string, with no
 * checks, so the parser fills the object one field at a time as its reader walks the file.
 */
namespace Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET
{
    /// <summary>
    /// Summary description for PayNetBansta.
    /// </summary>
    public class PayNetBansta : Belvara.Components.IBanstaLog
    {
        /// <summary>
        /// Every field starts as an empty string, so a value the parser never meets reads back as
        /// "" rather than null.
        /// </summary>
        private string strSenderPid = "";
        private string strReceiverPid = "";
        private string strBanstaType = "";
        /// <summary>
        /// Set from the first Reference-No after CONFIRMATION-HEADER, while strMessageStatNo comes
        /// from the first one after CONFIRMATION-STATUS.
        /// </summary>
        private string strMessageReferenzNo = "";
        private string strMessageStatNo = "";
        private string strMessageStatICRef = "";
        /// <summary>
        /// ParseBansta fills this from the Status-Code attribute through XmlReader.GetAttribute,
        /// which yields null when the attribute is missing, so this field can end up null.
        /// </summary>
        private string strMessageStatCode = "";
        private string strMessageStatText = "";

        public PayNetBansta()
        {
        }
		

        #region IBanstaLog Member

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

        public string BanstaType
        {
            get
            {
                return this.strBanstaType;
            }
            set
            {
                this.strBanstaType = value;
            }
        }

        public string MessageReferenzNo
        {
            get
            {
                return this.strMessageReferenzNo;
            }
            set
            {
                this.strMessageReferenzNo = value;
            }
        }

        public string MessageStatNo
        {
            get
            {
                return this.strMessageStatNo;
            }
            set
            {
                this.strMessageStatNo = value;
            }
        }

        public string MessageStatICRef
        {
            get
            {
                return this.strMessageStatICRef;
            }
            set
            {
                this.strMessageStatICRef = value;
            }
        }

        public string MessageStatCode
        {
            get
            {
                return this.strMessageStatCode;
            }
            set
            {
                this.strMessageStatCode = value;
            }
        }

        public string MessageStatText
        {
            get
            {
                return this.strMessageStatText;
            }
            set
            {
                this.strMessageStatText = value;
            }
        }

        #endregion
    }
}
