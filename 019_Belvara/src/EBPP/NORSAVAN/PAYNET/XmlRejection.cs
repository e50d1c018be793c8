using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
   /// <summary>
   /// Definition der XML-Structur für die Ablehnungsnachricht XML-FSCM-REJECTION-2003A
   /// </summary>
   [System.Xml.Serialization.XmlRootAttribute("XML-FSCM-REJECTION-2003A",Namespace="",IsNullable=false)]
   public class XmlRejection
   {
      /// <summary>
      /// INTERCHANGE Nachrichtenkontrolle
      /// </summary>
      [XmlElement("INTERCHANGE")]
      public Interchange Interchange
      {
         get { return interch;  }
         set { interch = value; }
      }
      /// <summary>
      /// Created here so INTERCHANGE is always written. Setting it to null would drop the element.
      /// </summary>
      private Interchange interch = new Interchange();

      /// <summary>
      /// INVOICE-REJECTION     Ablehnung zu einer FSCM-Rechung
      /// </summary>
      [XmlElement("INVOICE-REJECTION")]
      public Rejection Rejection
      {
         get { return rej;  }
         set { rej = value; }
      }
      private Rejection rej = new Rejection();

   }  // XmlRejection

   /// <summary>
   /// Rejection    Ablehnung zu einer FSCM-Rechung
   /// </summary>
   public class Rejection
   {
      /// <summary>
      /// MESSAGE-REFERENCE
      /// </summary>
      [XmlElement("MESSAGE-REFERENCE")]
      public CommonReference MessageReference
      {
         get { return msgRef;  }
         set { msgRef = value; }
      }
      private CommonReference msgRef = new CommonReference();

      /// <summary>
      /// INVOICE-REFERENCE
      /// </summary>
      [XmlElement("INVOICE-REFERENCE")]
      public CommonReference InvoiceReference
      {
         get { return invRef; }
         set { invRef = value; }
      }
      private CommonReference invRef = new CommonReference();

      /// <summary>
      /// BILLER
      /// </summary>
      [XmlElement("BILLER")]
      public Biller Biller
      {
         get { return bil;  }
         set { bil = value; }
      }
      private Biller bil = new Biller();

      /// <summary>
      /// PAYER, FSTXT114 bis FSTXT124
      /// </summary>
      [XmlElement("PAYER")]
      public Payer Payer
      {
         get { return pay;  }
         set { pay = value; }
      }
      private Payer pay = new Payer();

      /// <summary>
      /// REJECTIONINFO
      /// </summary>
      [XmlElement("REJECTION-INFO")]
      public RejectionInfo Info
      {
         get { return info;  }
         set { info = value; }
      }
      private RejectionInfo info = new RejectionInfo();
   } // Rejection

   /// <summary>
   /// Ablehnungsinformation
   /// </summary>
   public class RejectionInfo
   {
      /// <summary>
      /// Reject Code
      /// </summary>
      [XmlElement("Rejection-Code")]
      public string Code
      {
         get { return code; }
         set { code = value; }
      }
      /// <summary>
      /// Code and Text default to empty strings, so Rejection-Code and Rejection-Text are always
      /// written, possibly empty.
      /// </summary>
      private string code = "";

      /// <summary>
      /// Reject Text
      /// </summary>
      [XmlElement("Rejection-Text")]
      public string Text
      {
         get { return text;  }
         set { text = value; }
      }
      private string text = "";
   }
}
