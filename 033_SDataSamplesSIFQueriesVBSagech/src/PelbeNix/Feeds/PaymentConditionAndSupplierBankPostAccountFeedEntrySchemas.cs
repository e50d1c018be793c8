using System.Xml.Serialization;
using System.ComponentModel;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

// This file was generated - do not edit

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    #region PaymentConditionFeedEntrySchema

    [Browsable(false)]
    [XmlType("PaymentCondition", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    public class PaymentConditionFeedEntrySchema : FeedEntry
    {
        #region Constant definitions

        // NOTE: format is .PropertyXXXX
        public const string PropertyCode = "Code";
        public const string PropertyTextDe = "TextDe";
        public const string PropertyTextFr = "TextFr";
        public const string PropertyTextIt = "TextIt";
        public const string PropertyTextEn = "TextEn";
        public const string PropertyDisc1 = "Disc1";
        public const string PropertyDays1 = "Days1";
        public const string PropertyDisc2 = "Disc2";
        public const string PropertyDays2 = "Days2";
        public const string PropertyDaysNet = "DaysNet";
        public const string PropertyDueCde = "DueCde";
        #endregion Constant definitions

        #region Field definitions

        // NOTE: format is _PropertyXXXX
        private string _Code;
        private string _TextDe;
        private string _TextFr;
        private string _TextIt;
        private string _TextEn;
        private double? _Disc1;
        private long? _Days1;
        private double? _Disc2;
        private long? _Days2;
        private long? _DaysNet;
        private string _DueCde;

        #endregion Field definitions

        #region Property definitions

        [SMEStringProperty(MaximumLength = 5, Label = "Code", AverageLength = 2, Name = "Code", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsMandatory = true, IsUniqueKey = true, IsLocalized = true)]
        public virtual string Code
        {
            get { return _Code; }
            set { SetProperty(PropertyCode, ref _Code, value); }
        }

        [SMEStringProperty(MaximumLength = 50, Label = "Text Deutsch", Nillable = true, AverageLength = 25, Name = "TextDe", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TextDe
        {
            get { return _TextDe; }
            set { SetProperty(PropertyTextDe, ref _TextDe, value); }
        }

        [SMEStringProperty(MaximumLength = 50, Label = "Text Französich", Nillable = true, AverageLength = 25, Name = "TextFr", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TextFr
        {
            get { return _TextFr; }
            set { SetProperty(PropertyTextFr, ref _TextFr, value); }
        }

        [SMEStringProperty(MaximumLength = 50, Label = "Text Italienisch", Nillable = true, AverageLength = 25, Name = "TextIt", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TextIt
        {
            get { return _TextIt; }
            set { SetProperty(PropertyTextIt, ref _TextIt, value); }
        }

        [SMEStringProperty(MaximumLength = 50, Label = "Text Englisch", Nillable = true, AverageLength = 25, Name = "TextEn", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string TextEn
        {
            get { return _TextEn; }
            set { SetProperty(PropertyTextEn, ref _TextEn, value); }
        }

        [SMEDoubleProperty(Label = "Skonto 1", Nillable = true, Name = "Disc1", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual double? Disc1
        {
            get { return _Disc1; }
            set { SetProperty(PropertyDisc1, ref _Disc1, value); }
        }

        [SMELongProperty(Label = "Tage 1", Nillable = true, Name = "Days1", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual long? Days1
        {
            get { return _Days1; }
            set { SetProperty(PropertyDays1, ref _Days1, value); }
        }

        [SMEDoubleProperty(Label = "Skonto 2", Nillable = true, Name = "Disc2", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual double? Disc2
        {
            get { return _Disc2; }
            set { SetProperty(PropertyDisc2, ref _Disc2, value); }
        }

        [SMELongProperty(Label = "Tage 2", Nillable = true, Name = "Days2", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual long? Days2
        {
            get { return _Days2; }
            set { SetProperty(PropertyDays2, ref _Days2, value); }
        }

        [SMELongProperty(Label = "Tage netto", Nillable = true, Name = "DaysNet", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual long? DaysNet
        {
            get { return _DaysNet; }
            set { SetProperty(PropertyDaysNet, ref _DaysNet, value); }
        }

        [SMEStringProperty(MaximumLength = 3, Label = "Verfallcode", Nillable = true, AverageLength = 1, Name = "DueCde", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string DueCde
        {
            get { return _DueCde; }
            set { SetProperty(PropertyDueCde, ref _DueCde, value); }
        }
        #endregion Property definitions
    }
    #endregion PaymentConditionFeedEntrySchema

    #region SupplierBankPostAccountFeedEntrySchema

    [Browsable(false)]
    [XmlType("SupplierBankPostAccount", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    public class SupplierBankPostAccountFeedEntrySchema : FeedEntry
    {
        #region Constant definitions

        // NOTE: format is .PropertyXXXX
        public const string PropertyPmtInfoID = "PmtInfoID";
        public const string PropertyBaPoType = "BaPoType";
        public const string PropertyBaPoName = "BaPoName";
        public const string PropertyBaPoAddress1 = "BaPoAddress1";
        public const string PropertyBaPoAddress2 = "BaPoAddress2";
        public const string PropertyBaPoZipCode = "BaPoZipCode";
        public const string PropertyBaPoTown = "BaPoTown";
        public const string PropertyBaPoCtyCode = "BaPoCtyCode";
        public const string PropertyBaPoCtyName = "BaPoCtyName";
        public const string PropertyIBAN = "IBAN";
        public const string PropertyBIC = "BIC";
        public const string PropertyPostCheckNbr = "PostCheckNbr";
        public const string PropertyEsrId = "EsrId";
        public const string PropertyCurrency = "Currency";
        #endregion Constant definitions

        #region Field definitions

        // NOTE: format is _PropertyXXXX
        private long _PmtInfoID;
        private long _BaPoType;
        private string _BaPoName;
        private string _BaPoAddress1;
        private string _BaPoAddress2;
        private string _BaPoZipCode;
        private string _BaPoTown;
        private string _BaPoCtyCode;
        private string _BaPoCtyName;
        private string _IBAN;
        private string _BIC;
        private string _PostCheckNbr;
        private string _EsrId;
        private string _Currency;

        #endregion Field definitions

        #region Property definitions

        [SMELongProperty(Label = "Zahlungsverb.-ID", Name = "PmtInfoID", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
        public virtual long PmtInfoID
        {
            get { return _PmtInfoID; }
            set { SetProperty(PropertyPmtInfoID, ref _PmtInfoID, value); }
        }

        [SMELongProperty(Label = "Bank / Post / ESR", Name = "BaPoType", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
        public virtual long BaPoType
        {
            get { return _BaPoType; }
            set { SetProperty(PropertyBaPoType, ref _BaPoType, value); }
        }

        [SMEStringProperty(MaximumLength = 35, Label = "Bankname", AverageLength = 17, Name = "BaPoName", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
        public virtual string BaPoName
        {
            get { return _BaPoName; }
            set { SetProperty(PropertyBaPoName, ref _BaPoName, value); }
        }

        [SMEStringProperty(MaximumLength = 35, Label = "Bankadresse 1", Nillable = true, AverageLength = 17, Name = "BaPoAddress1", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BaPoAddress1
        {
            get { return _BaPoAddress1; }
            set { SetProperty(PropertyBaPoAddress1, ref _BaPoAddress1, value); }
        }

        [SMEStringProperty(MaximumLength = 35, Label = "Bankadresse 2", Nillable = true, AverageLength = 17, Name = "BaPoAddress2", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BaPoAddress2
        {
            get { return _BaPoAddress2; }
            set { SetProperty(PropertyBaPoAddress2, ref _BaPoAddress2, value); }
        }

        [SMEStringProperty(MaximumLength = 10, Label = "Bank-PLZ", Nillable = true, AverageLength = 5, Name = "BaPoZipCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BaPoZipCode
        {
            get { return _BaPoZipCode; }
            set { SetProperty(PropertyBaPoZipCode, ref _BaPoZipCode, value); }
        }

        [SMEStringProperty(MaximumLength = 35, Label = "Bankort", Nillable = true, AverageLength = 17, Name = "BaPoTown", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BaPoTown
        {
            get { return _BaPoTown; }
            set { SetProperty(PropertyBaPoTown, ref _BaPoTown, value); }
        }

        [SMEStringProperty(MaximumLength = 3, Label = "Bank-Ländercode", Nillable = true, AverageLength = 1, Name = "BaPoCtyCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BaPoCtyCode
        {
            get { return _BaPoCtyCode; }
            set { SetProperty(PropertyBaPoCtyCode, ref _BaPoCtyCode, value); }
        }

        [SMEStringProperty(MaximumLength = 35, Label = "Bankland", Nillable = true, AverageLength = 17, Name = "BaPoCtyName", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
        public virtual string BaPoCtyName
        {
            get { return _BaPoCtyName; }
            set { SetProperty(PropertyBaPoCtyName, ref _BaPoCtyName, value); }
        }

        [SMEStringProperty(MaximumLength = 42, Label = "IBAN", Nillable = true, AverageLength = 21, Name = "IBAN", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string IBAN
        {
            get { return _IBAN; }
            set { SetProperty(PropertyIBAN, ref _IBAN, value); }
        }

        [SMEStringProperty(MaximumLength = 11, Label = "BIC / SWIFT", Nillable = true, AverageLength = 5, Name = "BIC", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string BIC
        {
            get { return _BIC; }
            set { SetProperty(PropertyBIC, ref _BIC, value); }
        }

        [SMEStringProperty(MaximumLength = 11, Label = "Postkonto", Nillable = true, AverageLength = 5, Name = "PostCheckNbr", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string PostCheckNbr
        {
            get { return _PostCheckNbr; }
            set { SetProperty(PropertyPostCheckNbr, ref _PostCheckNbr, value); }
        }

        [SMEStringProperty(MaximumLength = 6, Label = "ESR-ID", Nillable = true, AverageLength = 3, Name = "EsrId", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string EsrId
        {
            get { return _EsrId; }
            set { SetProperty(PropertyEsrId, ref _EsrId, value); }
        }

        [SMEStringProperty(MaximumLength = 3, Label = "Währung", Nillable = true, AverageLength = 1, Name = "Currency", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
        public virtual string Currency
        {
            get { return _Currency; }
            set { SetProperty(PropertyCurrency, ref _Currency, value); }
        }
        #endregion Property definitions
    }
    #endregion SupplierBankPostAccountFeedEntrySchema
}
