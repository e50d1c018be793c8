#pragma warning disable 1591

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    /// <summary>
    /// This is the Client element of the PelbeNix schema namespace. Browsable(false) keeps the
    /// entry out of Windows Forms property grids. Each property repeats the same namespace in its
    /// own metadata, so the class-level and member-level namespaces must change together.
    /// </summary>
    [System.Xml.Serialization.XmlType("Client", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [System.ComponentModel.Browsable(false)]
    public class ClientFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry
    {
        /// <summary>
        /// Each constant's value equals both its C# property name and the Name in that property's
        /// attribute, and it is the key the setter passes to SetProperty. These three must stay
        /// identical when a member is renamed. Because they are const, their values are compiled
        /// into any referencing assembly, so changing one also means recompiling those callers.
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
        /// The constants ending in Sec repeat the first block from Title through LangId, one for
        /// one, for a second address. Code has no Sec counterpart.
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
        /// The remaining constants cover currency, accounts, payment terms, amounts and flags, and
        /// follow the same one-to-one rule with fields and attribute names.
        /// </summary>
        public const string PropertyCurr = "Curr";
        public const string PropertyCollAccCode = "CollAccCode";
        public const string PropertyPayDelayCode = "PayDelayCode";
        public const string PropertyCreditLineMc = "CreditLineMc";
        public const string PropertyVatCode = "VatCode";
        public const string PropertyAllowPerc = "AllowPerc";
        public const string PropertyIsReminder = "IsReminder";
        public const string PropertyComment = "Comment";
        public const string PropertyTurnoverMc = "TurnoverMc";
        public const string PropertyPrevTurnoverMc = "PrevTurnoverMc";
        public const string PropertyBalanceMc = "BalanceMc";
        public const string PropertyCntAccCode = "CntAccCode";
        public const string PropertyPayDelayText = "PayDelayText";
        public const string PropertyNextTurnoverMc = "NextTurnoverMc";
        public const string PropertyHasPmtCond = "HasPmtCond";
        public const string PropertyPmtCondCode = "PmtCondCode";
        public const string PropertyGrpDir = "GrpDir";
        public const string PropertyContact = "Contact";
        /// <summary>
        /// Backing fields in the same order as the constants. Only _Code is a non-nullable value
        /// type, so it defaults to 0. Every string and Nullable field defaults to null until its
        /// setter runs.
        /// </summary>
        private long _Code;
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
        private string _PayDelayCode;
        /// <summary>
        /// Nullable decimal is used for every money field here, so "no value" (null) stays distinct
        /// from an amount of 0.
        /// </summary>
        private System.Nullable<decimal> _CreditLineMc;
        private string _VatCode;
        /// <summary>
        /// _AllowPerc is the only float field. _IsReminder and _HasPmtCond are the only bool
        /// fields, both Nullable.
        /// </summary>
        private System.Nullable<float> _AllowPerc;
        private System.Nullable<bool> _IsReminder;
        private string _Comment;
        private System.Nullable<decimal> _TurnoverMc;
        private System.Nullable<decimal> _PrevTurnoverMc;
        private System.Nullable<decimal> _BalanceMc;
        private string _CntAccCode;
        private string _PayDelayText;
        private System.Nullable<decimal> _NextTurnoverMc;
        private System.Nullable<bool> _HasPmtCond;
        private string _PmtCondCode;
        private string _GrpDir;
        private string _Contact;

        /// <summary>
        /// Only chains to the base constructor and sets no fields. A new entry therefore has Code 0
        /// and null in all other properties until something assigns them.
        /// </summary>
        public ClientFeedEntrySchema() : base()
        {
        }

        /// <summary>
        /// Code is the only property marked IsMandatory and IsUniqueKey together, and the only one
        /// whose type cannot hold null. An entry whose Code was never set reports 0, which cannot
        /// be told apart from a real key of 0 by looking at this class alone.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Kundennr.", Name="Code", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true)]
        public virtual long Code
        {
            // Same getter pattern as every property below: a plain read of the field, with no
            // defaulting or conversion.
            get
            {
                return _Code;
            }
            set
            {
                // Passing _Code by ref gives SetProperty the field itself rather than a copy, so
                // whether the stored value changes depends on that base method. Writing _Code
                // directly here would skip that call, and every setter in this class uses the same
                // pattern.
                this.SetProperty(PropertyCode, ref _Code, value);
            }
        }

        /// <summary>
        /// Nillable=true with MaximumLength 30 and AverageLength 15. Across the string properties,
        /// AverageLength is half of MaximumLength with integer division, e.g. 30 gives 15, 127
        /// gives 63 and 3 gives 1.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Anrede", Nillable=true, AverageLength=15, Name="Title", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.SetProperty(PropertyTitle, ref _Title, value);
            }
        }

        /// <summary>
        /// Name is one of three properties marked IsMandatory (with Code and Town), and unlike
        /// Title and FirstName it has no Nillable flag. The metadata thus says a client always
        /// needs a name, but the setter itself does not check for null or length.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Name/Firmenname", AverageLength=25, Name="Name", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.SetProperty(PropertyName, ref _Name, value);
            }
        }

        /// <summary>
        /// FirstName is nillable and optional with a 50-character limit, so a client record can
        /// carry only Name, e.g. a firm name, and leave this null.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Vorname", Nillable=true, AverageLength=25, Name="FirstName", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.SetProperty(PropertyFirstName, ref _FirstName, value);
            }
        }

        /// <summary>
        /// Address1 to Address3 share identical metadata (50 maximum, 25 average, nillable). Only
        /// their labels and names differ.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 1", Nillable=true, AverageLength=25, Name="Address1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                this.SetProperty(PropertyAddress1, ref _Address1, value);
            }
        }

        /// <summary>
        /// Same limits as Address1. Nothing here requires Address1 to be filled before Address2.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 2", Nillable=true, AverageLength=25, Name="Address2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                this.SetProperty(PropertyAddress2, ref _Address2, value);
            }
        }

        /// <summary>
        /// Third address line, same limits as the other two.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 3", Nillable=true, AverageLength=25, Name="Address3", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address3
        {
            get
            {
                return _Address3;
            }
            set
            {
                this.SetProperty(PropertyAddress3, ref _Address3, value);
            }
        }

        /// <summary>
        /// ZipCode is a string with a 10-character limit rather than a number, so a value such as
        /// "0123" keeps its leading zero and may contain letters.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=10, Label="Postleitzahl", Nillable=true, AverageLength=5, Name="ZipCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                this.SetProperty(PropertyZipCode, ref _ZipCode, value);
            }
        }

        /// <summary>
        /// Town is mandatory and has no Nillable flag, unlike ZipCode and the address lines, so the
        /// metadata demands a town even when the postal code is absent.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Ort", AverageLength=25, Name="Town", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string Town
        {
            get
            {
                return _Town;
            }
            set
            {
                this.SetProperty(PropertyTown, ref _Town, value);
            }
        }

        /// <summary>
        /// Three-character limit with AverageLength 1 (3 / 2 rounded down). CtyCode is writable,
        /// whereas the matching CtyName below is flagged read-only.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=3, Label="Ländercode", Nillable=true, AverageLength=1, Name="CtyCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CtyCode
        {
            get
            {
                return _CtyCode;
            }
            set
            {
                this.SetProperty(PropertyCtyCode, ref _CtyCode, value);
            }
        }

        /// <summary>
        /// Flagged IsReadOnly in the metadata, yet the C# setter still routes through SetProperty
        /// like any other property. Within this class the flag changes nothing about assignment.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Land", Nillable=true, AverageLength=17, Name="CtyName", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string CtyName
        {
            get
            {
                return _CtyName;
            }
            set
            {
                this.SetProperty(PropertyCtyName, ref _CtyName, value);
            }
        }

        /// <summary>
        /// Phone1, Phone2 and Mobile each allow 30 characters and are nillable.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 1", Nillable=true, AverageLength=15, Name="Phone1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone1
        {
            get
            {
                return _Phone1;
            }
            set
            {
                this.SetProperty(PropertyPhone1, ref _Phone1, value);
            }
        }

        /// <summary>
        /// Same limits as Phone1.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 2", Nillable=true, AverageLength=15, Name="Phone2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone2
        {
            get
            {
                return _Phone2;
            }
            set
            {
                this.SetProperty(PropertyPhone2, ref _Phone2, value);
            }
        }

        /// <summary>
        /// Same limits as the two phone numbers.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mobiltelefon", Nillable=true, AverageLength=15, Name="Mobile", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                this.SetProperty(PropertyMobile, ref _Mobile, value);
            }
        }

        /// <summary>
        /// Fax allows 80 characters, more than the 30 allowed for the phone numbers.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=80, Label="Fax", Nillable=true, AverageLength=40, Name="Fax", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                this.SetProperty(PropertyFax, ref _Fax, value);
            }
        }

        /// <summary>
        /// Internet and EMail both allow 127 characters with average 63, the longest bounded
        /// strings in the class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="Internet", Nillable=true, AverageLength=63, Name="Internet", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Internet
        {
            get
            {
                return _Internet;
            }
            set
            {
                this.SetProperty(PropertyInternet, ref _Internet, value);
            }
        }

        /// <summary>
        /// Same limits as Internet. The attribute sets DataType="string" only, so the metadata
        /// declares no e-mail format here.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="E-Mail", Nillable=true, AverageLength=63, Name="EMail", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                this.SetProperty(PropertyEMail, ref _EMail, value);
            }
        }

        /// <summary>
        /// LangId is a free string of up to 35 characters, not a short fixed code.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Sprache", Nillable=true, AverageLength=17, Name="LangId", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string LangId
        {
            get
            {
                return _LangId;
            }
            set
            {
                this.SetProperty(PropertyLangId, ref _LangId, value);
            }
        }

        /// <summary>
        /// TitleSec starts the second-address block. Each Sec property copies the MaximumLength and
        /// AverageLength of its primary counterpart, and all of them are nillable.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Anrede Lieferadr.", Nillable=true, AverageLength=15, Name="TitleSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string TitleSec
        {
            get
            {
                return _TitleSec;
            }
            set
            {
                this.SetProperty(PropertyTitleSec, ref _TitleSec, value);
            }
        }

        /// <summary>
        /// NameSec is nillable and not mandatory, unlike Name, so the whole second address may stay
        /// null while the first one is required.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Name/Firmenname Lieferad.", Nillable=true, AverageLength=25, Name="NameSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string NameSec
        {
            get
            {
                return _NameSec;
            }
            set
            {
                this.SetProperty(PropertyNameSec, ref _NameSec, value);
            }
        }

        /// <summary>
        /// Same limits as FirstName.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Vorname Lieferadr.", Nillable=true, AverageLength=25, Name="FirstNameSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string FirstNameSec
        {
            get
            {
                return _FirstNameSec;
            }
            set
            {
                this.SetProperty(PropertyFirstNameSec, ref _FirstNameSec, value);
            }
        }

        /// <summary>
        /// Same limits as Address1.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 1 Lieferadr.", Nillable=true, AverageLength=25, Name="Address1Sec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address1Sec
        {
            get
            {
                return _Address1Sec;
            }
            set
            {
                this.SetProperty(PropertyAddress1Sec, ref _Address1Sec, value);
            }
        }

        /// <summary>
        /// Same limits as Address2.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 2 Lieferadr.", Nillable=true, AverageLength=25, Name="Address2Sec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address2Sec
        {
            get
            {
                return _Address2Sec;
            }
            set
            {
                this.SetProperty(PropertyAddress2Sec, ref _Address2Sec, value);
            }
        }

        /// <summary>
        /// Same limits as Address3.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Adresse 3 Lieferadr.", Nillable=true, AverageLength=25, Name="Address3Sec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address3Sec
        {
            get
            {
                return _Address3Sec;
            }
            set
            {
                this.SetProperty(PropertyAddress3Sec, ref _Address3Sec, value);
            }
        }

        /// <summary>
        /// Same 10-character string as ZipCode, so leading zeros survive here too.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=10, Label="Postleitzahl Lieferadr.", Nillable=true, AverageLength=5, Name="ZipCodeSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string ZipCodeSec
        {
            get
            {
                return _ZipCodeSec;
            }
            set
            {
                this.SetProperty(PropertyZipCodeSec, ref _ZipCodeSec, value);
            }
        }

        /// <summary>
        /// Unlike Town, TownSec is nillable and not mandatory.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Ort Lieferadr.", Nillable=true, AverageLength=25, Name="TownSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string TownSec
        {
            get
            {
                return _TownSec;
            }
            set
            {
                this.SetProperty(PropertyTownSec, ref _TownSec, value);
            }
        }

        /// <summary>
        /// Three-character limit, matching CtyCode.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=3, Label="Ländercode Lieferadr.", Nillable=true, AverageLength=1, Name="CtyCodeSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CtyCodeSec
        {
            get
            {
                return _CtyCodeSec;
            }
            set
            {
                this.SetProperty(PropertyCtyCodeSec, ref _CtyCodeSec, value);
            }
        }

        /// <summary>
        /// Read-only in the metadata like CtyName, with an ordinary setter nonetheless.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Land Lieferadr.", Nillable=true, AverageLength=17, Name="CtyNameSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string CtyNameSec
        {
            get
            {
                return _CtyNameSec;
            }
            set
            {
                this.SetProperty(PropertyCtyNameSec, ref _CtyNameSec, value);
            }
        }

        /// <summary>
        /// Same limits as Phone1.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 1 Lieferadr.", Nillable=true, AverageLength=15, Name="Phone1Sec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone1Sec
        {
            get
            {
                return _Phone1Sec;
            }
            set
            {
                this.SetProperty(PropertyPhone1Sec, ref _Phone1Sec, value);
            }
        }

        /// <summary>
        /// Same limits as Phone2.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 2 Lieferadr.", Nillable=true, AverageLength=15, Name="Phone2Sec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone2Sec
        {
            get
            {
                return _Phone2Sec;
            }
            set
            {
                this.SetProperty(PropertyPhone2Sec, ref _Phone2Sec, value);
            }
        }

        /// <summary>
        /// Same limits as Mobile.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mobiltelefon Lieferadr.", Nillable=true, AverageLength=15, Name="MobileSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string MobileSec
        {
            get
            {
                return _MobileSec;
            }
            set
            {
                this.SetProperty(PropertyMobileSec, ref _MobileSec, value);
            }
        }

        /// <summary>
        /// Same 80-character limit as Fax.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=80, Label="Fax Lieferadr.", Nillable=true, AverageLength=40, Name="FaxSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string FaxSec
        {
            get
            {
                return _FaxSec;
            }
            set
            {
                this.SetProperty(PropertyFaxSec, ref _FaxSec, value);
            }
        }

        /// <summary>
        /// Same 127-character limit as Internet.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="Internet Lieferadr.", Nillable=true, AverageLength=63, Name="InternetSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string InternetSec
        {
            get
            {
                return _InternetSec;
            }
            set
            {
                this.SetProperty(PropertyInternetSec, ref _InternetSec, value);
            }
        }

        /// <summary>
        /// Same 127-character limit as EMail.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="E-Mail Lieferadr.", Nillable=true, AverageLength=63, Name="EMailSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EMailSec
        {
            get
            {
                return _EMailSec;
            }
            set
            {
                this.SetProperty(PropertyEMailSec, ref _EMailSec, value);
            }
        }

        /// <summary>
        /// Closes the second-address block, with the same 35-character limit as LangId.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Sprache Lieferadr.", Nillable=true, AverageLength=17, Name="LangIdSec", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string LangIdSec
        {
            get
            {
                return _LangIdSec;
            }
            set
            {
                this.SetProperty(PropertyLangIdSec, ref _LangIdSec, value);
            }
        }

        /// <summary>
        /// Curr is limited to three characters. The class does not link it to any amount property;
        /// each amount is stored on its own.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=3, Label="Währung", Nillable=true, AverageLength=1, Name="Curr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Curr
        {
            get
            {
                return _Curr;
            }
            set
            {
                this.SetProperty(PropertyCurr, ref _Curr, value);
            }
        }

        /// <summary>
        /// CollAccCode and CntAccCode share a 15-character string limit and are both writable.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=15, Label="Sammelkonto", Nillable=true, AverageLength=7, Name="CollAccCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CollAccCode
        {
            get
            {
                return _CollAccCode;
            }
            set
            {
                this.SetProperty(PropertyCollAccCode, ref _CollAccCode, value);
            }
        }

        /// <summary>
        /// PayDelayCode is the writable short form (7 characters). The longer PayDelayText further
        /// down is flagged read-only, and this class does not derive either from the other.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=7, Label="Verfallcode", Nillable=true, AverageLength=3, Name="PayDelayCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string PayDelayCode
        {
            get
            {
                return _PayDelayCode;
            }
            set
            {
                this.SetProperty(PropertyPayDelayCode, ref _PayDelayCode, value);
            }
        }

        /// <summary>
        /// The decimal attribute has no length or precision settings. A null value means no credit
        /// line was stored, which is different from a credit line of 0.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="Kreditlimite", Nillable=true, Name="CreditLineMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<decimal> CreditLineMc
        {
            get
            {
                return _CreditLineMc;
            }
            set
            {
                this.SetProperty(PropertyCreditLineMc, ref _CreditLineMc, value);
            }
        }

        /// <summary>
        /// VatCode allows up to 5 characters, with average 2 (5 / 2 rounded down).
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="MwSt-Code", Nillable=true, AverageLength=2, Name="VatCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string VatCode
        {
            get
            {
                return _VatCode;
            }
            set
            {
                this.SetProperty(PropertyVatCode, ref _VatCode, value);
            }
        }

        /// <summary>
        /// AllowPerc is a float, so a value like 0.1 is stored only approximately, while 2.5 is
        /// exact. Anything comparing percentages for equality should allow for that.
        /// </summary>
        [global::Sage.Common.Metadata.SMEFloatPropertyAttribute(Label="Ab-/Zuschlag %", Nillable=true, Name="AllowPerc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<float> AllowPerc
        {
            get
            {
                return _AllowPerc;
            }
            set
            {
                this.SetProperty(PropertyAllowPerc, ref _AllowPerc, value);
            }
        }

        /// <summary>
        /// Nullable bool gives three states: true, false and null, where null means the flag was
        /// never set rather than false.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="Mahnung senden", Nillable=true, Name="IsReminder", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<bool> IsReminder
        {
            get
            {
                return _IsReminder;
            }
            set
            {
                this.SetProperty(PropertyIsReminder, ref _IsReminder, value);
            }
        }

        /// <summary>
        /// Comment is the only string property with no MaximumLength or AverageLength in its
        /// attribute, so the metadata places no length bound on it.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Kommentar", Nillable=true, Name="Comment", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                this.SetProperty(PropertyComment, ref _Comment, value);
            }
        }

        /// <summary>
        /// TurnoverMc, PrevTurnoverMc, BalanceMc and NextTurnoverMc are all decimal amounts flagged
        /// IsReadOnly. As with CtyName, that flag is metadata only, and their setters behave like
        /// every other setter.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="Umsatz HW", Nillable=true, Name="TurnoverMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> TurnoverMc
        {
            get
            {
                return _TurnoverMc;
            }
            set
            {
                this.SetProperty(PropertyTurnoverMc, ref _TurnoverMc, value);
            }
        }

        /// <summary>
        /// Same read-only decimal metadata as TurnoverMc.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="Vorjahresumsatz HW", Nillable=true, Name="PrevTurnoverMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> PrevTurnoverMc
        {
            get
            {
                return _PrevTurnoverMc;
            }
            set
            {
                this.SetProperty(PropertyPrevTurnoverMc, ref _PrevTurnoverMc, value);
            }
        }

        /// <summary>
        /// Read-only decimal. Nothing in this class computes it from the turnover fields; each
        /// amount is stored independently.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="Saldo HW", Nillable=true, Name="BalanceMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> BalanceMc
        {
            get
            {
                return _BalanceMc;
            }
            set
            {
                this.SetProperty(PropertyBalanceMc, ref _BalanceMc, value);
            }
        }

        /// <summary>
        /// Same 15-character limit as CollAccCode.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=15, Label="Ertragskonto", Nillable=true, AverageLength=7, Name="CntAccCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CntAccCode
        {
            get
            {
                return _CntAccCode;
            }
            set
            {
                this.SetProperty(PropertyCntAccCode, ref _CntAccCode, value);
            }
        }

        /// <summary>
        /// Read-only in the metadata, 35 characters, paired by name with the writable PayDelayCode.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Verfall", Nillable=true, AverageLength=17, Name="PayDelayText", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string PayDelayText
        {
            get
            {
                return _PayDelayText;
            }
            set
            {
                this.SetProperty(PropertyPayDelayText, ref _PayDelayText, value);
            }
        }

        /// <summary>
        /// Same read-only decimal metadata as the other turnover amounts.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="Folgejahrumsatz HW", Nillable=true, Name="NextTurnoverMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> NextTurnoverMc
        {
            get
            {
                return _NextTurnoverMc;
            }
            set
            {
                this.SetProperty(PropertyNextTurnoverMc, ref _NextTurnoverMc, value);
            }
        }

        /// <summary>
        /// HasPmtCond and PmtCondCode are stored independently. Setting one does not change or
        /// check the other here.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="Erw. Zahlungsbedingung", Nillable=true, Name="HasPmtCond", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<bool> HasPmtCond
        {
            get
            {
                return _HasPmtCond;
            }
            set
            {
                this.SetProperty(PropertyHasPmtCond, ref _HasPmtCond, value);
            }
        }

        /// <summary>
        /// Five-character code with average 2, the same limits as VatCode.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="Zahlungsbedingung", Nillable=true, AverageLength=2, Name="PmtCondCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string PmtCondCode
        {
            get
            {
                return _PmtCondCode;
            }
            set
            {
                this.SetProperty(PropertyPmtCondCode, ref _PmtCondCode, value);
            }
        }

        /// <summary>
        /// GrpDir is read-only in the metadata and allows 70 characters, average 35.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=70, Label="Gruppe", Nillable=true, AverageLength=35, Name="GrpDir", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string GrpDir
        {
            get
            {
                return _GrpDir;
            }
            set
            {
                this.SetProperty(PropertyGrpDir, ref _GrpDir, value);
            }
        }

        /// <summary>
        /// Last property. Contact is a nillable 50-character string, and it is not tied to Name or
        /// FirstName in this class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Kontakt", Nillable=true, AverageLength=25, Name="Contact", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Contact
        {
            get
            {
                return _Contact;
            }
            set
            {
                this.SetProperty(PropertyContact, ref _Contact, value);
            }
        }
    }
}

#pragma warning restore 1591
