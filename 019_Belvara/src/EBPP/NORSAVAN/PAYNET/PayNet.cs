/*
 * Defines the object model that XmlSerializer maps to and from an XML-FSCM-CONFIRMATION-2003A
 * document. XmlConfirmation is the root and holds an INTERCHANGE part and a CONFIRMATION. The
 * confirmation nests a header (message reference, sender, receiver and duplicate flag) and a
 * status (original message and status code). Every nested object field except the error info
 * starts as a new instance, so a freshly built confirmation serializes its full element tree and
 * callers can set nested values without null checks. No code here serializes anything; a caller
 * passes an XmlConfirmation to an XmlSerializer.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    #region public classes
    /// <summary>
    /// Summary description for Confirmation.
    /// </summary>
	[XmlRoot("XML-FSCM-CONFIRMATION-2003A", Namespace="", IsNullable=false)]
    public class XmlConfirmation
	{
		Interchange interch = new Interchange();
        [XmlElement("INTERCHANGE")]
        public Interchange Interchange
        {
            get{ return interch; }
            set{ interch = value; }
        }
       
        Confirmation conf = new Confirmation();
        [XmlElement("CONFIRMATION")]
		public Confirmation Confirmation
		{
			get{ return conf; }
			set{ conf = value; }
		}
	}

    /// <summary>
    /// Summary description for Confirmation.
    /// </summary>
    public class Confirmation
    {
		/// <summary>
		/// Starts as an empty string rather than null, so the Confirmed-Message-Flow attribute is
		/// always written; XmlSerializer leaves out an attribute whose value is null.
		/// </summary>
		string msgFlow = "";
		[XmlAttribute("Confirmed-Message-Flow")]
		public string MessageFlow
		{
			get{ return msgFlow; }
			set{ msgFlow = value; }
		}               
        
        ConfirmationHeader header = new ConfirmationHeader();
        [XmlElement("CONFIRMATION-HEADER")]
        public ConfirmationHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        ConfirmationStatus status = new ConfirmationStatus();
		[XmlElement("CONFIRMATION-STATUS")]
		public ConfirmationStatus Status
		{
			get { return status; }
			set { status = value; }
		}
    }
    /// <summary>
    /// Summary description for ConfirmationHeader.
    /// </summary>
    public class ConfirmationHeader
    {
		/// <summary>
		/// Backing flag for the Duplicate-Flag element. IsDuplicate itself is ignored by the
		/// serializer; the Duplicate property below is what is read and written.
		/// </summary>
		private bool isDupl;
		[XmlIgnore]
		public bool IsDuplicate
		{
			get{ return isDupl; }
			set{ isDupl = value; }
		}
		/// <summary>
		/// Turns the flag into element presence. When IsDuplicate is true the getter returns a
		/// placeholder object, so a Duplicate-Flag element is written; when false it returns null
		/// and the element is left out. On reading, any Duplicate-Flag element sets the flag to
		/// true. If the element is absent the setter is never called, so the flag keeps its default
		/// of false.
		/// </summary>
		[XmlElement("Duplicate-Flag")]
		public object Duplicate
		{
			get{ if(isDupl) return new object(); else return null; }
			set{ if(value!=null) isDupl = true; else isDupl = false; }
		}
		
        CommonReference msgRef = new CommonReference();
        [XmlElement("MESSAGE-REFERENCE")]
        public CommonReference MessageReference
        {
            get { return msgRef; }
            set { msgRef = value; }
        }
		
		MsgSenderReceiver sender = new MsgSenderReceiver();
		[XmlElement("MESSAGE-SENDER")]
		public MsgSenderReceiver Sender
		{
			get { return sender; }
			set { sender = value; }
		}

		MsgSenderReceiver receiver = new MsgSenderReceiver();
		[XmlElement("MESSAGE-RECEIVER")]
		public MsgSenderReceiver Receiver
		{
			get { return receiver; }
			set { receiver = value; }
		}

	}
    /// <summary>
    /// Summary description for ConfirmationStatus.
    /// </summary>
    public class ConfirmationStatus
    {
        OriginalMessage orgMsg = new OriginalMessage();
        [XmlElement("ORIGINAL-MESSAGE")]
        public OriginalMessage OriginalMessage
        {
            get { return orgMsg; }
            set { orgMsg = value; }
        }

        MessageStatus msgStatus = new MessageStatus();
        [XmlElement("MESSAGE-STATUS")]
        public MessageStatus MessageStatus
        {
            get { return msgStatus; }
            set { msgStatus = value; }
        }
    }

    /// <summary>
    /// Überprüft, ob Nachricht zugestellt wurde.
    /// </summary>
    public class MessageStatus
    {
		private string code = "";
		[XmlAttribute("Status-Code")]
		public string Code
		{
			get{ return code; }
			set{ code = value; }
		}

		/// <summary>
		/// Unlike the other members, the error starts as null. ERROR-INFO is emitted only when a
		/// caller assigns it, and it stays null after reading a document that has no such element.
		/// </summary>
		private ErrorInfo error;
		[XmlElement("ERROR-INFO")]
		public ErrorInfo Error
		{
			get{ return error; }
			set{ error = value; }
		}
    }
    #endregion
}
