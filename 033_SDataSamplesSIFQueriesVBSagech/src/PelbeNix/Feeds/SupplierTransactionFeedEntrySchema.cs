namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Metadata.Model;
    using global::Sage.Common.Syndication;

    /// <summary>
    /// Schema for one supplier transaction entry with its lines. The XmlType name and namespace
    /// bind the class to the feed payload. Unlike the payment schema, SupplierNbr here is mandatory
    /// and non-nullable, and the totals and balances are read-only.
    /// </summary>
    [Browsable(false)]
    [XmlType("SupplierTransaction", Namespace=@"http://schemas.sage.com/ch/PelbeNix")]
    public class SupplierTransactionFeedEntrySchema : FeedEntry
    {
        /// <summary>
        /// Property name for entity attribute HeaderId.
        /// </summary>
        public const string PropertyHeaderId = "HeaderId";
        /// <summary>
        /// Property name for entity attribute VoucherNbr.
        /// </summary>
        public const string PropertyVoucherNbr = "VoucherNbr";
        /// <summary>
        /// Property name for entity attribute DocumentNbr.
        /// </summary>
        public const string PropertyDocumentNbr = "DocumentNbr";
        /// <summary>
        /// Property name for entity attribute VoucherDate.
        /// </summary>
        public const string PropertyVoucherDate = "VoucherDate";
        /// <summary>
        /// Property name for entity attribute SupplierNbr.
        /// </summary>
        public const string PropertySupplierNbr = "SupplierNbr";
        /// <summary>
        /// Property name for entity attribute Currency.
        /// </summary>
        public const string PropertyCurrency = "Currency";
        /// <summary>
        /// Property name for entity attribute CurrencyRate.
        /// </summary>
        public const string PropertyCurrencyRate = "CurrencyRate";
        /// <summary>
        /// Property name for entity attribute CollectiveAccount.
        /// </summary>
        public const string PropertyCollectiveAccount = "CollectiveAccount";
        /// <summary>
        /// Property name for entity attribute DueDate.
        /// </summary>
        public const string PropertyDueDate = "DueDate";
        /// <summary>
        /// Property name for entity attribute Comment.
        /// </summary>
        public const string PropertyComment = "Comment";
        /// <summary>
        /// Property name for entity attribute BankPostAccountCode.
        /// </summary>
        public const string PropertyBankPostAccountCode = "BankPostAccountCode";
        /// <summary>
        /// Property name for entity attribute SupplierPaymentId.
        /// </summary>
        public const string PropertySupplierPaymentId = "SupplierPaymentId";
        /// <summary>
        /// Property name for entity attribute EsrRefNbr.
        /// </summary>
        public const string PropertyEsrRefNbr = "EsrRefNbr";
        /// <summary>
        /// Property name for entity attribute TotalInclVatBc.
        /// </summary>
        public const string PropertyTotalInclVatBc = "TotalInclVatBc";
        /// <summary>
        /// Property name for entity attribute TotalInclVatMc.
        /// </summary>
        public const string PropertyTotalInclVatMc = "TotalInclVatMc";
        /// <summary>
        /// Property name for entity attribute TotalExclVatBc.
        /// </summary>
        public const string PropertyTotalExclVatBc = "TotalExclVatBc";
        /// <summary>
        /// Property name for entity attribute TotalExclVatMc.
        /// </summary>
        public const string PropertyTotalExclVatMc = "TotalExclVatMc";
        /// <summary>
        /// Property name for entity attribute TotalVatBc.
        /// </summary>
        public const string PropertyTotalVatBc = "TotalVatBc";
        /// <summary>
        /// Property name for entity attribute TotalVatMc.
        /// </summary>
        public const string PropertyTotalVatMc = "TotalVatMc";
        /// <summary>
        /// Property name for entity attribute CreateDate.
        /// </summary>
        public const string PropertyCreateDate = "CreateDate";
        /// <summary>
        /// Property name for entity attribute CreatedBy.
        /// </summary>
        public const string PropertyCreatedBy = "CreatedBy";
        /// <summary>
        /// Property name for entity attribute BalanceBc.
        /// </summary>
        public const string PropertyBalanceBc = "BalanceBc";
        /// <summary>
        /// Property name for entity attribute BalanceMc.
        /// </summary>
        public const string PropertyBalanceMc = "BalanceMc";
        /// <summary>
        /// Property name for entity attribute VoucherText.
        /// </summary>
        public const string PropertyVoucherText = "VoucherText";
        /// <summary>
        /// Property name for entity attribute VoucherType.
        /// </summary>
        public const string PropertyVoucherType = "VoucherType";
        /// <summary>
        /// Property name for entity attribute PaymentConditionCode.
        /// </summary>
        public const string PropertyPaymentConditionCode = "PaymentConditionCode";
        /// <summary>
        /// Property name for entity attribute SupplierTransactionLines.
        /// </summary>
        public const string PropertySupplierTransactionLines = "SupplierTransactionLines";
        
        /// <summary>
        /// Holds the value of the HeaderId property.
        /// </summary>
        private long _HeaderId;
        /// <summary>
        /// Holds the value of the VoucherNbr property.
        /// </summary>
        private long? _VoucherNbr;
        /// <summary>
        /// Holds the value of the DocumentNbr property.
        /// </summary>
        private string _DocumentNbr;
        /// <summary>
        /// Holds the value of the VoucherDate property.
        /// </summary>
        private DateTime? _VoucherDate;
        /// <summary>
        /// Holds the value of the SupplierNbr property.
        /// </summary>
        private long _SupplierNbr;
        /// <summary>
        /// Holds the value of the Currency property.
        /// </summary>
        private string _Currency;
        /// <summary>
        /// Holds the value of the CurrencyRate property.
        /// </summary>
        private decimal? _CurrencyRate;
        /// <summary>
        /// Holds the value of the CollectiveAccount property.
        /// </summary>
        private string _CollectiveAccount;
        /// <summary>
        /// Holds the value of the DueDate property.
        /// </summary>
        private DateTime? _DueDate;
        /// <summary>
        /// Holds the value of the Comment property.
        /// </summary>
        private string _Comment;
        /// <summary>
        /// Holds the value of the BankPostAccountCode property.
        /// </summary>
        private string _BankPostAccountCode;
        /// <summary>
        /// Holds the value of the SupplierPaymentId property.
        /// </summary>
        private long? _SupplierPaymentId;
        /// <summary>
        /// Holds the value of the EsrRefNbr property.
        /// </summary>
        private string _EsrRefNbr;
        /// <summary>
        /// Holds the value of the TotalInclVatBc property.
        /// </summary>
        private double? _TotalInclVatBc;
        /// <summary>
        /// Holds the value of the TotalInclVatMc property.
        /// </summary>
        private double? _TotalInclVatMc;
        /// <summary>
        /// Holds the value of the TotalExclVatBc property.
        /// </summary>
        private double? _TotalExclVatBc;
        /// <summary>
        /// Holds the value of the TotalExclVatMc property.
        /// </summary>
        private double? _TotalExclVatMc;
        /// <summary>
        /// Holds the value of the TotalVatBc property.
        /// </summary>
        private double? _TotalVatBc;
        /// <summary>
        /// Holds the value of the TotalVatMc property.
        /// </summary>
        private double? _TotalVatMc;
        /// <summary>
        /// Holds the value of the CreateDate property.
        /// </summary>
        private DateTime? _CreateDate;
        /// <summary>
        /// Holds the value of the CreatedBy property.
        /// </summary>
        private long? _CreatedBy;
        /// <summary>
        /// Holds the value of the BalanceBc property.
        /// </summary>
        private double? _BalanceBc;
        /// <summary>
        /// Holds the value of the BalanceMc property.
        /// </summary>
        private double? _BalanceMc;
        /// <summary>
        /// Holds the value of the VoucherText property.
        /// </summary>
        private string _VoucherText;
        /// <summary>
        /// Holds the value of the VoucherType property.
        /// </summary>
        private string _VoucherType;
        /// <summary>
        /// Holds the value of the PaymentConditionCode property.
        /// </summary>
        private string _PaymentConditionCode;
        /// <summary>
        /// Holds the value of the SupplierTransactionLines property.
        /// </summary>
        private global::SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.SupplierTransactionLineFeed _SupplierTransactionLines;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierTransactionFeedEntrySchema"/> class.
        /// </summary>
        public SupplierTransactionFeedEntrySchema()
        {
        }
        
        
        /// <summary>
        /// Gets or sets the HeaderId.
        /// </summary>
        [SMELongProperty(Name=@"HeaderId", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Beleg-ID", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long HeaderId
        {
            get
            {
                return _HeaderId;
            }
            set
            {
                // HeaderId is the unique, mandatory, read-only key, so it is a non-nullable long
                // and defaults to 0 when unset.
                this.SetProperty(PropertyHeaderId, ref _HeaderId, value);
            }
        }
        /// <summary>
        /// Gets or sets the VoucherNbr.
        /// </summary>
        [SMELongProperty(Name=@"VoucherNbr", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Beleg-Nr.", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual long? VoucherNbr
        {
            get
            {
                return _VoucherNbr;
            }
            set
            {
                this.SetProperty(PropertyVoucherNbr, ref _VoucherNbr, value);
            }
        }
        /// <summary>
        /// Gets or sets the DocumentNbr.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, AverageLength=7, Name=@"DocumentNbr", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Dokument-Nr.", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DocumentNbr
        {
            get
            {
                return _DocumentNbr;
            }
            set
            {
                // DocumentNbr is read-only and capped at 15 characters.
                this.SetProperty(PropertyDocumentNbr, ref _DocumentNbr, value);
            }
        }
        /// <summary>
        /// Gets or sets the VoucherDate.
        /// </summary>
        [SMEDateTimeProperty(Name=@"VoucherDate", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Belegdatum", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual DateTime? VoucherDate
        {
            get
            {
                return _VoucherDate;
            }
            set
            {
                this.SetProperty(PropertyVoucherDate, ref _VoucherDate, value);
            }
        }
        /// <summary>
        /// Gets or sets the SupplierNbr.
        /// </summary>
        [SMELongProperty(Name=@"SupplierNbr", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Lieferantennummer", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual long SupplierNbr
        {
            get
            {
                return _SupplierNbr;
            }
            set
            {
                // SupplierNbr is mandatory and writable here, so a new transaction carries 0 until
                // one is set; 0 is not rejected.
                this.SetProperty(PropertySupplierNbr, ref _SupplierNbr, value);
            }
        }
        /// <summary>
        /// Gets or sets the Currency.
        /// </summary>
        [SMEStringProperty(MaximumLength=3, AverageLength=1, Name=@"Currency", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Währung", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // Currency is capped at 3 characters and, unlike in the payment schema, it is
                // writable.
                this.SetProperty(PropertyCurrency, ref _Currency, value);
            }
        }
        /// <summary>
        /// Gets or sets the CurrencyRate.
        /// </summary>
        [SMEDecimalProperty(Name=@"CurrencyRate", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Währungskurs", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual decimal? CurrencyRate
        {
            get
            {
                return _CurrencyRate;
            }
            set
            {
                // CurrencyRate is nillable and uses decimal, unlike the double amounts.
                this.SetProperty(PropertyCurrencyRate, ref _CurrencyRate, value);
            }
        }
        /// <summary>
        /// Gets or sets the CollectiveAccount.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, AverageLength=7, Name=@"CollectiveAccount", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Sammelkonto", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CollectiveAccount
        {
            get
            {
                return _CollectiveAccount;
            }
            set
            {
                // This property is named CollectiveAccount, while the payment schema uses
                // CollectiveAccountCode. The names are not interchangeable in filters or sorts.
                this.SetProperty(PropertyCollectiveAccount, ref _CollectiveAccount, value);
            }
        }
        /// <summary>
        /// Gets or sets the DueDate.
        /// </summary>
        [SMEDateTimeProperty(Name=@"DueDate", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Verfalldatum", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual DateTime? DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                this.SetProperty(PropertyDueDate, ref _DueDate, value);
            }
        }
        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        [SMEStringProperty(Name=@"Comment", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Kommentar", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                // Comment has no MaximumLength in its metadata, unlike the other string fields.
                this.SetProperty(PropertyComment, ref _Comment, value);
            }
        }
        /// <summary>
        /// Gets or sets the BankPostAccountCode.
        /// </summary>
        [SMEStringProperty(MaximumLength=35, AverageLength=17, Name=@"BankPostAccountCode", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Einzahlungsschein", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string BankPostAccountCode
        {
            get
            {
                return _BankPostAccountCode;
            }
            set
            {
                // BankPostAccountCode shares its name and 35-character limit with the payment
                // schema, but carries a different label.
                this.SetProperty(PropertyBankPostAccountCode, ref _BankPostAccountCode, value);
            }
        }
        /// <summary>
        /// Gets or sets the SupplierPaymentId.
        /// </summary>
        [SMELongProperty(Name=@"SupplierPaymentId", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Zahlungsverb. Lieferant", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual long? SupplierPaymentId
        {
            get
            {
                return _SupplierPaymentId;
            }
            set
            {
                this.SetProperty(PropertySupplierPaymentId, ref _SupplierPaymentId, value);
            }
        }
        /// <summary>
        /// Gets or sets the EsrRefNbr.
        /// </summary>
        [SMEStringProperty(MaximumLength=32, AverageLength=16, Name=@"EsrRefNbr", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"ESR Referenznummer", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EsrRefNbr
        {
            get
            {
                return _EsrRefNbr;
            }
            set
            {
                // EsrRefNbr is capped at 32 characters by its metadata, and nothing here validates
                // its format.
                this.SetProperty(PropertyEsrRefNbr, ref _EsrRefNbr, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalInclVatBc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalInclVatBc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalInclVatBc
        {
            get
            {
                return _TotalInclVatBc;
            }
            set
            {
                // The totals incl., excl. and VAT are all read-only and independently stored.
                // Nothing here enforces that the VAT-inclusive total equals the net total plus
                // VAT; for example, 100 + 7.7 does not have to match 107.7 exactly in double.
                this.SetProperty(PropertyTotalInclVatBc, ref _TotalInclVatBc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalInclVatMc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalInclVatMc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total HW", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalInclVatMc
        {
            get
            {
                return _TotalInclVatMc;
            }
            set
            {
                this.SetProperty(PropertyTotalInclVatMc, ref _TotalInclVatMc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalExclVatBc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalExclVatBc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total exkl. MwSt.", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalExclVatBc
        {
            get
            {
                return _TotalExclVatBc;
            }
            set
            {
                this.SetProperty(PropertyTotalExclVatBc, ref _TotalExclVatBc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalExclVatMc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalExclVatMc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total exkl. MwSt. HW", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalExclVatMc
        {
            get
            {
                return _TotalExclVatMc;
            }
            set
            {
                this.SetProperty(PropertyTotalExclVatMc, ref _TotalExclVatMc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalVatBc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalVatBc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total MwSt.", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalVatBc
        {
            get
            {
                return _TotalVatBc;
            }
            set
            {
                this.SetProperty(PropertyTotalVatBc, ref _TotalVatBc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalVatMc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalVatMc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Total MwSt. HW", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? TotalVatMc
        {
            get
            {
                return _TotalVatMc;
            }
            set
            {
                // Each Bc amount has an "HW" counterpart in Mc, and the two are set separately.
                this.SetProperty(PropertyTotalVatMc, ref _TotalVatMc, value);
            }
        }
        /// <summary>
        /// Gets or sets the CreateDate.
        /// </summary>
        [SMEDateTimeProperty(Name=@"CreateDate", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Erfassungsdatum", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual DateTime? CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.SetProperty(PropertyCreateDate, ref _CreateDate, value);
            }
        }
        /// <summary>
        /// Gets or sets the CreatedBy.
        /// </summary>
        [SMELongProperty(Name=@"CreatedBy", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Erstellt von", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long? CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // CreatedBy is a nillable long, read-only, and holds an identifier rather than a
                // name.
                this.SetProperty(PropertyCreatedBy, ref _CreatedBy, value);
            }
        }
        /// <summary>
        /// Gets or sets the BalanceBc.
        /// </summary>
        [SMEDoubleProperty(Name=@"BalanceBc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Saldo", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? BalanceBc
        {
            get
            {
                return _BalanceBc;
            }
            set
            {
                // BalanceBc and BalanceMc are read-only and stored as given. They are not derived
                // from the totals here.
                this.SetProperty(PropertyBalanceBc, ref _BalanceBc, value);
            }
        }
        /// <summary>
        /// Gets or sets the BalanceMc.
        /// </summary>
        [SMEDoubleProperty(Name=@"BalanceMc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Saldo HW", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? BalanceMc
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
        /// Gets or sets the VoucherText.
        /// </summary>
        [SMEStringProperty(MaximumLength=103, AverageLength=51, Name=@"VoucherText", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Belegtext", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string VoucherText
        {
            get
            {
                return _VoucherText;
            }
            set
            {
                this.SetProperty(PropertyVoucherText, ref _VoucherText, value);
            }
        }
        /// <summary>
        /// Gets or sets the VoucherType.
        /// </summary>
        [SMEStringProperty(MaximumLength=1, Name=@"VoucherType", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Belegtypcode", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string VoucherType
        {
            get
            {
                return _VoucherType;
            }
            set
            {
                // VoucherType is mandatory with a maximum length of 1, but a null value still
                // passes through the setter.
                this.SetProperty(PropertyVoucherType, ref _VoucherType, value);
            }
        }
        /// <summary>
        /// Gets or sets the PaymentConditionCode.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, AverageLength=2, Name=@"PaymentConditionCode", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Zahlungsbedingung", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string PaymentConditionCode
        {
            get
            {
                return _PaymentConditionCode;
            }
            set
            {
                // PaymentConditionCode is capped at 5 characters.
                this.SetProperty(PropertyPaymentConditionCode, ref _PaymentConditionCode, value);
            }
        }
        /// <summary>
        /// Gets or sets the SupplierTransactionLines.
        /// </summary>
        /// <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.SupplierTransactionLineFeed"/>
        [SMERelationshipProperty(Relationship=RelationshipType.Aggregation, IsCollection=true, Name=@"SupplierTransactionLines", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Lieferantenbelegzeilen")]
        [SMEResource(PluralName = "SupplierTransactionLines", Label = "Lieferantenbelegzeilen", CanGet = true)]
        public virtual SupplierTransactionLineFeed SupplierTransactionLines
        {
            get
            {
                return _SupplierTransactionLines;
            }
            set
            {
                // The lines form an aggregated collection held as a child feed. The setter
                // replaces the whole feed object instead of merging lines, and the property stays
                // null until it is assigned.
                this.SetProperty(PropertySupplierTransactionLines, ref _SupplierTransactionLines, value);
            }
        }
    }
}
