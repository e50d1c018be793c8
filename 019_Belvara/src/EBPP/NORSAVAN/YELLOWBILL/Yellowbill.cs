/*
 * Describes the parts of an invoice as classes that XmlSerializer maps to XML elements. A Header
 * holds document ids, dates, parties, currency and payment data; LineItem entries hold quantities,
 * prices, tax and account assignment; a Summary holds totals and discounts. Parties are PartyType
 * objects that carry an Address. Beyond property mapping, the code only stores dates as DateTime
 * while exchanging them as yyyy-MM-dd strings, and joins free-text lines in the Text helpers.
 * Whether an element appears in output depends on its starting value: null references and null
 * strings are omitted, while empty strings, value types and pre-created objects are always
 * written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Belvara.Tools;
using System.Text;

namespace Belvara.EBPP.NORSAVAN.YELLOWBILL
{
    /// <summary>
    /// Summary description for Header.
    /// </summary>
    public class Header
    {
        #region public get/set methods

        /// <summary>
        /// The string fields of Header start as empty strings, so their elements are written,
        /// empty, even when never set.
        /// </summary>
        string type = "";
        [XmlElement("DocumentType")]
        public string DocumentType
        {
            get { return type; }
            set { type = value; }
        }

        string subType = "";
        [XmlElement("DocumentSubType")]
        public string DocumentSubType
        {
            get { return subType; }
            set { subType = value; }
        }

        string id = "";
        [XmlElement("DocumentID")]
        public string DocumentId
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// An array marked with XmlElement serializes as repeated DocumentReference elements with
        /// no wrapping element. A null array writes nothing, and the array stays null after reading
        /// a document without such elements.
        /// </summary>
        Reference[] docRef;
        [XmlElement("DocumentReference")]
        public Reference[] DocumentReference
        {
            get { return docRef; }
            set { docRef = value; }
        }

        /// <summary>
        /// Defaults to today's date, so a new Header serializes the current day as DocumentDate.
        /// </summary>
        DateTime date = DateTime.Today;
        [XmlElement("DocumentDate")]
        public string DocumentDate
        {
            // Exposed as a string so the XML carries the yyyy-MM-dd form. On reading, the text
            // goes to ParseTimeValueYMD and the resulting DateTime is stored.
            get { return date.ToString("yyyy-MM-dd"); }
            set { date = BelvaraTools.ParseTimeValueYMD( value ); }
        }

        /// <summary>
        /// Sender, receiver and delivery place are created up front, so all three party elements
        /// are always written, even if left empty.
        /// </summary>
        PartyType sender = new PartyType();
        [XmlElement("SenderParty")]
        public PartyType Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        PartyType receiver = new PartyType();
        [XmlElement("ReceiverParty")]
        public PartyType Receiver
        {
            get { return receiver; }
            set { receiver = value; }
        }

        PartyType delPlace = new PartyType();
        [XmlElement("DeliveryPlace")]
        public PartyType DeliveryPlace
        {
            get { return delPlace; }
            set { delPlace = value; }
        }

        /// <summary>
        /// Has no initializer, so an unset due date is the default DateTime and serializes as its
        /// minimum value rather than being omitted.
        /// </summary>
        DateTime paymentDate;
        [XmlElement("PaymentDueDate")]
        public string PaymentDueDate
        {
            get { return paymentDate.ToString("yyyy-MM-dd"); }
            set { paymentDate = BelvaraTools.ParseTimeValueYMD( value ); }
        }

        /// <summary>
        /// Achievement date, account assignment and payment information start as null and are
        /// omitted from the output until assigned.
        /// </summary>
        AchievementDate achDate;
        [XmlElement("AchievementDate")]
        public AchievementDate AchievementDate
        {
            get { return achDate; }
            set { achDate = value; }
        }

        string currency = "";
        [XmlElement("Currency")]
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        AccountAssignment assign;
        [XmlElement("AccountAssignment")]
        public AccountAssignment AccountAssignment
        {
            get { return assign; }
            set { assign = value; }
        }

        string lang = "";
        [XmlElement("Language")]
        public string Language
        {
            get { return lang; }
            set { lang = value; }
        }

        PaymentInformation payInfo;
        [XmlElement("PaymentInformation")]
        public PaymentInformation PaymentInfo
        {
            get { return payInfo; }
            set { payInfo = value; }
        }

        string[] text;
        [XmlElement("FreeText")]
        public string[] FreeText
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Joins the FreeText lines in order with no separator, so the lines "Due " and "now" yield
        /// "Due now"; a null array yields an empty string. XmlIgnore keeps this joined copy out of
        /// the XML next to FreeText.
        /// </summary>
        [XmlIgnore]
        public string Text
        {
            get
            {
                StringBuilder str = new StringBuilder("");
                if( text != null )
                    foreach( string s in text )
                        str.Append( s );
                return str.ToString();
            }
        }
        #endregion
 
    }

    /// <summary>
    /// Summary description for PartyType.
    /// </summary>
    public class PartyType
    {
        #region public get/set methods

        /// <summary>
        /// Id and TaxId start as null rather than empty, so CustomerID and TaxID are written only
        /// when set.
        /// </summary>
        string id;

        [XmlElement("CustomerID")]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Created with each party, so every party element contains an Address element.
        /// </summary>
        Address addr = new Address();
        [XmlElement("Address")]
        public Address Address
        {
            get { return addr; }
            set { addr = value; }
        }

        string taxId;

        [XmlElement("TaxID")]
        public string TaxId
        {
            get { return taxId; }
            set { taxId = value; }
        }

        OnlineId onlId;
        [XmlElement("OnlineID")]
        public OnlineId OnlineId
        {
            get { return onlId; }
            set { onlId = value; }
        }

        /// <summary>
        /// Serialized as repeated AdditionalReference elements with no wrapper; null, and therefore
        /// absent, until assigned.
        /// </summary>
        Reference[] addRef;
        [XmlElement("AdditionalReference")]
        public Reference[] AdditionalReference
        {
            get { return addRef; }
            set { addRef = value; }
        }

        #endregion
    
    }

    /// <summary>
    /// Summary description for Address.
    /// </summary>
    public class Address
    {
        #region public get/set methods

        /// <summary>
        /// Every address part starts as an empty string, so a new Address serializes all elements
        /// from CompanyName to Contact2, each of them empty.
        /// </summary>
        string company = "";
        [XmlElement("CompanyName")]
        public string CompanyName
        {
            get { return company; }
            set { company = value; }
        }

        string division = "";
        [XmlElement("CompanyDivision")]
        public string CompanyDivision
        {
            get { return division; }
            set { division = value; }
        }

        string title = "";
        [XmlElement("Title")]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        string family = "";
        [XmlElement("FamilyName")]
        public string FamilyName
        {
            get { return family; }
            set { family = value; }
        }

        string name = "";
        [XmlElement("GivenName")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        string addr1 = "";
        [XmlElement("Address1")]
        public string Address1
        {
            get { return addr1; }
            set { addr1 = value; }
        }

        string addr2 = "";
        [XmlElement("Address2")]
        public string Address2
        {
            get { return addr2; }
            set	{ addr2 = value; }
        }

        string poBox = "";
        [XmlElement("POBox")]
        public string POBox
        {
            get { return poBox; }
            set { poBox = value; }
        }

        string plz = "";
        [XmlElement("ZIP")]
        public string PLZ
        {
            get { return plz; }
            set { plz = value; }
        }

        string city = "";
        [XmlElement("City")]
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        string country = "";
        [XmlElement("Country")]
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        string email = "";
        [XmlElement("Email")]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        string contact1 = "";
        [XmlElement("Contact1")]
        public string Contact1
        {
            get { return contact1; }
            set { contact1 = value; }
        }

        string contact2 = "";
        [XmlElement("Contact2")]
        public string Contact2
        {
            get { return contact2; }
            set { contact2 = value; }
        }
        #endregion
    }
		
    /// <summary>
    /// Summary description for AccountAssignment.
    /// </summary>
    public class AccountAssignment
    {
        #region public get/set methods

        /// <summary>
        /// OrderReference starts as null and is omitted until set, while the string members of
        /// AccountAssignment start empty and are always written.
        /// </summary>
        Reference ordref;
        [XmlElement("OrderReference")]
        public Reference OrderReference
        {
            get { return ordref; }
            set { ordref = value; }
        }

        string ordPos = "";
        [XmlElement("OrderPosition")]
        public string OrderPosition
        {
            get { return ordPos; }
            set { ordPos = value; }
        }

        /// <summary>
        /// This ProductId maps to ProductIDReceiver, unlike LineItem.ProductId, which maps to
        /// ProductID.
        /// </summary>
        string prodId = "";
        [XmlElement("ProductIDReceiver")]
        public string ProductId
        {
            get { return prodId; }
            set { prodId = value; }
        }

        string costType = "";
        [XmlElement("CostType")]
        public string CostType
        {
            get { return costType; }
            set { costType = value; }
        }

        string accType = "";
        [XmlElement("AccountType")]
        public string AccountType
        {
            get { return accType; }
            set { accType = value; }
        }

        string accValue = "";
        [XmlElement("AccountValue")]
        public string AccountValue
        {
            get { return accValue; }
            set { accValue = value; }
        }

        string division = "";
        [XmlElement("Division")]
        public string Division
        {
            get { return division; }
            set { division = value; }
        }
        #endregion
  
    }

    /// <summary>
    /// Summary description for LineItem.
    /// </summary>
    public class LineItem
    {
        #region public get/set methods

        string itemType = "";
        [XmlElement("LineItemType")]
        public string ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }

        string itemId = "";
        [XmlElement("LineItemID")]
        public string ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        string group = "";
        [XmlElement("ProductGroup")]
        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        string subGroup = "";
        [XmlElement("ProductSubGroup")]
        public string SubGroup
        {
            get { return subGroup; }
            set { subGroup = value; }
        }

        AchievementDate achDate;
        [XmlElement("AchievementDate")]
        public AchievementDate AchievementDate
        {
            get { return achDate; }
            set { achDate = value; }
        }

        string prodDesc = "";
        [XmlElement("ProductDescription")]
        public string ProductDescription
        {
            get { return prodDesc; }
            set { prodDesc = value; }
        }

        string prodId = "";
        [XmlElement("ProductID")]
        public string ProductId
        {
            get { return prodId; }
            set { prodId = value; }
        }

        /// <summary>
        /// Quantity, prices and amounts are decimals, so they are always written, as 0 when unset.
        /// Nothing in this class derives one from another: AmountInclTax is not computed from
        /// Quantity, PriceUnit or Tax and must be set by the caller.
        /// </summary>
        Decimal quantity;
        [XmlElement("Quantity")]
        public Decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        string quantDesc = "";
        [XmlElement("QuantityDescription")]
        public string QuantityDescription
        {
            get { return quantDesc; }
            set { quantDesc = value; }
        }

        Decimal priceUnit;
        [XmlElement("PriceUnit")]
        public Decimal PriceUnit
        {
            get { return priceUnit; }
            set { priceUnit = value; }
        }

        /// <summary>
        /// Tax and AccountAssignment are created with each line item, so both elements always
        /// appear. AllowanceCharge and AchievementDate start as null and are omitted until set.
        /// </summary>
        Tax tax = new Tax();
        [XmlElement("Tax")]
        public Tax Tax
        {
            get { return tax; }
            set { tax = value; }
        }

        Decimal inclTax;
        [XmlElement("AmountInclusiveTax")]
        public Decimal AmountInclTax
        {
            get { return inclTax; }
            set { inclTax = value; }
        }

        Decimal exclTax;
        [XmlElement("AmountExclusiveTax")]
        public Decimal AmountExclTax
        {
            get { return exclTax; }
            set { exclTax = value; }
        }

        AccountAssignment accAsgn = new AccountAssignment();
        [XmlElement("AccountAssignment")]
        public AccountAssignment AccountAssignment
        {
            get { return accAsgn; }
            set { accAsgn = value; }
        }
		
        Decimal inclPrice;
        [XmlElement("PriceInclusiveTax")]
        public Decimal PriceInclTax
        {
            get { return inclPrice; }
            set { inclPrice = value; }
        }

        Decimal exclPrice;
        [XmlElement("PriceExclusiveTax")]
        public Decimal PriceExclTax
        {
            get { return exclPrice; }
            set { exclPrice = value; }
        }
		
       /// <summary>
       /// Starts as null, so a line item has no AllowanceAndCharge element unless one is assigned.
       /// </summary>
       AllowanceCharge allChr;
       [XmlElement("AllowanceAndCharge")]
        public AllowanceCharge AllowanceCharge
		{
			get { return allChr; }
			set { allChr = value; }
		}

		
		string[] text;
		[XmlElement("FreeText")]
        public string[] FreeText
		{
			get { return text; }
			set { text = value; }
		}

        [XmlIgnore]
        public string Text
        {
            get
            {
                // Same joining as Header.Text: the FreeText lines are concatenated without a
                // separator, and a null array gives an empty string.
                StringBuilder str = new StringBuilder("");
                if( text != null ) 
                    foreach( string s in text )
                        str.Append( s );
                return str.ToString();
            }
        }
        #endregion
       
    }
	



    /// <summary>
    /// Summary description for AllowanceCharge.
    /// </summary>
    public class AllowanceCharge
    {
        #region public get/set methods

        /// <summary>
        /// The base amount and the rate are plain decimals, written as 0 when unset; no charge
        /// amount is computed from them here.
        /// </summary>
        decimal amount;
        [XmlElement("BaseAmount")]
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        decimal rate;
        [XmlElement("Rate")]
        public decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        #endregion
    
    }

    /// <summary>
    /// Summary description for Summary.
    /// </summary>
    public class Summary
    {
        #region public get/set methods

        /// <summary>
        /// Unlike in LineItem, Tax starts as null here, so a Summary writes no Tax element until
        /// one is assigned.
        /// </summary>
        Tax tax;
        [XmlElement("Tax")]
        public Tax Tax
        {
            get { return tax; }
            set { tax = value; }
        }

        /// <summary>
        /// Serialized as repeated Discount elements without a wrapper, and omitted while the array
        /// is null.
        /// </summary>
        Discount[] disc;
        [XmlElement("Discount")]
        public Discount[] Discount
        {
            get { return disc; }
            set { disc = value; }
        }

        decimal exclTax;
        [XmlElement("TotalAmountExclusiveTax")]
        public decimal AmountExclTax
        {
            get { return exclTax; }
            set { exclTax = value; }
        }

        decimal inclTax;
        [XmlElement("TotalAmountInclusiveTax")]
        public decimal AmountInclTax
        {
            get { return inclTax; }
            set { inclTax = value; }
        }

        /// <summary>
        /// Rounding and TotalAmountDue are stored as given; this class does not compute the amount
        /// due from the totals and rounding.
        /// </summary>
        decimal round;
        [XmlElement("Rounding")]
        public decimal Rounding
        {
            get { return round; }
            set { round = value; }
        }

        decimal totalAmountDue;
        [XmlElement("TotalAmountDue")]
        public decimal TotalAmountDue
        {
            get { return totalAmountDue; }
            set { totalAmountDue = value; }
        }
		
        /// <summary>
        /// Here the FreeText lines are exposed directly as the string array named Text, with no
        /// joined-string helper as in Header and LineItem.
        /// </summary>
        string[] text;
        [XmlElement("FreeText")]
        public string[] Text
        {
            get { return text; }
            set { text = value; }
        }
        #endregion

    }

    /// <summary>
    /// Summary description for Discount.
    /// </summary>
    public class Discount
    {
        #region public get/set methods

        /// <summary>
        /// Days is an int and Rate a decimal; both default to 0 and are always written.
        /// </summary>
        int days;
        [XmlElement("Days")]
        public int Days
        {
            get { return days; }
            set { days = value; }
        }

        decimal rate;
        [XmlElement("Rate")]
        public decimal Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        #endregion

    }
}
