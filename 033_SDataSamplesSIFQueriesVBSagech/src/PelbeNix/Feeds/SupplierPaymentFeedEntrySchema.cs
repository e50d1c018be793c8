namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;

    /// <summary>
    /// Schema for one supplier payment entry in the PelbeNix feed. The XmlType name and namespace
    /// decide how entries map to and from the feed payload, so renaming either breaks the mapping.
    /// Browsable(false) keeps the type out of designer property grids.
    /// </summary>
    [Browsable(false)]
    [XmlType("SupplierPayment", Namespace=@"http://schemas.sage.com/ch/PelbeNix")]
    public class SupplierPaymentFeedEntrySchema : FeedEntry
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
        /// Property name for entity attribute CollectiveAccountCode.
        /// </summary>
        public const string PropertyCollectiveAccountCode = "CollectiveAccountCode";
        /// <summary>
        /// Property name for entity attribute TotalBc.
        /// </summary>
        public const string PropertyTotalBc = "TotalBc";
        /// <summary>
        /// Property name for entity attribute TotalMc.
        /// </summary>
        public const string PropertyTotalMc = "TotalMc";
        /// <summary>
        /// Property name for entity attribute CreateDate.
        /// </summary>
        public const string PropertyCreateDate = "CreateDate";
        /// <summary>
        /// Property name for entity attribute VoucherText.
        /// </summary>
        public const string PropertyVoucherText = "VoucherText";
        /// <summary>
        /// Property name for entity attribute VoucherType.
        /// </summary>
        public const string PropertyVoucherType = "VoucherType";
        /// <summary>
        /// Property name for entity attribute PaidHeaderId.
        /// </summary>
        public const string PropertyPaidHeaderId = "PaidHeaderId";
        /// <summary>
        /// Property name for entity attribute CounterAccountCode.
        /// </summary>
        public const string PropertyCounterAccountCode = "CounterAccountCode";
        /// <summary>
        /// Property name for entity attribute BankPostAccountCode.
        /// </summary>
        public const string PropertyBankPostAccountCode = "BankPostAccountCode";
        /// <summary>
        /// Property name for entity attribute PaymentInfoId.
        /// </summary>
        public const string PropertyPaymentInfoId = "PaymentInfoId";
        
        /// <summary>
        /// Holds the value of the HeaderId property.
        /// </summary>
        private long _HeaderId;
        /// <summary>
        /// Holds the value of the VoucherNbr property.
        /// </summary>
        private long? _VoucherNbr;
        /// <summary>
        /// Holds the value of the VoucherDate property.
        /// </summary>
        private DateTime? _VoucherDate;
        /// <summary>
        /// Holds the value of the SupplierNbr property.
        /// </summary>
        private long? _SupplierNbr;
        /// <summary>
        /// Holds the value of the Currency property.
        /// </summary>
        private string _Currency;
        /// <summary>
        /// Holds the value of the CurrencyRate property.
        /// </summary>
        private decimal? _CurrencyRate;
        /// <summary>
        /// Holds the value of the CollectiveAccountCode property.
        /// </summary>
        private string _CollectiveAccountCode;
        /// <summary>
        /// Holds the value of the TotalBc property.
        /// </summary>
        private double? _TotalBc;
        /// <summary>
        /// Holds the value of the TotalMc property.
        /// </summary>
        private double? _TotalMc;
        /// <summary>
        /// Holds the value of the CreateDate property.
        /// </summary>
        private DateTime? _CreateDate;
        /// <summary>
        /// Holds the value of the VoucherText property.
        /// </summary>
        private string _VoucherText;
        /// <summary>
        /// Holds the value of the VoucherType property.
        /// </summary>
        private string _VoucherType;
        /// <summary>
        /// Holds the value of the PaidHeaderId property.
        /// </summary>
        private long _PaidHeaderId;
        /// <summary>
        /// Holds the value of the CounterAccountCode property.
        /// </summary>
        private string _CounterAccountCode;
        /// <summary>
        /// Holds the value of the BankPostAccountCode property.
        /// </summary>
        private string _BankPostAccountCode;
        /// <summary>
        /// Holds the value of the PaymentInfoId property.
        /// </summary>
        private long? _PaymentInfoId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierPaymentFeedEntrySchema"/> class.
        /// </summary>
        public SupplierPaymentFeedEntrySchema()
        {
        }
        
        
        /// <summary>
        /// Gets or sets the HeaderId.
        /// </summary>
        [SMELongProperty(Name=@"HeaderId", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Beleg-ID", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long HeaderId
        {
            // HeaderId is the unique key and is mandatory, so it is a non-nullable long; a new
            // instance holds 0 until a value is set. It is marked read-only in the metadata, but
            // the setter stays public so the value can be filled in from the feed.
            get
            {
                return _HeaderId;
            }
            set
            {
                // Every setter goes through the base entry's SetProperty with the matching
                // property name constant, so that change tracking sees the write. Assigning the
                // backing field directly would skip that tracking.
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
                // VoucherNbr is nillable, so null is a valid value and means the feed carried no
                // voucher number.
                this.SetProperty(PropertyVoucherNbr, ref _VoucherNbr, value);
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
        [SMELongProperty(Name=@"SupplierNbr", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Lieferantennummer", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long? SupplierNbr
        {
            get
            {
                return _SupplierNbr;
            }
            set
            {
                // In this schema SupplierNbr is nillable and read-only, while in
                // SupplierTransactionFeedEntrySchema it is a mandatory non-nullable long. Code
                // that copies between the two has to handle null here.
                this.SetProperty(PropertySupplierNbr, ref _SupplierNbr, value);
            }
        }
        /// <summary>
        /// Gets or sets the Currency.
        /// </summary>
        [SMEStringProperty(MaximumLength=3, AverageLength=1, Name=@"Currency", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Währung", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // Currency is limited to 3 characters by its metadata. It is read-only on a
                // payment but writable on a transaction.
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
                // CurrencyRate uses decimal, while the totals use double. Converting between them
                // can lose precision.
                this.SetProperty(PropertyCurrencyRate, ref _CurrencyRate, value);
            }
        }
        /// <summary>
        /// Gets or sets the CollectiveAccountCode.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, AverageLength=7, Name=@"CollectiveAccountCode", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Sammelkonto", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string CollectiveAccountCode
        {
            get
            {
                return _CollectiveAccountCode;
            }
            set
            {
                this.SetProperty(PropertyCollectiveAccountCode, ref _CollectiveAccountCode, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalBc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalBc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Buchungstotal", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual double? TotalBc
        {
            get
            {
                return _TotalBc;
            }
            set
            {
                // TotalBc and TotalMc are paired amounts in double. The "HW" in the TotalMc label
                // is the only hint at which currency each one holds; the code does not compute one
                // from the other.
                this.SetProperty(PropertyTotalBc, ref _TotalBc, value);
            }
        }
        /// <summary>
        /// Gets or sets the TotalMc.
        /// </summary>
        [SMEDoubleProperty(Name=@"TotalMc", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Buchungstotal HW", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual double? TotalMc
        {
            get
            {
                return _TotalMc;
            }
            set
            {
                this.SetProperty(PropertyTotalMc, ref _TotalMc, value);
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
                // CreateDate is read-only metadata, so values set here come from the server side.
                this.SetProperty(PropertyCreateDate, ref _CreateDate, value);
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
                // VoucherText is capped at 103 characters by its metadata. Longer text is not
                // trimmed here.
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
                // VoucherType is mandatory and at most 1 character long, yet it is not marked
                // nillable. A null value reaches SetProperty unchecked.
                this.SetProperty(PropertyVoucherType, ref _VoucherType, value);
            }
        }
        /// <summary>
        /// Gets or sets the PaidHeaderId.
        /// </summary>
        [SMELongProperty(Name=@"PaidHeaderId", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Ausgegl. Beleg", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long PaidHeaderId
        {
            get
            {
                return _PaidHeaderId;
            }
            set
            {
                // PaidHeaderId is a mandatory non-nullable long and is read-only, so it defaults
                // to 0 when the feed leaves it unset.
                this.SetProperty(PropertyPaidHeaderId, ref _PaidHeaderId, value);
            }
        }
        /// <summary>
        /// Gets or sets the CounterAccountCode.
        /// </summary>
        [SMEStringProperty(MaximumLength=15, AverageLength=7, Name=@"CounterAccountCode", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Gegenkonto", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string CounterAccountCode
        {
            get
            {
                return _CounterAccountCode;
            }
            set
            {
                // CounterAccountCode is capped at 15 characters, the same as
                // CollectiveAccountCode.
                this.SetProperty(PropertyCounterAccountCode, ref _CounterAccountCode, value);
            }
        }
        /// <summary>
        /// Gets or sets the BankPostAccountCode.
        /// </summary>
        [SMEStringProperty(MaximumLength=35, AverageLength=17, Name=@"BankPostAccountCode", Namespace=@"http://schemas.sage.com/ch/PelbeNix", DataType=@"string", Label=@"Int. Zahlungsverbindung", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string BankPostAccountCode
        {
            get
            {
                return _BankPostAccountCode;
            }
            set
            {
                // BankPostAccountCode allows up to 35 characters. Its label differs from the
                // same-named field in SupplierTransactionFeedEntrySchema.
                this.SetProperty(PropertyBankPostAccountCode, ref _BankPostAccountCode, value);
            }
        }
        /// <summary>
        /// Gets or sets the PaymentInfoId.
        /// </summary>
        [SMELongProperty(Name=@"PaymentInfoId", Namespace=@"http://schemas.sage.com/ch/PelbeNix", Label=@"Zahlungsverb. Lieferant", Nillable=true, CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual long? PaymentInfoId
        {
            get
            {
                return _PaymentInfoId;
            }
            set
            {
                // PaymentInfoId is nillable and carries the same label as SupplierPaymentId in
                // SupplierTransactionFeedEntrySchema.
                this.SetProperty(PropertyPaymentInfoId, ref _PaymentInfoId, value);
            }
        }
    }
}
