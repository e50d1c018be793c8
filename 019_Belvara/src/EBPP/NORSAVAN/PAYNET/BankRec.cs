/*
 * Defines the XmlSerializer-mapped classes for parts of an invoice: quantity prices, allowances
 * and charges, the summary with its amounts, taxes and texts, and the nested payment terms down to
 * a single payment period. PaymentPeriod is the only class with logic. It stores three flags as
 * booleans but reads and writes them as fixed code values in XML attributes. XML names come from
 * the XmlAttribute, XmlElement and XmlText markers, so renaming a property leaves the XML
 * unchanged but editing a marker changes it. String fields start as empty strings and are written
 * even when never set, while most class-typed members start null and are left out.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
   /// <summary>
   /// FSTXT150 Z 7 [Unit,Decimal Pos]
   /// </summary>
   public class QuantityPrice
   {
      /// <summary>
      /// Type and Unit start as empty strings, so XmlSerializer writes them as empty attributes
      /// instead of leaving them out; only a null value omits them.
      /// </summary>
      [XmlAttribute("Type")]
      public string Type
      {
         get { return type;  }
         set { type = value; }
      }
      private string type = "";

      [XmlAttribute("Units")]
      public string Unit
      {
         get { return unit;  }
         set { unit = value; }
      }
      private string unit = "";

      /// <summary>
      /// The decimal is written as the element's text, and XmlSerializer formats it with the
      /// invariant culture, so 2.5 appears as 2.5 whatever the machine's locale.
      /// </summary>
      [XmlText]
      public decimal Value
      {
         get { return value;  }
         set { this.value = value; }
      }
      private decimal value;
   } // QuantityPrice

   /// <summary>
   /// Allowance/Charge
   /// </summary>
   public class AllowanceCharge
   {
      #region Attribute

      /// <summary>
      /// Starts empty, so the Type attribute is always present unless it is set to null.
      /// </summary>
      [XmlAttribute("Type")]
      public string Type
      {
         get { return type; }
         set { type = value; }
      }
      private string type = "";

      #endregion // Attribute

      /// <summary>
      /// SERVICE-CODE FSTXT151 AN 3
      /// </summary>
      [XmlElement("Service-Code")]
      public ServiceCode ServiceCode
      {
         get { return code; }
         set { code = value; }
      }
      /// <summary>
      /// ServiceCode, ServiceText, both amounts and Tax all start null, so each element is left out
      /// of the XML until it is assigned.
      /// </summary>
      private ServiceCode code;

      /// <summary>
      /// SERVICE-TEXT FSTXT111
      /// </summary>
      [XmlElement("SERVICE-TEXT")]
      public Line32 ServiceText
      {
         get { return text; }
         set { text = value; }
      }
      private Line32 text;

      /// <summary>
      /// ALC-PERCENT FSTXT161 N 15 [Decimal Pos]
      /// </summary>
      [XmlElement("ALC-Percent")]
      public string Percentage
      {
         get {  return perc; }
         set { perc = value; }
      }
      /// <summary>
      /// Kept as a string, so the caller chooses the number format and decimal places; the empty
      /// default is written as an empty ALC-Percent element.
      /// </summary>
      private string perc = "";
 
      /// <summary>
      /// ALC-AMOUNT FSTXT130
      /// </summary>
      [XmlElement("ALC-AMOUNT")]
      public ExtendedAmount AlcAmount
      {
         get { return alcBetrag;  }
         set { alcBetrag = value; }
      }
      private ExtendedAmount alcBetrag;

      /// <summary>
      /// ALC-BASE-AMOUNT FSTXT139
      /// </summary>
      [XmlElement("ALC-BASE-AMOUNT")]
      public ExtendedAmount AlcBaseAmount
      {
         get { return alcBaseBetrag;  }
         set { alcBaseBetrag = value; }
      }
      /// <summary>
      /// AlcAmount and AlcBaseAmount are independent objects; nothing here computes one from the
      /// other or from Percentage.
      /// </summary>
      private ExtendedAmount alcBaseBetrag;

      /// <summary>
      /// TAX FSTXT170
      /// </summary>
      [XmlElement("TAX")]
      public Tax Tax
      {
         get { return tax;  }
         set { tax = value; }
      }
      private Tax tax;
   }  // AllowanceCharge

   /// <summary>
   /// SERVICE-CODE FSTXT151 AN 3
   /// </summary>
   public class ServiceCode
   {
      #region Attribute

      /// <summary>
      /// FSTXT151 TYPE
      /// </summary>
      [XmlAttribute("Type")]
      public string Type
      {
	      get { return type;   }
         set { type = value; }
      }
      /// <summary>
      /// This is the only member, so the Service-Code element carries just a Type attribute and no
      /// content.
      /// </summary>
      private string type = "";

      #endregion // Attribute
   } // ServiceCode

   /// <summary>
   /// Summary
   /// </summary>
   public class Summary
   {
      /// <summary>
      /// INVOICE-AMOUNT
      /// </summary>
      [XmlElement("INVOICE-AMOUNT")]
      public ExtendedAmount InvoiceAmount
      {
         get { return totalBetrag; }
         set { totalBetrag = value; }
      }
      /// <summary>
      /// Created up front, so INVOICE-AMOUNT is written even when the caller never touches it,
      /// unless it is replaced by null.
      /// </summary>
      private ExtendedAmount totalBetrag = new ExtendedAmount();

      /// <summary>
      /// ALTERNATIVE-AMOUNT FSTXT139
      /// </summary>
      [XmlElement("ALTERNATIVE-AMOUNT")]
      public ExtendedAmount AlternativeAmount
      {
         get { return altBetrag;  }
         set { altBetrag = value; }
      }
      /// <summary>
      /// AlternativeAmount, VATAmount and DepositAmount start null and are omitted until set.
      /// </summary>
      private ExtendedAmount altBetrag;

      /// <summary>
      /// VAT-AMOUNT
      /// </summary>
      [XmlElement("VAT-AMOUNT")]
      public ExtendedAmount VATAmount
      {
         get { return mwstBetrag;  }
         set { mwstBetrag = value; }
      }
      private ExtendedAmount mwstBetrag;

      /// <summary>
      /// DEPOSIT-AMOUNT
      /// </summary>
      [XmlElement("DEPOSIT-AMOUNT")]
      public ExtendedAmount DepositAmount
      {
         get { return depoBetrag;  }
         set { depoBetrag = value; }
      }
      private ExtendedAmount depoBetrag;

      /// <summary>
      /// EXTENDED-AMOUNT
      /// </summary>
      [XmlElement("EXTENDED-AMOUNT")]
      public ExtendedAmount[] ExtendedAmount
      {
         get { return extBetrag;  }
         set { extBetrag = value; }
      }
      /// <summary>
      /// An array marked with XmlElement is written as repeated EXTENDED-AMOUNT elements directly
      /// inside the summary, with no wrapper element; a null array writes nothing.
      /// </summary>
      private ExtendedAmount[] extBetrag;

      /// <summary>
      /// TAX
      /// </summary>
      [XmlElement("TAX")]
      public Tax[] Tax
      {
         get { return tax;  }
         set { tax = value; }
      }
      /// <summary>
      /// Each Tax item becomes its own TAX element in array order, in the same unwrapped form as
      /// the extended amounts.
      /// </summary>
      private Tax[] tax;

      /// <summary>
      /// PAYMENT-TERMS -- Nachricht FSTXT285
      /// </summary>
      [XmlElement("PAYMENT-TERMS")]
      public PaymentTerms Terms
      {
         get { return terms;  }
         set { terms = value; }
      }
      /// <summary>
      /// Created up front like the invoice amount, so PAYMENT-TERMS is written by default.
      /// </summary>
      private PaymentTerms terms = new PaymentTerms();

      /// <summary>
      /// ADDITIONAL-TEXT FSTXT166
      /// </summary>
      [XmlElement("ADDITIONAL-TEXT")]
      public Line70[] AdditionalText
      {
         get { return additionalText;  }
         set { additionalText = value; }
      }
      /// <summary>
      /// Each entry is written as a separate ADDITIONAL-TEXT element in array order.
      /// </summary>
      private Line70[] additionalText;
   } // Summary

   /// <summary>
   /// PAYMENT-TERMS
   /// </summary>
   public class PaymentTerms
   {
      /// <summary>
      /// BASIC
      /// </summary>
      [XmlElement("BASIC")]
      public BasicDiscountPenalty Basic
      {
         get { return basic;  }
         set { basic = value; }
      }
      /// <summary>
      /// Basic, Discount and Penalty share the BasicDiscountPenalty type and differ only by element
      /// name.
      /// </summary>
      private BasicDiscountPenalty basic;

      /// <summary>
      /// TEXT
      /// </summary>
      [XmlElement("Line-70")]
      public String[] Text
      {
         get { return paymentText;  }
         set { paymentText = value; }
      }
      /// <summary>
      /// Each string becomes its own Line-70 element in order; a null array writes none.
      /// </summary>
      private string[] paymentText;

      /// <summary>
      /// MINIMUM-AMOUNT
      /// </summary>
      [XmlElement("MINIMUM-AMOUNT")]
      public ExtendedAmount MinimumAmount
      {
         get { return minBetrag;  }
         set { minBetrag = value; }
      }
      private ExtendedAmount minBetrag;

      /// <summary>
      /// DISCOUNT
      /// </summary>
      [XmlElement("DISCOUNT")]
      public BasicDiscountPenalty Discount
      {
         get { return disc;  }
         set { disc = value; }
      }
      private BasicDiscountPenalty disc;

      /// <summary>
      /// PENALTY
      /// </summary>
      [XmlElement("PENALTY")]
      public BasicDiscountPenalty Penalty
      {
         get { return pen;  }
         set { pen = value; }
      }
      private BasicDiscountPenalty pen;
   } // PaymentTerms

   /// <summary>
   /// Basic Discount Penalty
   /// </summary>
   public class BasicDiscountPenalty
   {
      #region Attribute

      /// <summary>
      /// FSTXT273
      /// </summary>
      [XmlAttribute("Payment-Type")]
      public string PaymentType
      {
        get { return payType; }
        set { payType = value; }
      }
      /// <summary>
      /// Payment-Type and Terms-Type default to empty strings, so both attributes appear on the
      /// element unless they are set to null.
      /// </summary>
      private string payType = "";

      /// <summary>
      /// FSTXT272
      /// </summary>
      [XmlAttribute("Terms-Type")]
      public string TermsType
      {
        get { return termType; }
        set { termType = value; }
      }
      private string termType = "";

      /// <summary>
      /// DISCOUNT-PERCENTAGE FSTXT275
      /// </summary>
      [XmlElement("Discount-Percentage")]
      public string DiscountPercentage
      {
	      get { return discPerc;}
        set {discPerc = value;}
      }
      /// <summary>
      /// The two percentages are child elements, not attributes, and are written as empty elements
      /// by default.
      /// </summary>
      private string discPerc = "";

      /// <summary>
      /// PENALTY-PERCENTAGE FSTXT281
      /// </summary>
      [XmlElement("Penalty-Percentage")]
      public string PenaltyPercentage
      {
	      get { return perc;  }
         set { perc = value; }
      }
      private string perc = "";

      #endregion // Attribute

      /// <summary>
      /// TERMS
      /// </summary>
      [XmlElement("TERMS")]
      public Terms Terms
      {
         get { return basicTerms;  }
         set { basicTerms = value; }
      }
      /// <summary>
      /// Starts null, so TERMS is omitted until it is assigned.
      /// </summary>
      private Terms basicTerms;
   }  // BasicDiscountPenalty

   /// <summary>
   /// Terms
   /// </summary>
   public class Terms
   {
      /// <summary>
      /// Payment-Period
      /// </summary>
      [XmlElement("Payment-Period")]
      public PaymentPeriod PaymentPeriod
      {
         get { return period;  }
         set { period = value; }
      }
      /// <summary>
      /// PaymentPeriod starts null and is omitted, while Date is created up front and written by
      /// default.
      /// </summary>
      private PaymentPeriod period;

      /// <summary>
      /// DATE
      /// </summary>
      [XmlElement("Date")]
      public Date Date
      {
         get { return date;  }
         set { date = value; }
      }
      private Date date = new Date();
   } // Terms

   /// <summary>
   /// Payment Period
   /// </summary>
   public class PaymentPeriod
   {
     /// <summary>
     /// These three flags are the real state behind the Type, OnOrAfter and RefDay attributes;
     /// period holds the number written as element text.
     /// </summary>
     private bool inMonths = false;
     private bool payNow = false;
     private bool isInvoiceDate = false;
     private int  period = 0;

      #region Attributes

      #region Startprofile

      /// <summary>
      /// The flag properties are XmlIgnore and are not serialized themselves, but they share fields
      /// with the attribute properties, so setting InMonths to true makes Type serialize as M.
      /// </summary>
      [XmlIgnore]
      public bool InMonths
      {
        get { return inMonths;  }
        set { inMonths = value; }
      }

      /// <summary>
      /// Drives OnOrAfter: true writes 1 and false writes 3.
      /// </summary>
      [XmlIgnore]
      public bool IsPayedNow
      {
        get { return payNow; }
        set { payNow = value; }
      }

      /// <summary>
      /// Drives RefDay: true writes 5 and false writes 29.
      /// </summary>
      [XmlIgnore]
      public bool IsInvoiceDate
      {
        get { return isInvoiceDate; }
        set { isInvoiceDate = value; }
      }

      #endregion // Startprofile

      #region Endprofile

      /// <summary>
      /// Payment Period -- Typ
      /// </summary>
      [XmlAttribute("Type")]
      public string Type
      {
        get
        {
          // FSTXT258: Fälligkeitsdatum / Zahlung 
          // Fälligkeitsdatum "CD" or "M" 
          if( inMonths )
            return "M";
          // Only two codes can be written, and an untouched PaymentPeriod writes CD.
          return "CD";
        }

        set
        {
          // The comparison is exact and case-sensitive, so only M sets months; CD, m or any other
          // text clears the flag and reads back as CD. The value must not be null, since Equals is
          // called on it.
          if( value.Equals("M") )
            inMonths = true;
          else
            inMonths = false;
        }
      }

      /// <summary>
      /// Payment Period -- On-Or-After
      /// </summary>
      [XmlAttribute("On-Or-After")]
      public int OnOrAfter
      {
        get
        {
          // FSTXT257: Überweisung / Zahlung 
          // Ueberweisung ab 1 (Tag) oder 3 (Tag/Monat)
          if( payNow )
            return 1;

          return 3;
        }

        set
        {
          // Any value other than 1 clears the flag, so reading 2 from XML and writing it back
          // yields 3.
          if( value==1 )
            payNow = true;
          else
            payNow = false;
        }
      }

      /// <summary>
      /// PaymentPeriod -- Referenz-Tag
      /// </summary>
      [XmlAttribute("Reference-Day")]
      public int RefDay
      {
        get
        {
          // FSTXT261: Referenztag / Zahlung 
          // 5  Rechn-Datum
          // 29 Fixtag Datum
          if( isInvoiceDate )
            return 5;
          return 29;
        }

        set
        {
          // Only 5 sets the flag; a read value of 10 is stored as false and written back as 29.
          if( value==5 )
            isInvoiceDate = true;
          else
            isInvoiceDate = false;
        }
      }

      /// <summary>
      /// PaymentPeriod Periode
      /// </summary>
      [XmlText]
      public int Value
      {
        // The period is stored as given, with no range or sign check, and becomes the element's
        // text after the three attributes.
        get { return period; }
        set { period = value; }
      }

      #endregion // Endprofile

      #endregion // Attributes
   } // PaymentPeriod

}
