/*
 * Defines a supplier record for the syndication feed layer: a FeedEntry subclass mapped for XML
 * serialization under the type name Supplier. Each property pairs a private backing field with a
 * string name constant and a metadata attribute that declares its label, length limits,
 * nullability and sort and filter flags. Getters return the field directly. Setters hand the
 * matching name constant, the field by ref and the new value to the inherited SetProperty. The
 * properties cover a main contact block, a parallel Sec block, accounting codes, nullable money
 * totals, payment terms and one relationship to a SupplierBankPostAccountFeed; no constructor sets
 * anything, so a new instance starts with null strings, Code 0 and null nullable values.
 */
namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    /// <summary>
    /// information zu lieferant
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlType("Supplier", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    public class SupplierFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry
    {
        #region Public Fields

        /// <summary>
        /// Each Property* constant holds the exact name of the property it belongs to, and that
        /// property's setter passes it as the first argument to SetProperty. The same string
        /// appears as the Name value in the property's metadata attribute. Renaming a property
        /// therefore means changing the property, this constant and the attribute Name together.
        /// </summary>
        public const string PropertyCode = "Code";

        public const string PropertyTitle = "Title";

        public const string PropertyName = "Name";

        public const string PropertyFirstName = "FirstName";

        public const string PropertyAddress1 = "Address1";

        public const string PropertyAddress2 = "Address2";

        public const string PropertyAddress3 = "Address3";

        public const string PropertyZipCode = "ZipCode";

        public const string PropertyTown = "Town";

        public const string PropertyCtyCode = "CtyCode";

        public const string PropertyCtyName = "CtyName";

        public const string PropertyPhone1 = "Phone1";

        public const string PropertyPhone2 = "Phone2";

        public const string PropertyMobile = "Mobile";

        public const string PropertyFax = "Fax";

        public const string PropertyInternet = "Internet";

        public const string PropertyEMail = "EMail";

        public const string PropertyLangId = "LangId";

        /// <summary>
        /// The constants from TitleSec to LangIdSec repeat the seventeen main contact names from
        /// Title to LangId one for one, with the suffix Sec added.
        /// </summary>
        public const string PropertyTitleSec = "TitleSec";

        public const string PropertyNameSec = "NameSec";

        public const string PropertyFirstNameSec = "FirstNameSec";

        public const string PropertyAddress1Sec = "Address1Sec";

        public const string PropertyAddress2Sec = "Address2Sec";

        public const string PropertyAddress3Sec = "Address3Sec";

        public const string PropertyZipCodeSec = "ZipCodeSec";

        public const string PropertyTownSec = "TownSec";

        public const string PropertyCtyCodeSec = "CtyCodeSec";

        public const string PropertyCtyNameSec = "CtyNameSec";

        public const string PropertyPhone1Sec = "Phone1Sec";

        public const string PropertyPhone2Sec = "Phone2Sec";

        public const string PropertyMobileSec = "MobileSec";

        public const string PropertyFaxSec = "FaxSec";

        public const string PropertyInternetSec = "InternetSec";

        public const string PropertyEMailSec = "EMailSec";

        public const string PropertyLangIdSec = "LangIdSec";

        /// <summary>
        /// From Curr onward the names cover currency, account and VAT codes, a free comment, four
        /// money totals, payment delay and payment condition data, a group and a contact; none of
        /// these has a Sec counterpart.
        /// </summary>
        public const string PropertyCurr = "Curr";

        public const string PropertyCollAccCode = "CollAccCode";

        public const string PropertyCntAccCode = "CntAccCode";

        public const string PropertyVatCode = "VatCode";

        public const string PropertyBpaCode = "BpaCode";

        public const string PropertyComment = "Comment";

        public const string PropertyTurnoverMc = "TurnoverMc";

        public const string PropertyPrevTurnoverMc = "PrevTurnoverMc";

        public const string PropertyBalanceMc = "BalanceMc";

        public const string PropertyNextTurnoverMc = "NextTurnoverMc";

        public const string PropertyPayDelayCode = "PayDelayCode";

        public const string PropertyPayDelayText = "PayDelayText";

        public const string PropertyHasPmtCond = "HasPmtCond";

        public const string PropertyPmtCondCode = "PmtCondCode";

        public const string PropertyGrpDir = "GrpDir";

        public const string PropertyContact = "Contact";

        /// <summary>
        /// This name belongs to a relationship rather than a scalar value; its property holds a
        /// whole SupplierBankPostAccountFeed instead of a single string or number.
        /// </summary>
        public const string PropertySupplierBankPostAccounts = "SupplierBankPostAccounts";

        /// <summary>
        /// Backing store for the supplier key. As a plain long rather than long?, it cannot hold
        /// null: an entry whose Code was never set carries 0, which cannot be told apart here from
        /// a key whose real value is 0.
        /// </summary>
        private long _Code;

        /// <summary>
        /// Every string backing field starts as null. The metadata marks all string properties
        /// except Name and Town as Nillable, so a null stored value is allowed by the schema.
        /// </summary>
        private string _Title;

        private string _Name;

        private string _FirstName;

        private string _Address1;

        private string _Address2;

        private string _Address3;

        private string _ZipCode;

        private string _Town;

        private string _CtyCode;

        private string _CtyName;

        private string _Phone1;

        private string _Phone2;

        private string _Mobile;

        private string _Fax;

        private string _Internet;

        private string _EMail;

        private string _LangId;

        /// <summary>
        /// The fields from _TitleSec to _LangIdSec are separate from the main address fields, so
        /// setting Town, for example, leaves TownSec untouched, and the reverse holds as well.
        /// </summary>
        private string _TitleSec;

        private string _NameSec;

        private string _FirstNameSec;

        private string _Address1Sec;

        private string _Address2Sec;

        private string _Address3Sec;

        private string _ZipCodeSec;

        private string _TownSec;

        private string _CtyCodeSec;

        private string _CtyNameSec;

        private string _Phone1Sec;

        private string _Phone2Sec;

        private string _MobileSec;

        private string _FaxSec;

        private string _InternetSec;

        private string _EMailSec;

        private string _LangIdSec;

        private string _Curr;

        private string _CollAccCode;

        private string _CntAccCode;

        private string _VatCode;

        private string _BpaCode;

        private string _Comment;

        /// <summary>
        /// The four money totals use decimal? so that an unset value stays null and distinct from a
        /// real total of 0.00. Lifted arithmetic on them yields null when either operand is null,
        /// and reading .Value on a null one throws InvalidOperationException.
        /// </summary>
        private decimal? _TurnoverMc;

        private decimal? _PrevTurnoverMc;

        private decimal? _BalanceMc;

        private decimal? _NextTurnoverMc;

        private string _PayDelayCode;

        private string _PayDelayText;

        /// <summary>
        /// Three-state flag that can be true, false or null. An if-test needs an explicit
        /// comparison such as == true, because bool? does not convert implicitly to bool.
        /// </summary>
        private bool? _HasPmtCond;

        private string _PmtCondCode;

        private string _GrpDir;

        private string _Contact;

        /// <summary>
        /// Holds the related supplier payment connection feed. Nothing in this class creates one,
        /// so the field stays null until the setter is called, and code that enumerates it must
        /// allow for null.
        /// </summary>
        private SupplierBankPostAccountFeed _SupplierBankPostAccounts;
        #endregion Public Fields

        #region Constructors
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Code is the only property flagged IsUniqueKey, and it is also IsMandatory. It uses
        /// SMELongProperty to match its long type, while text properties use SMEStringProperty with
        /// MaximumLength and AverageLength limits; this class declares those limits in the
        /// attributes and does not check them itself.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongProperty(Label = "Lieferantennr.", Name = "Code", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsUniqueKey = true, IsLocalized = true)]
        public virtual long Code
        {
            // Every getter in this class returns its backing field without computing anything, so
            // reading has no side effects. The private field is written only through the
            // SetProperty call in the matching setter, which receives it by ref.
            get
            {
                return this._Code;
            }

            set
            {
                // The setter does not assign _Code itself. It passes the name constant, the field
                // by ref and the new value to the inherited SetProperty, and any storing of the
                // value happens inside that method. Every other setter in this class follows the
                // same pattern with its own constant and field.
                this.SetProperty(PropertyCode, ref this._Code, value);
            }
        }
        
        /// <summary>
        /// Each AverageLength in this file is its MaximumLength halved with the remainder dropped:
        /// here 30 gives 15, and elsewhere 35 gives 17, 127 gives 63 and 3 gives 1. Changing a
        /// maximum without adjusting the average breaks that pattern.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Anrede", Nillable = true, AverageLength = 15, Name = "Title", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Title
        {
            get
            {
                return this._Title;
            }

            set
            {
                this.SetProperty(PropertyTitle, ref this._Title, value);
            }
        }
        
        /// <summary>
        /// Name and Town are the only string properties that are IsMandatory and lack Nillable =
        /// true, so the metadata presents both as required. The C# setter still passes any value,
        /// null included, on to SetProperty.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Name/Firmenname", AverageLength = 25, Name = "Name", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }

            set
            {
                this.SetProperty(PropertyName, ref this._Name, value);
            }
        }
        
        /// <summary>
        /// Optional counterpart to Name with the same 50-character maximum; the Sec block has a
        /// matching FirstNameSec with identical limits.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Vorname", Nillable = true, AverageLength = 25, Name = "FirstName", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string FirstName
        {
            get
            {
                return this._FirstName;
            }

            set
            {
                this.SetProperty(PropertyFirstName, ref this._FirstName, value);
            }
        }
        
        /// <summary>
        /// Address1, Address2 and Address3 share the same metadata apart from Name and Label: a
        /// maximum of 50, an average of 25, and nillable.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 1", Nillable = true, AverageLength = 25, Name = "Address1", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address1
        {
            get
            {
                return this._Address1;
            }

            set
            {
                this.SetProperty(PropertyAddress1, ref this._Address1, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 2", Nillable = true, AverageLength = 25, Name = "Address2", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address2
        {
            get
            {
                return this._Address2;
            }

            set
            {
                this.SetProperty(PropertyAddress2, ref this._Address2, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 3", Nillable = true, AverageLength = 25, Name = "Address3", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address3
        {
            get
            {
                return this._Address3;
            }

            set
            {
                this.SetProperty(PropertyAddress3, ref this._Address3, value);
            }
        }
        
        /// <summary>
        /// The postal code is a string with a 10-character maximum rather than a number, so leading
        /// zeros and letters are kept as entered.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 10, Label = "Postleitzahl", Nillable = true, AverageLength = 5, Name = "ZipCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string ZipCode
        {
            get
            {
                return this._ZipCode;
            }

            set
            {
                this.SetProperty(PropertyZipCode, ref this._ZipCode, value);
            }
        }
        
        /// <summary>
        /// Town, unlike TownSec, is IsMandatory and not nillable, so the main address is the only
        /// one with required members; no property in the Sec block is flagged IsMandatory.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Ort", AverageLength = 25, Name = "Town", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
        public virtual string Town
        {
            get
            {
                return this._Town;
            }

            set
            {
                this.SetProperty(PropertyTown, ref this._Town, value);
            }
        }
        
        /// <summary>
        /// CtyCode has a 3-character maximum and no IsReadOnly flag. The neighbouring CtyName is
        /// flagged IsReadOnly, so the metadata describes the code as the value callers supply and
        /// the name as one they only read.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 3, Label = "Ländercode", Nillable = true, AverageLength = 1, Name = "CtyCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string CtyCode
        {
            get
            {
                return this._CtyCode;
            }

            set
            {
                this.SetProperty(PropertyCtyCode, ref this._CtyCode, value);
            }
        }

        /// <summary>
        /// IsReadOnly appears only in this attribute. The C# setter is as public as every other one
        /// and still routes through SetProperty, so the flag is information exposed through the
        /// metadata and not a restriction enforced inside this class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Land", Nillable = true, AverageLength = 17, Name = "CtyName", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string CtyName
        {
            get
            {
                return this._CtyName;
            }

            set
            {
                this.SetProperty(PropertyCtyName, ref this._CtyName, value);
            }
        }
        
        /// <summary>
        /// Phone1, Phone2 and Mobile share a 30-character maximum, while Fax allows 80 and Internet
        /// and EMail allow 127. Each length is declared separately and none is derived from
        /// another.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Telefon 1", Nillable = true, AverageLength = 15, Name = "Phone1", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Phone1
        {
            get
            {
                return this._Phone1;
            }

            set
            {
                this.SetProperty(PropertyPhone1, ref this._Phone1, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Telefon 2", Nillable = true, AverageLength = 15, Name = "Phone2", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Phone2
        {
            get
            {
                return this._Phone2;
            }

            set
            {
                this.SetProperty(PropertyPhone2, ref this._Phone2, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Mobiltelefon", Nillable = true, AverageLength = 15, Name = "Mobile", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Mobile
        {
            get
            {
                return this._Mobile;
            }

            set
            {
                this.SetProperty(PropertyMobile, ref this._Mobile, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 80, Label = "Fax", Nillable = true, AverageLength = 40, Name = "Fax", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Fax
        {
            get
            {
                return this._Fax;
            }

            set
            {
                this.SetProperty(PropertyFax, ref this._Fax, value);
            }
        }
        
        /// <summary>
        /// Internet and EMail both allow 127 characters with an average of 63, which is 127 halved
        /// with the remainder dropped.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 127, Label = "Internet", Nillable = true, AverageLength = 63, Name = "Internet", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Internet
        {
            get
            {
                return this._Internet;
            }

            set
            {
                this.SetProperty(PropertyInternet, ref this._Internet, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 127, Label = "E-Mail", Nillable = true, AverageLength = 63, Name = "EMail", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string EMail
        {
            get
            {
                return this._EMail;
            }

            set
            {
                this.SetProperty(PropertyEMail, ref this._EMail, value);
            }
        }
        
        /// <summary>
        /// LangId is free text of up to 35 characters. This class does not convert it to a culture
        /// or language type, so callers get back exactly the string that was passed to SetProperty.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Sprache", Nillable = true, AverageLength = 17, Name = "LangId", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string LangId
        {
            get
            {
                return this._LangId;
            }

            set
            {
                this.SetProperty(PropertyLangId, ref this._LangId, value);
            }
        }
        
        /// <summary>
        /// TitleSec begins the Sec block, whose labels carry the suffix "Bestelladr.". Each member
        /// reuses the MaximumLength and AverageLength of its main counterpart, for example 30 and
        /// 15 here, the same as Title.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Anrede Bestelladr.", Nillable = true, AverageLength = 15, Name = "TitleSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TitleSec
        {
            get
            {
                return this._TitleSec;
            }

            set
            {
                this.SetProperty(PropertyTitleSec, ref this._TitleSec, value);
            }
        }
        
        /// <summary>
        /// NameSec differs from Name in that it is Nillable and not IsMandatory, so this name may
        /// be absent even though Name is required.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Name/Firmenname Bestella.", Nillable = true, AverageLength = 25, Name = "NameSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string NameSec
        {
            get
            {
                return this._NameSec;
            }

            set
            {
                this.SetProperty(PropertyNameSec, ref this._NameSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Vorname Bestelladr.", Nillable = true, AverageLength = 25, Name = "FirstNameSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string FirstNameSec
        {
            get
            {
                return this._FirstNameSec;
            }

            set
            {
                this.SetProperty(PropertyFirstNameSec, ref this._FirstNameSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 1 Bestelladr.", Nillable = true, AverageLength = 25, Name = "Address1Sec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address1Sec
        {
            get
            {
                return this._Address1Sec;
            }

            set
            {
                this.SetProperty(PropertyAddress1Sec, ref this._Address1Sec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 2 Bestelladr.", Nillable = true, AverageLength = 25, Name = "Address2Sec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address2Sec
        {
            get
            {
                return this._Address2Sec;
            }

            set
            {
                this.SetProperty(PropertyAddress2Sec, ref this._Address2Sec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Adresse 3 Bestelladr.", Nillable = true, AverageLength = 25, Name = "Address3Sec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Address3Sec
        {
            get
            {
                return this._Address3Sec;
            }

            set
            {
                this.SetProperty(PropertyAddress3Sec, ref this._Address3Sec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 10, Label = "Postleitzahl Bestelladr.", Nillable = true, AverageLength = 5, Name = "ZipCodeSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string ZipCodeSec
        {
            get
            {
                return this._ZipCodeSec;
            }

            set
            {
                this.SetProperty(PropertyZipCodeSec, ref this._ZipCodeSec, value);
            }
        }

        /// <summary>
        /// TownSec likewise drops IsMandatory and adds Nillable compared with Town. Apart from Name
        /// and Label, this and NameSec are the only metadata differences between the Sec block and
        /// the main block.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Ort Bestelladr.", Nillable = true, AverageLength = 25, Name = "TownSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TownSec
        {
            get
            {
                return this._TownSec;
            }

            set
            {
                this.SetProperty(PropertyTownSec, ref this._TownSec, value);
            }
        }
        
        /// <summary>
        /// CtyCodeSec keeps the 3-character limit of CtyCode and, like it, has no IsReadOnly flag.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 3, Label = "Ländercode Bestelladr.", Nillable = true, AverageLength = 1, Name = "CtyCodeSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string CtyCodeSec
        {
            get
            {
                return this._CtyCodeSec;
            }

            set
            {
                this.SetProperty(PropertyCtyCodeSec, ref this._CtyCodeSec, value);
            }
        }
        
        /// <summary>
        /// Like CtyName, CtyNameSec is flagged IsReadOnly, while its code partner CtyCodeSec has no
        /// such flag.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Land Bestelladr.", Nillable = true, AverageLength = 17, Name = "CtyNameSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string CtyNameSec
        {
            get
            {
                return this._CtyNameSec;
            }

            set
            {
                this.SetProperty(PropertyCtyNameSec, ref this._CtyNameSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Telefon 1 Bestelladr.", Nillable = true, AverageLength = 15, Name = "Phone1Sec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Phone1Sec
        {
            get
            {
                return this._Phone1Sec;
            }

            set
            {
                this.SetProperty(PropertyPhone1Sec, ref this._Phone1Sec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Telefon 2 Bestelladr.", Nillable = true, AverageLength = 15, Name = "Phone2Sec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Phone2Sec
        {
            get
            {
                return this._Phone2Sec;
            }

            set
            {
                this.SetProperty(PropertyPhone2Sec, ref this._Phone2Sec, value);
            }
        }

        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 30, Label = "Mobiltelefon Bestelladr.", Nillable = true, AverageLength = 15, Name = "MobileSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string MobileSec
        {
            get
            {
                return this._MobileSec;
            }

            set
            {
                this.SetProperty(PropertyMobileSec, ref this._MobileSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 80, Label = "Fax Bestelladr.", Nillable = true, AverageLength = 40, Name = "FaxSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string FaxSec
        {
            get
            {
                return this._FaxSec;
            }

            set
            {
                this.SetProperty(PropertyFaxSec, ref this._FaxSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 127, Label = "Internet Bestelladr.", Nillable = true, AverageLength = 63, Name = "InternetSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string InternetSec
        {
            get
            {
                return this._InternetSec;
            }

            set
            {
                this.SetProperty(PropertyInternetSec, ref this._InternetSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 127, Label = "E-Mail Bestelladr.", Nillable = true, AverageLength = 63, Name = "EMailSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string EMailSec
        {
            get
            {
                return this._EMailSec;
            }

            set
            {
                this.SetProperty(PropertyEMailSec, ref this._EMailSec, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Sprache Bestelladr.", Nillable = true, AverageLength = 17, Name = "LangIdSec", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string LangIdSec
        {
            get
            {
                return this._LangIdSec;
            }

            set
            {
                this.SetProperty(PropertyLangIdSec, ref this._LangIdSec, value);
            }
        }
        
        /// <summary>
        /// Curr holds a code of at most 3 characters; its AverageLength of 1 follows the halving
        /// pattern, 3 halved with the remainder dropped.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 3, Label = "Währung", Nillable = true, AverageLength = 1, Name = "Curr", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Curr
        {
            get
            {
                return this._Curr;
            }

            set
            {
                this.SetProperty(PropertyCurr, ref this._Curr, value);
            }
        }
        
        /// <summary>
        /// CollAccCode and CntAccCode share a 15-character maximum with an average of 7. Both are
        /// plain strings, so account codes containing separators or leading zeros are passed on
        /// unchanged.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 15, Label = "Sammelkonto", Nillable = true, AverageLength = 7, Name = "CollAccCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string CollAccCode
        {
            get
            {
                return this._CollAccCode;
            }

            set
            {
                this.SetProperty(PropertyCollAccCode, ref this._CollAccCode, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 15, Label = "Aufwandskonto", Nillable = true, AverageLength = 7, Name = "CntAccCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string CntAccCode
        {
            get
            {
                return this._CntAccCode;
            }

            set
            {
                this.SetProperty(PropertyCntAccCode, ref this._CntAccCode, value);
            }
        }
        
        /// <summary>
        /// VatCode and PmtCondCode are the two 5-character codes, each with an average of 2.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 5, Label = "MwSt-Code", Nillable = true, AverageLength = 2, Name = "VatCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string VatCode
        {
            get
            {
                return this._VatCode;
            }

            set
            {
                this.SetProperty(PropertyVatCode, ref this._VatCode, value);
            }
        }
        
        /// <summary>
        /// BpaCode is a 35-character string value. It is separate from the SupplierBankPostAccounts
        /// collection, and setting one does not touch the other.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Interne Zahlungsverb.", Nillable = true, AverageLength = 17, Name = "BpaCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BpaCode
        {
            get
            {
                return this._BpaCode;
            }

            set
            {
                this.SetProperty(PropertyBpaCode, ref this._BpaCode, value);
            }
        }
        
        /// <summary>
        /// Comment is the only string property with neither MaximumLength nor AverageLength, so its
        /// metadata declares no length limit.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(Label = "Kommentar", Nillable = true, Name = "Comment", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Comment
        {
            get
            {
                return this._Comment;
            }

            set
            {
                this.SetProperty(PropertyComment, ref this._Comment, value);
            }
        }
        
        /// <summary>
        /// The four *Mc totals use SMEDecimalProperty and are all flagged IsReadOnly. Their
        /// nullable type lets a total be reported as null rather than 0.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalProperty(Label = "Umsatz HW", Nillable = true, Name = "TurnoverMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual decimal? TurnoverMc
        {
            get
            {
                return this._TurnoverMc;
            }

            set
            {
                // Because the field is passed by ref, SetProperty must accept a ref decimal? here,
                // since a ref argument must match the parameter type exactly. Changing the field
                // to a plain decimal means changing the property type as well.
                this.SetProperty(PropertyTurnoverMc, ref this._TurnoverMc, value);
            }
        }

        /// <summary>
        /// PrevTurnoverMc, BalanceMc and NextTurnoverMc are independent stored values. None of the
        /// four totals is computed from the others in this class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalProperty(Label = "Vorjahresumsatz HW", Nillable = true, Name = "PrevTurnoverMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual decimal? PrevTurnoverMc
        {
            get
            {
                return this._PrevTurnoverMc;
            }

            set
            {
                this.SetProperty(PropertyPrevTurnoverMc, ref this._PrevTurnoverMc, value);
            }
        }
        
        /// <summary>
        /// The balance is nullable like the turnovers, so a balance of 0 and an unset balance
        /// remain distinguishable.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalProperty(Label = "Saldo HW", Nillable = true, Name = "BalanceMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual decimal? BalanceMc
        {
            get
            {
                return this._BalanceMc;
            }

            set
            {
                this.SetProperty(PropertyBalanceMc, ref this._BalanceMc, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEDecimalProperty(Label = "Folgejahrumsatz HW", Nillable = true, Name = "NextTurnoverMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual decimal? NextTurnoverMc
        {
            get
            {
                return this._NextTurnoverMc;
            }

            set
            {
                this.SetProperty(PropertyNextTurnoverMc, ref this._NextTurnoverMc, value);
            }
        }
        
        /// <summary>
        /// PayDelayCode has a 7-character maximum and an average of 3 and no IsReadOnly flag.
        /// PayDelayText is flagged IsReadOnly, the same split between code and text used by CtyCode
        /// and CtyName.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 7, Label = "Verfallcode", Nillable = true, AverageLength = 3, Name = "PayDelayCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string PayDelayCode
        {
            get
            {
                return this._PayDelayCode;
            }

            set
            {
                this.SetProperty(PropertyPayDelayCode, ref this._PayDelayCode, value);
            }
        }
        
        /// <summary>
        /// Nothing in this class derives PayDelayText from PayDelayCode; each is set independently
        /// through its own setter.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 35, Label = "Verfall", Nillable = true, AverageLength = 17, Name = "PayDelayText", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string PayDelayText
        {
            get
            {
                return this._PayDelayText;
            }

            set
            {
                this.SetProperty(PropertyPayDelayText, ref this._PayDelayText, value);
            }
        }
        
        /// <summary>
        /// HasPmtCond uses SMEBoolProperty and bool?, so besides true and false it can hold null.
        /// This class does not tie its value to PmtCondCode, which can be set regardless of the
        /// flag.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolProperty(Label = "Erw. Zahlungsbedingung", Nillable = true, Name = "HasPmtCond", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual bool? HasPmtCond
        {
            get
            {
                return this._HasPmtCond;
            }

            set
            {
                this.SetProperty(PropertyHasPmtCond, ref this._HasPmtCond, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 5, Label = "Zahlungsbedingung", Nillable = true, AverageLength = 2, Name = "PmtCondCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string PmtCondCode
        {
            get
            {
                return this._PmtCondCode;
            }

            set
            {
                this.SetProperty(PropertyPmtCondCode, ref this._PmtCondCode, value);
            }
        }
        
        /// <summary>
        /// GrpDir allows 70 characters, with an average of 35, and its metadata flags it
        /// IsReadOnly.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 70, Label = "Gruppe", Nillable = true, AverageLength = 35, Name = "GrpDir", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string GrpDir
        {
            get
            {
                return this._GrpDir;
            }

            set
            {
                this.SetProperty(PropertyGrpDir, ref this._GrpDir, value);
            }
        }
        
        /// <summary>
        /// Contact is a single 50-character string, separate from both the name properties and the
        /// SupplierBankPostAccounts relationship.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringProperty(MaximumLength = 50, Label = "Kontakt", Nillable = true, AverageLength = 25, Name = "Contact", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Contact
        {
            get
            {
                return this._Contact;
            }

            set
            {
                this.SetProperty(PropertyContact, ref this._Contact, value);
            }
        }

        /// <summary>
        /// This is the only property with two attributes. SMERelationshipProperty marks it as a
        /// collection relationship, with a RelationshipType given as a cast numeric value.
        /// SMEResource declares the operations the related resource offers: get, post, put and
        /// delete, plus previous, next and index paging.
        /// </summary>
        [global::Sage.Common.Metadata.SMERelationshipProperty(Label = "Lieferantenzahlungsverbindungen", IsCollection = true, Name = "SupplierBankPostAccounts", Namespace = "http://schemas.sage.com/ch/PelbeNix", Relationship = ((global::Sage.Common.Metadata.Model.RelationshipType)(3)))]
        [global::Sage.Common.Metadata.SMEResource(CanDelete = true, CanGet = true, CanPagePrevious = true, CanPageNext = true, CanPageIndex = true, CanPost = true, CanPut = true, Label = "Lieferantenzahlungsverbindungen", PluralName = "SupplierBankPostAccounts")]
        public virtual SupplierBankPostAccountFeed SupplierBankPostAccounts
        {
            get
            {
                return this._SupplierBankPostAccounts;
            }

            set
            {
                // Replacing the whole feed goes through SetProperty like any scalar value. Changes
                // made to entries inside an existing feed do not pass through this setter.
                this.SetProperty(PropertySupplierBankPostAccounts, ref this._SupplierBankPostAccounts, value);
            }
        }
        #endregion Public Properties

    }
}
