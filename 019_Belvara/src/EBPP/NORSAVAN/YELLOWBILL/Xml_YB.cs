/*
 * Object model for the YellowBill invoice XML, mapped onto element and attribute names through
 * XmlSerializer attributes. An Envelope wraps a Header and a Body. The Body carries delivery info,
 * the bill, payment data, bill presentment and appendix documents. Most dates are held as DateTime
 * but exposed as yyyy-MM-dd strings that are parsed back through a Sesam helper. The ESR, IPI and
 * IBAN payment blocks sit together under PaymentInformation, and tax figures are grouped in Tax.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.YELLOWBILL
{
    /// <summary>
    /// Header and Body start as null; XmlSerializer omits null elements, so both must be assigned
    /// before serializing.
    /// </summary>
    [XmlRoot(ElementName = "Envelope", Namespace = "", IsNullable = false)]
    public class Envelope
    {
        private Header header;

        private Body body;

        [XmlElement("Header")]
        public Header HeaderInfo
        {
            get { return header; }
            set { header = value; }
        }

        [XmlElement("Body")]
        public Body BodyInfo
        {
            get { return body; }
            set { body = value; }
        }
    }

    /// <summary>
    /// The RGXML root name applies only when a Body is serialized on its own; inside an Envelope it
    /// is written as Body.
    /// </summary>
    [XmlRoot(ElementName = "RGXML", Namespace = "", IsNullable = false)]
    public class Body
    {
        /// <summary>
        /// DeliveryInfo and BillPresentment are created up front, so a new Body always writes them.
        /// Bill, PaymentData and Appendix stay null and are left out until they are assigned.
        /// </summary>
        private DeliveryInfo delInfo = new DeliveryInfo();
        private Bill bill;
        private PaymentData payData;
        private BillPresentment billPres = new BillPresentment();
        private Appendix appendix;

        [XmlElement("DeliveryInfo")]
        public DeliveryInfo DeliveryInfo
        {
            get { return delInfo; }
            set { delInfo = value; }
        }

        [XmlElement("Bill")]
        public Bill Bill
        {
            get { return bill; }
            set { bill = value; }
        }

        [XmlElement("PaymentData")]
        public PaymentData PaymentData
        {
            get { return payData; }
            set { payData = value; }
        }

        [XmlElement("BillPresentment")]
        public BillPresentment BillPresentment
        {
            get { return billPres; }
            set { billPres = value; }
        }

        [XmlElement("Appendix")]
        public Appendix Appendix
        {
            get { return appendix; }
            set { appendix = value; }
        }
    }

    public class DeliveryInfo
    {
        private long biller;
        private long eBillAccountID;
        /// <summary>
        /// Defaults to the current date, so a new DeliveryInfo carries today as its delivery date.
        /// </summary>
        private DateTime delDate = DateTime.Today;
        private string transId = "";

        [XmlElement("BillerID")]
        public long Biller
        {
            get { return biller; }
            set { biller = value; }
        }

        [XmlElement("eBillAccountID")]
        public long EBillAccountID
        {
            get { return eBillAccountID; }
            set { eBillAccountID = value; }
        }

        [XmlElement("DeliveryDate")]
        public string DeliveryDate
        {
            // Formats with a four-digit year and zero-padded month and day; the setter hands the
            // text to SesamTools.ParseTimeValueYMD.
            get { return delDate.ToString("yyyy-MM-dd"); }
            set { delDate = Sesam.Tools.SesamTools.ParseTimeValueYMD(value); }
        }

        [XmlElement("TransactionID")]
        public string TransactionId
        {
            get { return transId; }
            set { transId = value; }
        }

    }

    /// <summary>
    /// Header and Summary are created up front; LineItems stays null, and no LineItems element is
    /// written until it is set.
    /// </summary>
    public class Bill
    {
        private Header head = new Header();
        private LineItem[] items;
        private Summary summ = new Summary();

        /// <summary>
        /// Marked XmlIgnore because it is derived, not stored. The comparison is case-insensitive
        /// through ToUpper, so "CreditAdvice" and "creditadvice" both count as a credit note.
        /// </summary>
        [XmlIgnore]
        public bool IsGutschrift
        {
            get
            {
                return head.DocumentType.ToUpper() == "CREDITADVICE";
            }
        }

        [XmlElement("Header")]
        public Header Header
        {
            get { return head; }
            set { head = value; }
        }

        /// <summary>
        /// XmlArray writes one LineItems wrapper element holding one child element per item.
        /// </summary>
        [XmlArray("LineItems")]
        public LineItem[] LineItems
        {
            get { return items; }
            set { items = value; }
        }

        [XmlElement("Summary")]
        public Summary Summary
        {
            get { return summ; }
            set { summ = value; }
        }
    }



    public class PaymentData
    {
        private string type = "";
        private string konto = "";
        private long ebppId;
        private string lang = "";
        private string esrNr = "";
        private DateTime payDate = DateTime.Today;
        private decimal total;
        /// <summary>
        /// Defaults to true, so a new PaymentData writes fixAmount as "Yes".
        /// </summary>
        private bool isFixed = true;
        private string currency = "";

        [XmlElement("PaymentType")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        [XmlElement("ESRCustomerNr"), Obsolete]
        public string ESRKonto
        {
            get { return konto; }
            set { konto = value; }
        }

        [XmlElement("EBillAccountID")]
        public long EBPPId
        {
            get { return ebppId; }
            set { ebppId = value; }
        }

        [XmlElement("BillLanguage"), Obsolete]
        public string Language
        {
            get { return lang; }
            set { lang = value; }
        }
        [XmlElement("ESRReferenceNr"), Obsolete]
        public string ESRReference
        {
            get { return esrNr; }
            set { esrNr = value; }
        }

        [XmlElement("PaymentDueDate")]
        public string PaymentDate
        {
            // Same yyyy-MM-dd round trip as DeliveryInfo.DeliveryDate, defaulting to today.
            get { return payDate.ToString("yyyy-MM-dd"); }
            set { payDate = Sesam.Tools.SesamTools.ParseTimeValueYMD(value); }
        }

        [XmlElement("TotalAmount")]
        public decimal TotalAmount
        {
            get { return total; }
            set { total = value; }
        }

        /// <summary>
        /// Written as the text "Yes" or "No". The setter compares case-sensitively, so "yes", "No"
        /// or any other text gives false, and a null value throws NullReferenceException.
        /// </summary>
        [XmlElement("fixAmount")]
        public string FixAmount
        {
            get
            {
                if (isFixed)
                    return "Yes";
                return "No";
            }
            set
            {
                if (value.Equals("Yes"))
                    isFixed = true;
                else
                    isFixed = false;
            }
        }

        /// <summary>
        /// Shares the same flag as FixAmount; XmlIgnore keeps it from being written a second time.
        /// </summary>
        [XmlIgnore]
        public bool IsFixed
        {
            get { return isFixed; }
            set { isFixed = value; }
        }

        [XmlElement("Currency")]
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }
    }

    /// <summary>
    /// Links to and carries the detailed bill view; URL and Type default to empty strings.
    /// </summary>
    public class BillPresentment
    {
        private string url = "";
        private string type = "";
        private object data = new object();

        [XmlElement("URLBillDetails")]
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        [XmlElement("BillDetailsType")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Typed object, so the runtime type of the value decides what XmlSerializer writes, and a
        /// type the serializer does not know makes serialization fail.
        /// </summary>
        [XmlElement("BillDetails")]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
    }

    /// <summary>
    /// XmlElement on the array writes each Document as a repeated Document element with no wrapper;
    /// a null array writes nothing.
    /// </summary>
    public class Appendix
    {
        private Document[] doc;

        [XmlElement("Document")]
        public Document[] Document
        {
            get { return doc; }
            set { doc = value; }
        }
    }

    /// <summary>
    /// Type becomes the MimeType attribute and Data becomes the element's text, so one attachment
    /// looks like &lt;Document MimeType="..."&gt;content&lt;/Document&gt;.
    /// </summary>
    public class Document
    {
        private string type = "";
        private string data = "";

        [XmlAttribute("MimeType")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        [XmlText()]
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
    }

    /// <summary>
    /// Three string fields written as ReferencePosition, ReferenceType and ReferenceValue, each
    /// defaulting to empty.
    /// </summary>
    public class Reference
    {
        private string position = "";
        private string type = "";
        private string value = "";

        [XmlElement("ReferencePosition")]
        public string ReferencePosition
        {
            get { return position; }
            set { position = value; }
        }

        [XmlElement("ReferenceType")]
        public string ReferenceType
        {
            get { return type; }
            set { type = value; }
        }

        [XmlElement("ReferenceValue")]
        public string ReferenceValue
        {
            get { return value; }
            // this.value is needed because the field shares its name with the setter's implicit
            // parameter; without it the parameter would be assigned to itself.
            set { this.value = value; }
        }
    }

    /// <summary>
    /// Start and end of the period the bill covers, both defaulting to today and exchanged as
    /// yyyy-MM-dd strings.
    /// </summary>
    public class AchievementDate
    {
        private DateTime start = DateTime.Today;
        private DateTime end = DateTime.Today;

        [XmlElement("StartDateAchievement")]
        public string StartDate
        {
            get { return start.ToString("yyyy-MM-dd"); }
            set { start = Sesam.Tools.SesamTools.ParseTimeValueYMD(value); }
        }

        [XmlElement("EndDateAchievement")]
        public string EndDate
        {
            get { return end.ToString("yyyy-MM-dd"); }
            set { end = Sesam.Tools.SesamTools.ParseTimeValueYMD(value); }
        }
    }

    /// <summary>
    /// Network, ID and sub-ID strings, each defaulting to empty, so all three elements are written
    /// even when unset.
    /// </summary>
    public class OnlineId
    {
        private string network = "";
        private string id = "";
        private string sub = "";

        [XmlElement("NetworkID")]
        public string NetworkId
        {
            get { return network; }
            set { network = value; }
        }

        [XmlElement("ID")]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        [XmlElement("SubID")]
        public string SubId
        {
            get { return sub; }
            set { sub = value; }
        }
    }

    /// <summary>
    /// ESR customer number and reference number, written as ESRCustomerNumber and
    /// ESRReferenceNumber.
    /// </summary>
    public class ESR
    {
        private string custNr = "";
        private string esrNr = "";

        [XmlElement("ESRCustomerNumber")]
        public string CustomerNr
        {
            get { return custNr; }
            set { custNr = value; }
        }

        [XmlElement("ESRReferenceNumber")]
        public string ESRNr
        {
            get { return esrNr; }
            set { esrNr = value; }
        }
    }

    /// <summary>
    /// IPI payment block. Its IBAN element is a plain string, while PaymentInformation uses the
    /// same element name for the IBAN class below.
    /// </summary>
    public class IPI
    {
        private string iban = "";
        private string purpose = "";
        private string expType = "";
        private string formCode = "";

        [XmlElement("IBAN")]
        public string IBAN
        {
            get { return iban; }
            set { iban = value; }
        }

        [XmlElement("IPIPurpose")]
        public string Purpose
        {
            get { return purpose; }
            set { purpose = value; }
        }

        [XmlElement("IPIExpensesType")]
        public string ExpensesType
        {
            get { return expType; }
            set { expType = value; }
        }

        [XmlElement("IPIFormCode")]
        public string FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }
    }

    /// <summary>
    /// Auto-properties default to null, so a new instance writes an empty IBAN element without
    /// children.
    /// </summary>
    public class IBAN
    {
        [XmlElement("IBAN")]
        public string IBANNumber { get; set; }
        [XmlElement("CreditorReference")]
        public string CreditorReference { get; set; }
    }

    /// <summary>
    /// Every payment block is created up front, so ESR, IPI and IBAN are all written even when only
    /// one of them is filled.
    /// </summary>
    public class PaymentInformation
    {
        private DateTime paymentDueDate = DateTime.Today;
        private ESR esr = new ESR();
        private IPI ipi = new IPI();
        private IBAN iban = new IBAN();

        /// <summary>
        /// Unlike PaymentData.PaymentDate, this is a raw DateTime, so XmlSerializer writes it in
        /// its own date-time format, not as yyyy-MM-dd.
        /// </summary>
        [XmlElement("PaymentDueDate")]
        public DateTime PaymentDueDate
        {
            get { return paymentDueDate; }
            set { paymentDueDate = value; }
        }

        [XmlElement("ESR")]
        public ESR ESR
        {
            get { return esr; }
            set { esr = value; }
        }

        [XmlElement("IPI")]
        public IPI IPI
        {
            get { return ipi; }
            set { ipi = value; }
        }

        [XmlElement("IBAN")]
        public IBAN IBAN
        {
            get { return iban; }
            set { iban = value; }
        }
    }

    public class TaxDetail
    {
        private decimal rate;
        private decimal amount;
        private decimal exclBase;
        private decimal inclBase;

        [XmlElement("Rate")]
        public decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        [XmlElement("Amount")]
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        [XmlElement("BaseAmountExclusiveTax")]
        public decimal BaseExclusive
        {
            get { return exclBase; }
            set { exclBase = value; }
        }

        [XmlElement("BaseAmountInclusiveTax")]
        public decimal BaseInclusive
        {
            get { return inclBase; }
            set { inclBase = value; }
        }
    }

    public class Tax
    {
        /// <summary>
        /// Starts with one empty TaxDetail, so one TaxDetail element with zero amounts is written
        /// until the array is replaced.
        /// </summary>
        private TaxDetail[] detail = {new TaxDetail()};
        private decimal total;

        /// <summary>
        /// XmlElement on the array writes TaxDetail elements directly under Tax, with no wrapper.
        /// </summary>
        [XmlElement("TaxDetail")]
        public TaxDetail[] Detail
        {
            get { return detail; }
            set { detail = value; }
        }

        [XmlElement("TotalTax")]
        public decimal Amount
        {
            get { return total; }
            set { total = value; }
        }
    }

}
