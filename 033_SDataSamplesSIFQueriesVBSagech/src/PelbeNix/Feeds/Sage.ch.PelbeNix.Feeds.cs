namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Metadata.Model;
    using global::Sage.Common.Syndication;
    using System.Xml.Serialization;
    using global::Sage.Common;
    
    
    /// <summary>
    /// This type supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [XmlType("ClientTransactionLine", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class ClientTransactionLineFeedEntrySchema : FeedEntry
    {
        
        /// <summary>
        /// Every Property* constant is the name handed to SetProperty and matches the Name in that
        /// property's SME attribute. Renaming one without the other makes change tracking report a
        /// name that the schema does not publish.
        /// </summary>
        public const System.String PropertyLineId = "LineId";
        
        public const System.String PropertyCounterAccount = "CounterAccount";
        
        public const System.String PropertyVatCode = "VatCode";
        
        public const System.String PropertyIsTurnover = "IsTurnover";
        
        public const System.String PropertyText = "Text";
        
        public const System.String PropertyAmountInclVatBc = "AmountInclVatBc";
        
        public const System.String PropertyAmountInclVatMc = "AmountInclVatMc";
        
        public const System.String PropertyAmountExclVatBc = "AmountExclVatBc";
        
        public const System.String PropertyAmountExclVatMc = "AmountExclVatMc";
        
        public const System.String PropertyAmountVatBc = "AmountVatBc";
        
        public const System.String PropertyAmountVatMc = "AmountVatMc";
        
        public const System.String PropertyVatRate = "VatRate";
        
        public const System.String PropertyKstCode = "KstCode";
        
        /// <summary>
        /// This is a plain Int64, not nullable, so an entry that was never filled reports 0. A
        /// caller cannot tell an unset key from a real key of 0 by this value alone.
        /// </summary>
        private System.Int64 _LineId;
        
        private System.String _CounterAccount;
        
        private System.String _VatCode;
        
        /// <summary>
        /// IsTurnover is nullable, so null is a third state distinct from false, and the metadata
        /// marks it as nillable.
        /// </summary>
        private System.Nullable<System.Boolean> _IsTurnover;
        
        private System.String _Text;
        
        /// <summary>
        /// The Bc and Mc amount pairs are separate stored values. Nothing in this class converts
        /// one into the other, so setting an Mc amount does not update its Bc partner, and the
        /// reverse holds too.
        /// </summary>
        private System.Nullable<System.Double> _AmountInclVatBc;
        
        private System.Nullable<System.Double> _AmountInclVatMc;
        
        private System.Nullable<System.Double> _AmountExclVatBc;
        
        private System.Nullable<System.Double> _AmountExclVatMc;
        
        private System.Nullable<System.Double> _AmountVatBc;
        
        private System.Nullable<System.Double> _AmountVatMc;
        
        /// <summary>
        /// VatRate is Single while the amounts are Double, so a rate read back may carry float
        /// rounding. For example, 7.7f widens to roughly 7.69999980926514 as a double, and
        /// comparing it for exact equality with a double literal fails.
        /// </summary>
        private System.Nullable<System.Single> _VatRate;
        
        private System.String _KstCode;

        /// <summary>
        /// The public parameterless constructor is what XmlSerializer needs to create entries.
        /// Value-type keys start at 0 and nullable fields start at null.
        /// </summary>
        public ClientTransactionLineFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Zeilen-ID", Name="LineId", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Int64 LineId
        {
            get
            {
                return _LineId;
            }
			set
            {
                // LineId is marked IsReadOnly and IsUniqueKey in the metadata, yet the setter
                // stays public. Deserialisation and the feed layer must still be able to fill it,
                // so the read-only rule is a schema promise and is not enforced here.
                SetProperty(PropertyLineId, ref _LineId, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, Label="Gegenkonto", AverageLength=7, Name="CounterAccount", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.String CounterAccount
        {
            get
            {
                return _CounterAccount;
            }
			set
            {
                SetProperty(PropertyCounterAccount, ref _CounterAccount, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="MwSt.-Code", Nillable=true, AverageLength=2, Name="VatCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String VatCode
        {
            get
            {
                return _VatCode;
            }
			set
            {
                SetProperty(PropertyVatCode, ref _VatCode, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEBoolProperty(Label="Umsatz", Nillable=true, Name="IsTurnover", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.Boolean> IsTurnover
        {
            get
            {
                return _IsTurnover;
            }
			set
            {
                SetProperty(PropertyIsTurnover, ref _IsTurnover, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Text", Nillable=true, Name="Text", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String Text
        {
            get
            {
                return _Text;
            }
			set
            {
                SetProperty(PropertyText, ref _Text, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal", Nillable=true, Name="AmountInclVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.Double> AmountInclVatBc
        {
            get
            {
                return _AmountInclVatBc;
            }
			set
            {
                SetProperty(PropertyAmountInclVatBc, ref _AmountInclVatBc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal HW", Nillable=true, Name="AmountInclVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> AmountInclVatMc
        {
            get
            {
                return _AmountInclVatMc;
            }
			set
            {
                // The Mc amounts are IsReadOnly in the metadata while the Bc counterparts
                // AmountInclVatBc and AmountExclVatBc are not. Clients are meant to send Bc values
                // and receive Mc values back.
                SetProperty(PropertyAmountInclVatMc, ref _AmountInclVatMc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal exkl. Mwst.", Nillable=true, Name="AmountExclVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.Double> AmountExclVatBc
        {
            get
            {
                return _AmountExclVatBc;
            }
			set
            {
                SetProperty(PropertyAmountExclVatBc, ref _AmountExclVatBc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Bu.-Total exkl. MwSt. HW", Nillable=true, Name="AmountExclVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> AmountExclVatMc
        {
            get
            {
                return _AmountExclVatMc;
            }
			set
            {
                SetProperty(PropertyAmountExclVatMc, ref _AmountExclVatMc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal MwSt.", Nillable=true, Name="AmountVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> AmountVatBc
        {
            get
            {
                return _AmountVatBc;
            }
			set
            {
                // AmountVatBc is read-only even though its incl./excl. Bc siblings are writable.
                // No check here keeps AmountInclVatBc equal to AmountExclVatBc plus AmountVatBc.
                // For example, 107.7 incl. with 100 excl. implies 7.7 VAT only if the source keeps
                // them consistent.
                SetProperty(PropertyAmountVatBc, ref _AmountVatBc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal MwSt. HW", Nillable=true, Name="AmountVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> AmountVatMc
        {
            get
            {
                return _AmountVatMc;
            }
			set
            {
                SetProperty(PropertyAmountVatMc, ref _AmountVatMc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEFloatProperty(Label="MwSt-Satz", Nillable=true, Name="VatRate", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Single> VatRate
        {
            get
            {
                return _VatRate;
            }
			set
            {
                SetProperty(PropertyVatRate, ref _VatRate, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, Label="KST/KTR", Nillable=true, AverageLength=7, Name="KstCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String KstCode
        {
            get
            {
                return _KstCode;
            }
			set
            {
                SetProperty(PropertyKstCode, ref _KstCode, value);
            }
        }
    }
    
    /// <summary>
    /// This type supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [XmlType("CostCenter", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class CostCenterFeedEntrySchema : FeedEntry
    {
        
        public const System.String PropertyCode = "Code";
        
        /// <summary>
        /// The four description fields are independent, each nillable and at most 50 characters in
        /// the metadata. No language falls back to another here.
        /// </summary>
        public const System.String PropertyDescDe = "DescDe";
        
        public const System.String PropertyDescFr = "DescFr";
        
        public const System.String PropertyDescIt = "DescIt";
        
        public const System.String PropertyDescEn = "DescEn";
        
        public const System.String PropertyType = "Type";
        
        public const System.String PropertyComment = "Comment";
        
        public const System.String PropertyBalanceMc = "BalanceMc";
        
        private System.String _Code;
        
        private System.String _DescDe;
        
        private System.String _DescFr;
        
        private System.String _DescIt;
        
        private System.String _DescEn;
        
        /// <summary>
        /// Type is a mandatory Int64 with no enumeration shown, so any value is accepted. A new
        /// entry starts at 0.
        /// </summary>
        private System.Int64 _Type;
        
        private System.String _Comment;
        
        /// <summary>
        /// BalanceMc is Decimal while the transaction-line amounts are Double. Mixing the two in
        /// arithmetic needs an explicit cast, and converting a Double into a Decimal can throw for
        /// values outside the Decimal range.
        /// </summary>
        private System.Nullable<System.Decimal> _BalanceMc;

        /// <summary>
        /// XmlSerializer uses this constructor. Code starts as null even though the metadata marks
        /// it as mandatory and unique.
        /// </summary>
        public CostCenterFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, Label="KST/KTR", AverageLength=7, Name="Code", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true)]
        public virtual System.String Code
        {
            get
            {
                return _Code;
            }
			set
            {
                SetProperty(PropertyCode, ref _Code, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=50, Label="Bezeichnung Deutsch", Nillable=true, AverageLength=25, Name="DescDe", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String DescDe
        {
            get
            {
                return _DescDe;
            }
			set
            {
                SetProperty(PropertyDescDe, ref _DescDe, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=50, Label="Bezeichnung Französisch", Nillable=true, AverageLength=25, Name="DescFr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String DescFr
        {
            get
            {
                return _DescFr;
            }
			set
            {
                SetProperty(PropertyDescFr, ref _DescFr, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=50, Label="Bezeichnung Italienisch", Nillable=true, AverageLength=25, Name="DescIt", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String DescIt
        {
            get
            {
                return _DescIt;
            }
			set
            {
                SetProperty(PropertyDescIt, ref _DescIt, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=50, Label="Bezeichnung Englisch", Nillable=true, AverageLength=25, Name="DescEn", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String DescEn
        {
            get
            {
                return _DescEn;
            }
			set
            {
                SetProperty(PropertyDescEn, ref _DescEn, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Typ", Name="Type", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.Int64 Type
        {
            get
            {
                return _Type;
            }
			set
            {
                SetProperty(PropertyType, ref _Type, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Bemerkung", Nillable=true, Name="Comment", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String Comment
        {
            get
            {
                return _Comment;
            }
			set
            {
                SetProperty(PropertyComment, ref _Comment, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDecimalProperty(Label="Saldo HW +/-", Nillable=true, Name="BalanceMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Decimal> BalanceMc
        {
            get
            {
                return _BalanceMc;
            }
			set
            {
                SetProperty(PropertyBalanceMc, ref _BalanceMc, value);
            }
        }
    }
    
    /// <summary>
    /// This type supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [XmlType("CurrencyRate", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class CurrencyRateFeedEntrySchema : FeedEntry
    {
        
        public const System.String PropertyDate = "Date";
        
        public const System.String PropertyTaux = "Taux";
        
        /// <summary>
        /// Date is non-nullable, so an unset entry holds DateTime.MinValue. Filtering or sorting by
        /// date puts such entries first.
        /// </summary>
        private System.DateTime _Date;
        
        /// <summary>
        /// Taux is a non-nullable Decimal and is mandatory, so a new entry starts at 0 rather than
        /// null. Dividing by an unfilled rate therefore throws DivideByZeroException instead of
        /// yielding null.
        /// </summary>
        private System.Decimal _Taux;

        /// <summary>
        /// XmlSerializer uses this constructor. Both Date and Taux begin at their type defaults,
        /// DateTime.MinValue and 0.
        /// </summary>
        public CurrencyRateFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDateTimeProperty(Label="Datum", Name="Date", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.DateTime Date
        {
            get
            {
                return _Date;
            }
			set
            {
                SetProperty(PropertyDate, ref _Date, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDecimalProperty(Label="Kurs", Name="Taux", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.Decimal Taux
        {
            get
            {
                return _Taux;
            }
			set
            {
                SetProperty(PropertyTaux, ref _Taux, value);
            }
        }
    }
    
    /// <summary>
    /// This type supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [XmlType("DossierList", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class DossierListFeedEntrySchema : FeedEntry
    {
        
        public const System.String PropertyFolder = "Folder";
        
        public const System.String PropertyDossier = "Dossier";
        
        public const System.String PropertyLocationType = "LocationType";
        
        public const System.String PropertyPath = "Path";
        
        private System.String _Folder;
        
        private System.String _Dossier;
        
        private System.String _LocationType;
        
        private System.String _Path;

        /// <summary>
        /// The parameterless constructor is required so that XmlSerializer can create entries.
        /// Every field then starts at its type default until a setter runs.
        /// </summary>
        public DossierListFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Dossier", Name="Folder", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.String Folder
        {
            get
            {
                return _Folder;
            }
			set
            {
                SetProperty(PropertyFolder, ref _Folder, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Dossiername", Name="Dossier", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.String Dossier
        {
            get
            {
                return _Dossier;
            }
			set
            {
                SetProperty(PropertyDossier, ref _Dossier, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Typ", Name="LocationType", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.String LocationType
        {
            get
            {
                return _LocationType;
            }
			set
            {
                SetProperty(PropertyLocationType, ref _LocationType, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(Label="Zugriffspfad", Name="Path", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true)]
        public virtual System.String Path
        {
            // Path is the unique key of a company file list entry, not Folder or Dossier. Two
            // entries may therefore share a dossier name as long as their paths differ.
            get
            {
                return _Path;
            }
			set
            {
                SetProperty(PropertyPath, ref _Path, value);
            }
        }
    }
    
    /// <summary>
    /// This type supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [XmlType("FinancialTransaction", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [Browsable(false)]
    public class FinancialTransactionFeedEntrySchema : FeedEntry
    {
        
        public const System.String PropertyHeaderId = "HeaderId";
        
        public const System.String PropertyValutaDate = "ValutaDate";
        
        public const System.String PropertyVoucherNbr = "VoucherNbr";
        
        public const System.String PropertyHeaderText = "HeaderText";
        
        public const System.String PropertyTotalInclVatBc = "TotalInclVatBc";
        
        public const System.String PropertyTotalInclVatMc = "TotalInclVatMc";
        
        public const System.String PropertyCurrency = "Currency";
        
        public const System.String PropertyCreatedBy = "CreatedBy";
        
        public const System.String PropertyRateBc = "RateBc";
        
        public const System.String PropertyOwnerType = "OwnerType";
        
        public const System.String PropertyOwnerId = "OwnerId";
        
        /// <summary>
        /// This constant must equal both the Name in the relationship attribute and the PluralName
        /// in the resource attribute. If any of the three drifts, the change name recorded by
        /// SetProperty no longer matches the published relationship.
        /// </summary>
        public const System.String PropertyFinancialTransactionLines = "FinancialTransactionLines";
        
        /// <summary>
        /// HeaderId is the unique key and is read-only in the metadata. As a non-nullable Int64, it
        /// reads 0 before the source fills it.
        /// </summary>
        private System.Int64 _HeaderId;

        private System.Nullable<System.DateTime> _ValutaDate;
        
        /// <summary>
        /// VoucherNbr is nullable, unlike HeaderId, so a transaction may exist without a voucher
        /// number. Only HeaderId identifies the entry.
        /// </summary>
        private System.Nullable<System.Int64> _VoucherNbr;
        
        private System.String _HeaderText;
        
        private System.Nullable<System.Double> _TotalInclVatBc;
        
        private System.Nullable<System.Double> _TotalInclVatMc;
        
        private System.String _Currency;
        
        /// <summary>
        /// CreatedBy, OwnerType and OwnerId are read-only numeric references without a relationship
        /// attribute. They are carried as raw numbers and are not resolved to entries.
        /// </summary>
        private System.Nullable<System.Int64> _CreatedBy;
        
        /// <summary>
        /// RateBc is nullable here but the matching CurrencyRate.Taux is not. Code that copies
        /// between them has to decide what a missing rate becomes.
        /// </summary>
        private System.Nullable<System.Decimal> _RateBc;
        
        private System.Nullable<System.Int64> _OwnerType;
        
        private System.Nullable<System.Int64> _OwnerId;
        
        /// <summary>
        /// This field holds the line items as a separate feed, not as an array. The relationship
        /// attribute marks it as an entry set that can be fetched as its own resource under the
        /// plural name FinancialTransactionLines.
        /// </summary>
        private FinancialTransactionLineFeed _FinancialTransactionLines;

		/// <summary>
		/// XmlSerializer uses this constructor. FinancialTransactionLines starts as null, so
		/// callers must check it before they enumerate the lines.
		/// </summary>
		public FinancialTransactionFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Kopfnummer", Name="HeaderId", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Int64 HeaderId
        {
            get
            {
                return _HeaderId;
            }
			set
            {
                SetProperty(PropertyHeaderId, ref _HeaderId, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDateTimeProperty(Label="Verbuchungsdatum", Nillable=true, Name="ValutaDate", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.DateTime> ValutaDate
        {
            get
            {
                return _ValutaDate;
            }
			set
            {
                SetProperty(PropertyValutaDate, ref _ValutaDate, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Belegnummer", Nillable=true, Name="VoucherNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.Int64> VoucherNbr
        {
            get
            {
                return _VoucherNbr;
            }
			set
            {
                SetProperty(PropertyVoucherNbr, ref _VoucherNbr, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=100, Label="Buchungstext", AverageLength=50, Name="HeaderText", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual System.String HeaderText
        {
            get
            {
                return _HeaderText;
            }
			set
            {
                SetProperty(PropertyHeaderText, ref _HeaderText, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Total", Nillable=true, Name="TotalInclVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> TotalInclVatBc
        {
            get
            {
                return _TotalInclVatBc;
            }
			set
            {
                SetProperty(PropertyTotalInclVatBc, ref _TotalInclVatBc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDoubleProperty(Label="Total HW", Nillable=true, Name="TotalInclVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Double> TotalInclVatMc
        {
            get
            {
                return _TotalInclVatMc;
            }
			set
            {
                SetProperty(PropertyTotalInclVatMc, ref _TotalInclVatMc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEStringProperty(MaximumLength=3, Label="Buchwährung", Nillable=true, AverageLength=1, Name="Currency", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.String Currency
        {
            get
            {
                return _Currency;
            }
			set
            {
                SetProperty(PropertyCurrency, ref _Currency, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Erstellt von", Nillable=true, Name="CreatedBy", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
			set
            {
                SetProperty(PropertyCreatedBy, ref _CreatedBy, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEDecimalProperty(Label="Kurs Buchwährung", Nillable=true, Name="RateBc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<System.Decimal> RateBc
        {
            get
            {
                return _RateBc;
            }
			set
            {
                SetProperty(PropertyRateBc, ref _RateBc, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="Herkunftstyp", Nillable=true, Name="OwnerType", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Int64> OwnerType
        {
            get
            {
                return _OwnerType;
            }
			set
            {
                SetProperty(PropertyOwnerType, ref _OwnerType, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMELongProperty(Label="OwnerId", Nillable=true, Name="OwnerId", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<System.Int64> OwnerId
        {
            get
            {
                return _OwnerId;
            }
			set
            {
                SetProperty(PropertyOwnerId, ref _OwnerId, value);
            }
        }
        
        /// <summary>
        /// This property supports the Sage SalesLogix infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [SMEResource(CanGet=true, Label="Buchungszeilen", PluralName="FinancialTransactionLines")]
        [SMERelationshipProperty(Relationship=RelationshipType.EntrySet, IsCollection=true, Label="Buchungszeilen", Name="FinancialTransactionLines", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual FinancialTransactionLineFeed FinancialTransactionLines
        {
            get
            {
                return _FinancialTransactionLines;
            }
			set
            {
                // The collection is passed to SetProperty as a whole reference, so replacing it
                // registers as a change, while adding or removing lines inside the existing feed
                // goes through that feed object and not through this setter.
                SetProperty(PropertyFinancialTransactionLines, ref _FinancialTransactionLines, value);
            }
        }
    }
}
