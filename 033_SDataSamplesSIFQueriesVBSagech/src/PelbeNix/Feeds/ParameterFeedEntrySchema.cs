/*
 * Holds one record of the PelbeNix company parameters as a FeedEntry subclass. Each value lives in
 * a private field and is exposed through a virtual property. The property's setter hands its name
 * constant, the field by reference and the new value to the base class's SetProperty. Each
 * property carries an SME*Property attribute with the metadata published for it: label, length
 * limit, nillability, and the mandatory, read-only, filter and sort flags. The name constant, the
 * attribute's Name and the C# property name are the same string for every property, and every
 * attribute uses the namespace given in XmlType.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    /// <summary>
    /// Client schema of the PelbeNix "Parameters" resource (company base data); its properties
    /// follow the resource the adapter publishes (047 ParameterFeedEntry).
    /// </summary>
    [XmlType("Parameter", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class ParameterFeedEntrySchema : FeedEntry
    {
        /// <summary>
        /// Property names as string constants. Each setter passes its own constant to SetProperty,
        /// and each constant equals both the property identifier and the attribute's Name. Renaming
        /// a property therefore means changing all three together, or lookups by name stop
        /// matching.
        /// </summary>
        public const string PropertyTitle = "Title";
        public const string PropertyName = "Name";
        public const string PropertyFirstName = "FirstName";
        public const string PropertyAddress1 = "Address1";
        public const string PropertyAddress2 = "Address2";
        public const string PropertyAddress3 = "Address3";
        public const string PropertyZipCode = "ZipCode";
        public const string PropertyTown = "Town";
        public const string PropertyKt = "Kt";
        public const string PropertyCtyCode = "CtyCode";
        public const string PropertyCtyName = "CtyName";
        public const string PropertyPhone1 = "Phone1";
        public const string PropertyPhone2 = "Phone2";
        public const string PropertyMobile = "Mobile";
        public const string PropertyEMail = "EMail";
        public const string PropertyFax = "Fax";
        public const string PropertyInternet = "Internet";
        public const string PropertyPayUid = "PayUid";
        public const string PropertyVatNbr = "VatNbr";
        /// <summary>
        /// Six date names in start/end pairs, suffixed Prev, Cur and Next, for three consecutive
        /// years. The pairs belong to the read-only properties further down.
        /// </summary>
        public const string PropertyFyStartDtePrev = "FyStartDtePrev";
        public const string PropertyFyEndDtePrev = "FyEndDtePrev";
        public const string PropertyFyStartDteCur = "FyStartDteCur";
        public const string PropertyFyEndDteCur = "FyEndDteCur";
        public const string PropertyFyStartDteNext = "FyStartDteNext";
        public const string PropertyFyEndDteNext = "FyEndDteNext";
        public const string PropertyPeriodStartDte = "PeriodStartDte";
        public const string PropertyPeriodEndDte = "PeriodEndDte";
        public const string PropertyNextDacCode = "NextDacCode";
        public const string PropertyNextCacCode = "NextCacCode";
        /// <summary>
        /// The first trio of counter names. Its counterparts with the NFY suffix follow near the
        /// end of the list and belong to properties labelled with a trailing "FJ".
        /// </summary>
        public const string PropertyNextVouNbrFtr = "NextVouNbrFtr";
        public const string PropertyNextVouNbrDtr = "NextVouNbrDtr";
        public const string PropertyNextVouNbrCtr = "NextVouNbrCtr";
        public const string PropertyNextArtCode = "NextArtCode";
        public const string PropertyVatMode = "VatMode";
        public const string PropertyVatTransClient = "VatTransClient";
        public const string PropertyDbAccColl = "DbAccColl";
        public const string PropertyDbAccSales = "DbAccSales";
        public const string PropertyDbAccPmtDisc = "DbAccPmtDisc";
        public const string PropertyDbVatCode = "DbVatCode";
        public const string PropertyDbPayDelayCode = "DbPayDelayCode";
        public const string PropertyCrAccColl = "CrAccColl";
        public const string PropertyCrAccPurch = "CrAccPurch";
        public const string PropertyCrAccPmtDisc = "CrAccPmtDisc";
        public const string PropertyCrVatCode = "CrVatCode";
        public const string PropertyRoundMode = "RoundMode";
        public const string PropertyIsRoundingVisible = "IsRoundingVisible";
        public const string PropertyDbAccPmt = "DbAccPmt";
        public const string PropertyIsModifNbr = "IsModifNbr";
        public const string PropertyDbPayDelayText = "DbPayDelayText";
        public const string PropertyFycAccount = "FycAccount";
        public const string PropertyFyoAccount = "FyoAccount";
        public const string PropertyDebitText = "DebitText";
        public const string PropertyCreditText = "CreditText";
        public const string PropertyDbAdjAcc = "DbAdjAcc";
        public const string PropertyCrAccPmt = "CrAccPmt";
        public const string PropertyCrPayDelayCode = "CrPayDelayCode";
        public const string PropertyCrPayDelayText = "CrPayDelayText";
        public const string PropertyCollPiaCli = "CollPiaCli";
        public const string PropertyCollPiaSupp = "CollPiaSupp";
        public const string PropertyIsSameVouNbr = "IsSameVouNbr";
        public const string PropertyVatTransSuppl = "VatTransSuppl";
        public const string PropertyHasPmtCondSupp = "HasPmtCondSupp";
        public const string PropertyPmtCondSupp = "PmtCondSupp";
        public const string PropertyHasPmtCondCli = "HasPmtCondCli";
        public const string PropertyPmtCondCli = "PmtCondCli";
        public const string PropertyIsShowKst = "IsShowKst";
        /// <summary>
        /// These repeat the three NextVouNbr* names with an NFY suffix, so a search for a base name
        /// such as "NextVouNbrFtr" also finds the NFY variant.
        /// </summary>
        public const string PropertyNextVouNbrFtrNFY = "NextVouNbrFtrNFY";
        public const string PropertyNextVouNbrDtrNFY = "NextVouNbrDtrNFY";
        public const string PropertyNextVouNbrCtrNFY = "NextVouNbrCtrNFY";
        public const string PropertyCurrencyCode = "CurrencyCode";
        public const string PropertyVatAccounting = "VatAccounting";
        /// <summary>
        /// Backing fields, one per property. Within this class they are written only through
        /// SetProperty by reference. Strings start null, Nullable fields start without a value, and
        /// _VatMode starts at 0.
        /// </summary>
        private string _Title;
        private string _Name;
        private string _FirstName;
        private string _Address1;
        private string _Address2;
        private string _Address3;
        private string _ZipCode;
        private string _Town;
        private string _Kt;
        private string _CtyCode;
        private string _CtyName;
        private string _Phone1;
        private string _Phone2;
        private string _Mobile;
        private string _EMail;
        private string _Fax;
        private string _Internet;
        private string _PayUid;
        private string _VatNbr;
        /// <summary>
        /// Dates are Nullable, so a date that was never supplied stays empty instead of showing
        /// DateTime.MinValue (0001-01-01).
        /// </summary>
        private System.Nullable<System.DateTime> _FyStartDtePrev;
        private System.Nullable<System.DateTime> _FyEndDtePrev;
        private System.Nullable<System.DateTime> _FyStartDteCur;
        private System.Nullable<System.DateTime> _FyEndDteCur;
        private System.Nullable<System.DateTime> _FyStartDteNext;
        private System.Nullable<System.DateTime> _FyEndDteNext;
        private System.Nullable<System.DateTime> _PeriodStartDte;
        private System.Nullable<System.DateTime> _PeriodEndDte;
        /// <summary>
        /// Nullable longs for the counters and codes. An absent value reads as HasValue == false,
        /// which is not the same as 0.
        /// </summary>
        private System.Nullable<long> _NextDacCode;
        private System.Nullable<long> _NextCacCode;
        private System.Nullable<long> _NextVouNbrFtr;
        private System.Nullable<long> _NextVouNbrDtr;
        private System.Nullable<long> _NextVouNbrCtr;
        private string _NextArtCode;
        /// <summary>
        /// The only value-type field that is not Nullable, matching Nillable = false on VatMode. A
        /// new instance reports 0 until it is set, so here 0 cannot be told apart from "never set".
        /// </summary>
        private long _VatMode;
        private string _VatTransClient;
        private string _DbAccColl;
        private string _DbAccSales;
        private string _DbAccPmtDisc;
        private string _DbVatCode;
        private string _DbPayDelayCode;
        private string _CrAccColl;
        private string _CrAccPurch;
        private string _CrAccPmtDisc;
        private string _CrVatCode;
        private System.Nullable<long> _RoundMode;
        /// <summary>
        /// Nullable bools have three states: true, false and no value. Code that tests one with ==
        /// true treats the no-value state as false.
        /// </summary>
        private System.Nullable<bool> _IsRoundingVisible;
        private string _DbAccPmt;
        private System.Nullable<bool> _IsModifNbr;
        private string _DbPayDelayText;
        private string _FycAccount;
        private string _FyoAccount;
        private string _DebitText;
        private string _CreditText;
        private string _DbAdjAcc;
        private string _CrAccPmt;
        private string _CrPayDelayCode;
        private string _CrPayDelayText;
        private string _CollPiaCli;
        private string _CollPiaSupp;
        private System.Nullable<bool> _IsSameVouNbr;
        private string _VatTransSuppl;
        private System.Nullable<bool> _HasPmtCondSupp;
        private string _PmtCondSupp;
        private System.Nullable<bool> _HasPmtCondCli;
        private string _PmtCondCli;
        private System.Nullable<bool> _IsShowKst;
        private System.Nullable<long> _NextVouNbrFtrNFY;
        private System.Nullable<long> _NextVouNbrDtrNFY;
        private System.Nullable<long> _NextVouNbrCtrNFY;
        private string _CurrencyCode;
        private System.Nullable<long> _VatAccounting;

        /// <summary>
        /// Title allows up to 30 characters and may be nil. The flags IsLocalized = true,
        /// Precedence = 1, CanFilter and CanSort recur unchanged on every property of the class.
        /// </summary>
        [SMEStringProperty(Name = "Title", Label = "Anrede", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Title
        {
            // The getter reads the backing field directly, so reads never pass through the base
            // class.
            get { return _Title; }
            // The field is passed by ref, so the assignment can happen inside SetProperty, under
            // the name PropertyTitle. The setter itself never writes _Title, and the same pattern
            // repeats in every property below.
            set { SetProperty(PropertyTitle, ref _Title, value); }
        }

        /// <summary>
        /// Allows 50 characters, the same limit as FirstName, but unlike FirstName it is neither
        /// mandatory nor non-nillable, so a record can carry a first name without a Name value.
        /// </summary>
        [SMEStringProperty(Name = "Name", Label = "Name/Firmenname", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Name
        {
            get { return _Name; }
            set { SetProperty(PropertyName, ref _Name, value); }
        }

        /// <summary>
        /// One of only three properties marked both non-nillable and mandatory; the others are Town
        /// and VatMode. A record without a first name does not meet its published metadata.
        /// </summary>
        [SMEStringProperty(Name = "FirstName", Label = "Vorname", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = false, IsMandatory = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string FirstName
        {
            get { return _FirstName; }
            set { SetProperty(PropertyFirstName, ref _FirstName, value); }
        }

        /// <summary>
        /// First of three address lines, each limited to 50 characters and optional, so a full
        /// three-line address holds at most 150 characters.
        /// </summary>
        [SMEStringProperty(Name = "Address1", Label = "Adresse 1", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Address1
        {
            get { return _Address1; }
            set { SetProperty(PropertyAddress1, ref _Address1, value); }
        }

        /// <summary>
        /// Shares Address1's limits. Its constant and attribute Name both read "Address2", and they
        /// must stay aligned with the identifier.
        /// </summary>
        [SMEStringProperty(Name = "Address2", Label = "Adresse 2", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Address2
        {
            get { return _Address2; }
            set { SetProperty(PropertyAddress2, ref _Address2, value); }
        }

        /// <summary>
        /// Third and last address line, with the same 50-character, optional, nillable metadata as
        /// the other two.
        /// </summary>
        [SMEStringProperty(Name = "Address3", Label = "Adresse 3", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Address3
        {
            get { return _Address3; }
            set { SetProperty(PropertyAddress3, ref _Address3, value); }
        }

        /// <summary>
        /// Kept as a string of at most 10 characters, so leading zeros and letters survive as
        /// entered; "0815" stays "0815" instead of becoming 815.
        /// </summary>
        [SMEStringProperty(Name = "ZipCode", Label = "PLZ", IsLocalized = true, Precedence = 1, MaximumLength = 10, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string ZipCode
        {
            get { return _ZipCode; }
            set { SetProperty(PropertyZipCode, ref _ZipCode, value); }
        }

        /// <summary>
        /// Mandatory and non-nillable with 50 characters. Together with FirstName it is one of only
        /// two strings that must be present.
        /// </summary>
        [SMEStringProperty(Name = "Town", Label = "Ort", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = false, IsMandatory = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Town
        {
            get { return _Town; }
            set { SetProperty(PropertyTown, ref _Town, value); }
        }

        /// <summary>
        /// Limited to 2 characters and labelled "Kanton". A value such as "ZH" fits exactly, and
        /// any longer value exceeds the declared length.
        /// </summary>
        [SMEStringProperty(Name = "Kt", Label = "Kanton", IsLocalized = true, Precedence = 1, MaximumLength = 2, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Kt
        {
            get { return _Kt; }
            set { SetProperty(PropertyKt, ref _Kt, value); }
        }

        /// <summary>
        /// At most 3 characters and writable, while the related CtyName below is marked read-only,
        /// so only the code is declared as editable.
        /// </summary>
        [SMEStringProperty(Name = "CtyCode", Label = "Ländercode", IsLocalized = true, Precedence = 1, MaximumLength = 3, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CtyCode
        {
            get { return _CtyCode; }
            set { SetProperty(PropertyCtyCode, ref _CtyCode, value); }
        }

        /// <summary>
        /// Marked IsReadOnly in the metadata with a 35-character limit. Like the other read-only
        /// properties here, it still has a public setter that goes through SetProperty.
        /// </summary>
        [SMEStringProperty(Name = "CtyName", Label = "Land", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CtyName
        {
            get { return _CtyName; }
            set { SetProperty(PropertyCtyName, ref _CtyName, value); }
        }

        /// <summary>
        /// First of two 30-character phone fields, both optional and nillable.
        /// </summary>
        [SMEStringProperty(Name = "Phone1", Label = "Telefon 1", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Phone1
        {
            get { return _Phone1; }
            set { SetProperty(PropertyPhone1, ref _Phone1, value); }
        }

        /// <summary>
        /// Same 30-character, optional metadata as Phone1. The class does not tie the two phone
        /// fields to each other.
        /// </summary>
        [SMEStringProperty(Name = "Phone2", Label = "Telefon 2", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Phone2
        {
            get { return _Phone2; }
            set { SetProperty(PropertyPhone2, ref _Phone2, value); }
        }

        /// <summary>
        /// 30 characters like both phone fields, and separately nillable, so a record may carry a
        /// mobile number with no landline.
        /// </summary>
        [SMEStringProperty(Name = "Mobile", Label = "Mobiltelefon", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Mobile
        {
            get { return _Mobile; }
            set { SetProperty(PropertyMobile, ref _Mobile, value); }
        }

        /// <summary>
        /// 127 characters, the largest limit in this class, shared only with Internet.
        /// </summary>
        [SMEStringProperty(Name = "EMail", Label = "E-Mail", IsLocalized = true, Precedence = 1, MaximumLength = 127, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string EMail
        {
            get { return _EMail; }
            set { SetProperty(PropertyEMail, ref _EMail, value); }
        }

        /// <summary>
        /// Allows 80 characters, far more than the 30 of the phone fields, even though it carries a
        /// similar kind of value.
        /// </summary>
        [SMEStringProperty(Name = "Fax", Label = "Fax", IsLocalized = true, Precedence = 1, MaximumLength = 80, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Fax
        {
            get { return _Fax; }
            set { SetProperty(PropertyFax, ref _Fax, value); }
        }

        /// <summary>
        /// Shares the 127-character maximum with EMail. No format is declared, so any text up to
        /// that length matches the metadata.
        /// </summary>
        [SMEStringProperty(Name = "Internet", Label = "Internet", IsLocalized = true, Precedence = 1, MaximumLength = 127, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string Internet
        {
            get { return _Internet; }
            set { SetProperty(PropertyInternet, ref _Internet, value); }
        }

        /// <summary>
        /// At most 15 characters and labelled "UID". It is separate from VatNbr, which allows 30.
        /// </summary>
        [SMEStringProperty(Name = "PayUid", Label = "UID", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string PayUid
        {
            get { return _PayUid; }
            set { SetProperty(PropertyPayUid, ref _PayUid, value); }
        }

        /// <summary>
        /// Twice the length allowed for PayUid (30 against 15). The two values are stored
        /// independently and never compared.
        /// </summary>
        [SMEStringProperty(Name = "VatNbr", Label = "MwSt-Nummer", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string VatNbr
        {
            get { return _VatNbr; }
            set { SetProperty(PropertyVatNbr, ref _VatNbr, value); }
        }

        /// <summary>
        /// SMEDateTimeProperty declares no MaximumLength. This is the first of six Fy* dates, all
        /// marked read-only and all nillable.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyStartDtePrev", Label = "Beginn Vorjahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyStartDtePrev
        {
            get { return _FyStartDtePrev; }
            set { SetProperty(PropertyFyStartDtePrev, ref _FyStartDtePrev, value); }
        }

        /// <summary>
        /// Ends the Prev pair. The class stores start and end as given and never compares them, so
        /// the order between them rests on whoever fills the record.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyEndDtePrev", Label = "Ende Vorjahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyEndDtePrev
        {
            get { return _FyEndDtePrev; }
            set { SetProperty(PropertyFyEndDtePrev, ref _FyEndDtePrev, value); }
        }

        /// <summary>
        /// Start of the Cur pair, read-only like the other Fy* dates.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyStartDteCur", Label = "Beginn Geschäfsjahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyStartDteCur
        {
            get { return _FyStartDteCur; }
            set { SetProperty(PropertyFyStartDteCur, ref _FyStartDteCur, value); }
        }

        /// <summary>
        /// End of the Cur pair. Each of the six Fy* dates is a separate Nullable, so one end can be
        /// set while the other is empty.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyEndDteCur", Label = "Ende Geschäftsjahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyEndDteCur
        {
            get { return _FyEndDteCur; }
            set { SetProperty(PropertyFyEndDteCur, ref _FyEndDteCur, value); }
        }

        /// <summary>
        /// Start of the Next pair, with the same read-only, nillable metadata as the Prev and Cur
        /// dates.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyStartDteNext", Label = "Beginn Folgejahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyStartDteNext
        {
            get { return _FyStartDteNext; }
            set { SetProperty(PropertyFyStartDteNext, ref _FyStartDteNext, value); }
        }

        /// <summary>
        /// Closes the third and last start/end pair of the Fy* dates.
        /// </summary>
        [SMEDateTimeProperty(Name = "FyEndDteNext", Label = "Ende Folgejahr", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> FyEndDteNext
        {
            get { return _FyEndDteNext; }
            set { SetProperty(PropertyFyEndDteNext, ref _FyEndDteNext, value); }
        }

        /// <summary>
        /// Unlike the Fy* dates, this period start is not read-only, so clients may change it. Its
        /// label reads "Buchungen erlaubt von".
        /// </summary>
        [SMEDateTimeProperty(Name = "PeriodStartDte", Label = "Buchungen erlaubt von", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> PeriodStartDte
        {
            get { return _PeriodStartDte; }
            set { SetProperty(PropertyPeriodStartDte, ref _PeriodStartDte, value); }
        }

        /// <summary>
        /// Writable end of the period, labelled "Buchungen erlaubt bis". It is independent of
        /// PeriodStartDte, and no range check links them here.
        /// </summary>
        [SMEDateTimeProperty(Name = "PeriodEndDte", Label = "Buchungen erlaubt bis", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<System.DateTime> PeriodEndDte
        {
            get { return _PeriodEndDte; }
            set { SetProperty(PropertyPeriodEndDte, ref _PeriodEndDte, value); }
        }

        /// <summary>
        /// An SMELongProperty backed by Nullable&lt;long&gt;, so it can hold up to
        /// 9,223,372,036,854,775,807 or no value at all.
        /// </summary>
        [SMELongProperty(Name = "NextDacCode", Label = "Nächste Kundennummer", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextDacCode
        {
            get { return _NextDacCode; }
            set { SetProperty(PropertyNextDacCode, ref _NextDacCode, value); }
        }

        /// <summary>
        /// Same shape as NextDacCode: a writable, nillable long with no declared upper bound beyond
        /// the range of long.
        /// </summary>
        [SMELongProperty(Name = "NextCacCode", Label = "Nächste Lieferantennummer", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextCacCode
        {
            get { return _NextCacCode; }
            set { SetProperty(PropertyNextCacCode, ref _NextCacCode, value); }
        }

        /// <summary>
        /// First of three writable NextVouNbr* counters, each a Nullable&lt;long&gt;, and each with
        /// an NFY counterpart further down.
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrFtr", Label = "Belegnr. Fibu", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrFtr
        {
            get { return _NextVouNbrFtr; }
            set { SetProperty(PropertyNextVouNbrFtr, ref _NextVouNbrFtr, value); }
        }

        /// <summary>
        /// Second counter of the trio, with the same Nullable&lt;long&gt; metadata as
        /// NextVouNbrFtr.
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrDtr", Label = "Belegnr. Kunden", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrDtr
        {
            get { return _NextVouNbrDtr; }
            set { SetProperty(PropertyNextVouNbrDtr, ref _NextVouNbrDtr, value); }
        }

        /// <summary>
        /// Third counter of the trio; its NFY counterpart is NextVouNbrCtrNFY.
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrCtr", Label = "Belegnr. Lieferanten", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrCtr
        {
            get { return _NextVouNbrCtr; }
            set { SetProperty(PropertyNextVouNbrCtr, ref _NextVouNbrCtr, value); }
        }

        /// <summary>
        /// Unlike the other Next* counters, this one is a string of up to 30 characters, so it can
        /// hold codes that are not purely numeric.
        /// </summary>
        [SMEStringProperty(Name = "NextArtCode", Label = "Nächste Artikelnummer", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string NextArtCode
        {
            get { return _NextArtCode; }
            set { SetProperty(PropertyNextArtCode, ref _NextArtCode, value); }
        }

        /// <summary>
        /// The only property with a non-nullable value type. Nillable = false and IsMandatory =
        /// true match the fact that a plain long cannot be null.
        /// </summary>
        [SMELongProperty(Name = "VatMode", Label = "MwSt-Methode", IsLocalized = true, Precedence = 1, Nillable = false, IsMandatory = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual long VatMode
        {
            get { return _VatMode; }
            set { SetProperty(PropertyVatMode, ref _VatMode, value); }
        }

        /// <summary>
        /// 15 characters, the limit shared by every account-style string in the class. Its supplier
        /// counterpart is VatTransSuppl.
        /// </summary>
        [SMEStringProperty(Name = "VatTransClient", Label = "Transit. Kto. Kunden", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string VatTransClient
        {
            get { return _VatTransClient; }
            set { SetProperty(PropertyVatTransClient, ref _VatTransClient, value); }
        }

        /// <summary>
        /// Optional 15-character account field, with a counterpart CrAccColl on the Cr* side.
        /// </summary>
        [SMEStringProperty(Name = "DbAccColl", Label = "Sammelkonto.Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbAccColl
        {
            get { return _DbAccColl; }
            set { SetProperty(PropertyDbAccColl, ref _DbAccColl, value); }
        }

        /// <summary>
        /// Shares the 15-character limit. It is paired with CrAccPurch, and each is set
        /// independently.
        /// </summary>
        [SMEStringProperty(Name = "DbAccSales", Label = "Gegenkonto Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbAccSales
        {
            get { return _DbAccSales; }
            set { SetProperty(PropertyDbAccSales, ref _DbAccSales, value); }
        }

        /// <summary>
        /// 15-character account field, mirrored on the Cr* side by CrAccPmtDisc.
        /// </summary>
        [SMEStringProperty(Name = "DbAccPmtDisc", Label = "Gegenkonto Skonto Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbAccPmtDisc
        {
            get { return _DbAccPmtDisc; }
            set { SetProperty(PropertyDbAccPmtDisc, ref _DbAccPmtDisc, value); }
        }

        /// <summary>
        /// Limited to 5 characters, like CrVatCode, PmtCondSupp and PmtCondCli.
        /// </summary>
        [SMEStringProperty(Name = "DbVatCode", Label = "MwSt-Code Verkauf", IsLocalized = true, Precedence = 1, MaximumLength = 5, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbVatCode
        {
            get { return _DbVatCode; }
            set { SetProperty(PropertyDbVatCode, ref _DbVatCode, value); }
        }

        /// <summary>
        /// A 7-character code whose display text, DbPayDelayText, is read-only, so only the code is
        /// declared as writable.
        /// </summary>
        [SMEStringProperty(Name = "DbPayDelayCode", Label = "Verfallcode Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 7, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbPayDelayCode
        {
            get { return _DbPayDelayCode; }
            set { SetProperty(PropertyDbPayDelayCode, ref _DbPayDelayCode, value); }
        }

        /// <summary>
        /// Cr* counterpart of DbAccColl, with the same 15-character, optional metadata.
        /// </summary>
        [SMEStringProperty(Name = "CrAccColl", Label = "Sammelkonto Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrAccColl
        {
            get { return _CrAccColl; }
            set { SetProperty(PropertyCrAccColl, ref _CrAccColl, value); }
        }

        /// <summary>
        /// 15 characters, paired with DbAccSales on the Db* side.
        /// </summary>
        [SMEStringProperty(Name = "CrAccPurch", Label = "Gegenkonto Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrAccPurch
        {
            get { return _CrAccPurch; }
            set { SetProperty(PropertyCrAccPurch, ref _CrAccPurch, value); }
        }

        /// <summary>
        /// Same 15-character limit as DbAccPmtDisc. Its label is shortened to "Liefer." but the
        /// Name is unaffected.
        /// </summary>
        [SMEStringProperty(Name = "CrAccPmtDisc", Label = "Gegenkonto Skonto Liefer.", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrAccPmtDisc
        {
            get { return _CrAccPmtDisc; }
            set { SetProperty(PropertyCrAccPmtDisc, ref _CrAccPmtDisc, value); }
        }

        /// <summary>
        /// 5 characters, the same as DbVatCode.
        /// </summary>
        [SMEStringProperty(Name = "CrVatCode", Label = "MwSt-Code Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 5, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrVatCode
        {
            get { return _CrVatCode; }
            set { SetProperty(PropertyCrVatCode, ref _CrVatCode, value); }
        }

        /// <summary>
        /// A Nullable&lt;long&gt;, so a record may leave the mode unset instead of defaulting to 0.
        /// </summary>
        [SMELongProperty(Name = "RoundMode", Label = "Rundungsmodus", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> RoundMode
        {
            get { return _RoundMode; }
            set { SetProperty(PropertyRoundMode, ref _RoundMode, value); }
        }

        /// <summary>
        /// A three-state bool: true, false or not set. The not-set state is distinct from false
        /// when the value is sent.
        /// </summary>
        [SMEBoolProperty(Name = "IsRoundingVisible", Label = "Rundung sichtbar", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> IsRoundingVisible
        {
            get { return _IsRoundingVisible; }
            set { SetProperty(PropertyIsRoundingVisible, ref _IsRoundingVisible, value); }
        }

        /// <summary>
        /// 15-character account field, with the Cr* counterpart CrAccPmt.
        /// </summary>
        [SMEStringProperty(Name = "DbAccPmt", Label = "Zahlungskonto Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbAccPmt
        {
            get { return _DbAccPmt; }
            set { SetProperty(PropertyDbAccPmt, ref _DbAccPmt, value); }
        }

        /// <summary>
        /// Nullable bool, separate from IsSameVouNbr. Neither flag is checked against the
        /// NextVouNbr* counters in this class.
        /// </summary>
        [SMEBoolProperty(Name = "IsModifNbr", Label = "Nummerierungen änderbar", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> IsModifNbr
        {
            get { return _IsModifNbr; }
            set { SetProperty(PropertyIsModifNbr, ref _IsModifNbr, value); }
        }

        /// <summary>
        /// Read-only, 35-character text that goes with the writable DbPayDelayCode. Nothing here
        /// derives it from the code.
        /// </summary>
        [SMEStringProperty(Name = "DbPayDelayText", Label = "Verfall", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbPayDelayText
        {
            get { return _DbPayDelayText; }
            set { SetProperty(PropertyDbPayDelayText, ref _DbPayDelayText, value); }
        }

        /// <summary>
        /// 15 characters, like FyoAccount. Both are plain optional strings.
        /// </summary>
        [SMEStringProperty(Name = "FycAccount", Label = "Konto GJ-Abschluss", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string FycAccount
        {
            get { return _FycAccount; }
            set { SetProperty(PropertyFycAccount, ref _FycAccount, value); }
        }

        /// <summary>
        /// Same 15-character, optional metadata as FycAccount.
        /// </summary>
        [SMEStringProperty(Name = "FyoAccount", Label = "Konto GJ-Eröffnung", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string FyoAccount
        {
            get { return _FyoAccount; }
            set { SetProperty(PropertyFyoAccount, ref _FyoAccount, value); }
        }

        /// <summary>
        /// Up to 10 characters, the same limit as CreditText.
        /// </summary>
        [SMEStringProperty(Name = "DebitText", Label = "Soll-Zeichen", IsLocalized = true, Precedence = 1, MaximumLength = 10, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DebitText
        {
            get { return _DebitText; }
            set { SetProperty(PropertyDebitText, ref _DebitText, value); }
        }

        /// <summary>
        /// Counterpart of DebitText, with the same 10-character limit.
        /// </summary>
        [SMEStringProperty(Name = "CreditText", Label = "Haben-Zeichen", IsLocalized = true, Precedence = 1, MaximumLength = 10, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CreditText
        {
            get { return _CreditText; }
            set { SetProperty(PropertyCreditText, ref _CreditText, value); }
        }

        /// <summary>
        /// Another 15-character account field, optional and nillable.
        /// </summary>
        [SMEStringProperty(Name = "DbAdjAcc", Label = "Verrechnungskonto", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string DbAdjAcc
        {
            get { return _DbAdjAcc; }
            set { SetProperty(PropertyDbAdjAcc, ref _DbAdjAcc, value); }
        }

        /// <summary>
        /// Cr* counterpart of DbAccPmt, with the same 15-character limit.
        /// </summary>
        [SMEStringProperty(Name = "CrAccPmt", Label = "Zahlungskonto Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrAccPmt
        {
            get { return _CrAccPmt; }
            set { SetProperty(PropertyCrAccPmt, ref _CrAccPmt, value); }
        }

        /// <summary>
        /// A 7-character code like DbPayDelayCode. Its text lives in the read-only CrPayDelayText.
        /// </summary>
        [SMEStringProperty(Name = "CrPayDelayCode", Label = "Verfallcode Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 7, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrPayDelayCode
        {
            get { return _CrPayDelayCode; }
            set { SetProperty(PropertyCrPayDelayCode, ref _CrPayDelayCode, value); }
        }

        /// <summary>
        /// Read-only with 35 characters, mirroring DbPayDelayText on the Cr* side.
        /// </summary>
        [SMEStringProperty(Name = "CrPayDelayText", Label = "Verfall Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CrPayDelayText
        {
            get { return _CrPayDelayText; }
            set { SetProperty(PropertyCrPayDelayText, ref _CrPayDelayText, value); }
        }

        /// <summary>
        /// 15 characters, paired with CollPiaSupp.
        /// </summary>
        [SMEStringProperty(Name = "CollPiaCli", Label = "Sammelkto Kundenvorauszah", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CollPiaCli
        {
            get { return _CollPiaCli; }
            set { SetProperty(PropertyCollPiaCli, ref _CollPiaCli, value); }
        }

        /// <summary>
        /// Same 15-character metadata as CollPiaCli. The label is shortened, and the Name stays
        /// "CollPiaSupp".
        /// </summary>
        [SMEStringProperty(Name = "CollPiaSupp", Label = "Sammelkto Lief.-Vorauszah", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CollPiaSupp
        {
            get { return _CollPiaSupp; }
            set { SetProperty(PropertyCollPiaSupp, ref _CollPiaSupp, value); }
        }

        /// <summary>
        /// Nullable bool, so "not set" is distinct from false.
        /// </summary>
        [SMEBoolProperty(Name = "IsSameVouNbr", Label = "Gleiche Belegnr. f. Ausgl", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> IsSameVouNbr
        {
            get { return _IsSameVouNbr; }
            set { SetProperty(PropertyIsSameVouNbr, ref _IsSameVouNbr, value); }
        }

        /// <summary>
        /// Cr*-side counterpart of VatTransClient, with the same 15-character limit.
        /// </summary>
        [SMEStringProperty(Name = "VatTransSuppl", Label = "Transit. Kto. Lieferanten", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string VatTransSuppl
        {
            get { return _VatTransSuppl; }
            set { SetProperty(PropertyVatTransSuppl, ref _VatTransSuppl, value); }
        }

        /// <summary>
        /// A three-state flag that sits beside the PmtCondSupp code. The class does not tie the
        /// flag to whether the code is filled.
        /// </summary>
        [SMEBoolProperty(Name = "HasPmtCondSupp", Label = "Erw. Zahlungsbed. Lief.", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> HasPmtCondSupp
        {
            get { return _HasPmtCondSupp; }
            set { SetProperty(PropertyHasPmtCondSupp, ref _HasPmtCondSupp, value); }
        }

        /// <summary>
        /// 5 characters, like PmtCondCli. It is stored whatever the value of HasPmtCondSupp.
        /// </summary>
        [SMEStringProperty(Name = "PmtCondSupp", Label = "Zahlungsbed. Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 5, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string PmtCondSupp
        {
            get { return _PmtCondSupp; }
            set { SetProperty(PropertyPmtCondSupp, ref _PmtCondSupp, value); }
        }

        /// <summary>
        /// Client-side counterpart of HasPmtCondSupp. It too is Nullable and independent of its
        /// code field.
        /// </summary>
        [SMEBoolProperty(Name = "HasPmtCondCli", Label = "Erw. Zahlungsbed. Kunde", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> HasPmtCondCli
        {
            get { return _HasPmtCondCli; }
            set { SetProperty(PropertyHasPmtCondCli, ref _HasPmtCondCli, value); }
        }

        /// <summary>
        /// 5-character code, set independently of HasPmtCondCli.
        /// </summary>
        [SMEStringProperty(Name = "PmtCondCli", Label = "Zahlungsbed. Kunde", IsLocalized = true, Precedence = 1, MaximumLength = 5, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string PmtCondCli
        {
            get { return _PmtCondCli; }
            set { SetProperty(PropertyPmtCondCli, ref _PmtCondCli, value); }
        }

        /// <summary>
        /// Nullable bool. Its label reads "KST/KTR anzeigen".
        /// </summary>
        [SMEBoolProperty(Name = "IsShowKst", Label = "KST/KTR anzeigen", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<bool> IsShowKst
        {
            get { return _IsShowKst; }
            set { SetProperty(PropertyIsShowKst, ref _IsShowKst, value); }
        }

        /// <summary>
        /// Nullable&lt;long&gt; counterpart of NextVouNbrFtr, labelled with a trailing "FJ".
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrFtrNFY", Label = "Belegnr. Fibu FJ", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrFtrNFY
        {
            get { return _NextVouNbrFtrNFY; }
            set { SetProperty(PropertyNextVouNbrFtrNFY, ref _NextVouNbrFtrNFY, value); }
        }

        /// <summary>
        /// Counterpart of NextVouNbrDtr. It is stored separately, so the two counters can hold
        /// different values.
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrDtrNFY", Label = "Belegnr. Kunden FJ", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrDtrNFY
        {
            get { return _NextVouNbrDtrNFY; }
            set { SetProperty(PropertyNextVouNbrDtrNFY, ref _NextVouNbrDtrNFY, value); }
        }

        /// <summary>
        /// Last of the NFY trio, matching NextVouNbrCtr.
        /// </summary>
        [SMELongProperty(Name = "NextVouNbrCtrNFY", Label = "Belegnr. Lieferanten FJ", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> NextVouNbrCtrNFY
        {
            get { return _NextVouNbrCtrNFY; }
            set { SetProperty(PropertyNextVouNbrCtrNFY, ref _NextVouNbrCtrNFY, value); }
        }

        /// <summary>
        /// Read-only with 3 characters, the same length as CtyCode.
        /// </summary>
        [SMEStringProperty(Name = "CurrencyCode", Label = "Hauptwährung", IsLocalized = true, Precedence = 1, MaximumLength = 3, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual string CurrencyCode
        {
            get { return _CurrencyCode; }
            set { SetProperty(PropertyCurrencyCode, ref _CurrencyCode, value); }
        }

        /// <summary>
        /// Unlike VatMode, this is a Nullable&lt;long&gt; and optional, so it can be absent while
        /// VatMode always holds a number.
        /// </summary>
        [SMELongProperty(Name = "VatAccounting", Label = "MwSt-Abrechnungsart", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Nullable<long> VatAccounting
        {
            get { return _VatAccounting; }
            set { SetProperty(PropertyVatAccounting, ref _VatAccounting, value); }
        }
    }
}
