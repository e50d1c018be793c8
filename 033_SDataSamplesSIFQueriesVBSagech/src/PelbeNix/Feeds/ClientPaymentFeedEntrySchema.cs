/*
 * Represents one client payment as a feed entry. Each public property wraps a private backing
 * field, and its setter passes that field by reference, along with a matching name constant, to
 * the SetProperty method inherited from FeedEntry. Attributes on each property tell the Sage
 * metadata layer its label and type, whether it can be filtered and sorted, and whether it is
 * mandatory, read-only or nillable. The class has no logic of its own: a getter returns the field
 * as stored. The Fields region must stay aligned, name for name, with the Properties region.
 */
namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    using global::Sage.Common.Syndication;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Metadata.Model;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// Maps this entry to the XML type ClientPayment in the PelbeNix schema namespace. Renaming the
    /// TypeName or Namespace changes the wire format that feed consumers parse, so both must stay
    /// in step with the schema the service publishes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.sage.com/ch/PelbeNix", TypeName="ClientPayment")]
    [Browsable(false)]
    public class ClientPaymentFeedEntrySchema : FeedEntry
    {        
        /// <summary>
        /// Leaves every field at its CLR default: HeaderId and PaidHeaderId are 0, and the nullable
        /// numbers, dates and strings are null. An entry built here therefore holds no values until
        /// the setters run.
        /// </summary>
        public ClientPaymentFeedEntrySchema()
        {
        }

        #region Properties.

        /// <summary>
        /// HeaderId is the only property flagged IsUniqueKey. It is a plain Int64 with no Nillable
        /// flag, so an entry whose HeaderId was never assigned reports 0 rather than null.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsMandatory=true, IsReadOnly=true, IsUniqueKey=true, Label="Beleg-ID", Name="HeaderId", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Int64 HeaderId
        {
            get
            {
                return _HeaderId;
            }
            // Every setter in this class has this shape: the Property* constant names the property
            // and the field goes by ref, so the inherited SetProperty does the write. If a setter
            // is copied for a new property without changing both arguments, it writes the wrong
            // field or uses the wrong name.
            set
            {
                this.SetProperty(PropertyHeaderId, ref this._HeaderId, value);
            }
        }

        /// <summary>
        /// Nullable properties like this one pair a Nullable&lt;T&gt; type with Nillable=true. Null
        /// then means no value was supplied, which is distinct from 0.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Beleg-Nr.", Name="VoucherNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Int64> VoucherNbr
        {
            get
            {
                return _VoucherNbr;
            }
            set
            {
                this.SetProperty(PropertyVoucherNbr, ref this._VoucherNbr, value);
            }
        }

        [SMEDateTimeProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Belegdatum", Name="VoucherDate", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.DateTime> VoucherDate
        {
            get
            {
                return _VoucherDate;
            }
            set
            {
                this.SetProperty(PropertyVoucherDate, ref this._VoucherDate, value);
            }
        }        

        /// <summary>
        /// ClientNbr is nullable and read-only here, while the transaction entry declares it as a
        /// mandatory non-nullable Int64. Code that moves values between the two must handle the
        /// null case.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Kundennummer", Name="ClientNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Int64> ClientNbr
        {
            get
            {
                return _ClientNbr;
            }
            set
            {
                this.SetProperty(PropertyClientNbr, ref this._ClientNbr, value);
            }
        }

        /// <summary>
        /// MaximumLength=3 is the declared upper bound for Currency. AverageLength is a separate
        /// figure and does not limit the value.
        /// </summary>
        [SMEStringProperty(AverageLength=1, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, IsReadOnly=true, Label="Währung", MaximumLength=3, Name="Currency", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                this.SetProperty(PropertyCurrency, ref this._Currency, value);
            }
        }

        /// <summary>
        /// CurrencyRate is decimal while TotalBc and TotalMc are double, so C# will not combine
        /// them without an explicit cast, for example (double)CurrencyRate.Value * TotalBc.Value.
        /// Both values must be checked for null first.
        /// </summary>
        [SMEDecimalProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Währungskurs", Name="CurrencyRate", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Decimal> CurrencyRate
        {
            get
            {
                return _CurrencyRate;
            }
            set
            {
                this.SetProperty(PropertyCurrencyRate, ref this._CurrencyRate, value);
            }
        }

        [SMEStringProperty(AverageLength=7, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, IsReadOnly=true, Label="Sammelkonto", MaximumLength=15, Name="CollectiveAccountCode", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String CollectiveAccountCode
        {
            get
            {
                return _CollectiveAccountCode;
            }
            set
            {
                this.SetProperty(PropertyCollectiveAccountCode, ref this._CollectiveAccountCode, value);
            }
        }

        /// <summary>
        /// TotalBc and TotalMc are a pair of nullable doubles with separate labels. This class does
        /// not compute either one from the other or from CurrencyRate.
        /// </summary>
        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Buchungstotal", Name="TotalBc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalBc
        {
            get
            {
                return _TotalBc;
            }
            set
            {
                this.SetProperty(PropertyTotalBc, ref this._TotalBc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Buchungstotal HW", Name="TotalMc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalMc
        {
            get
            {
                return _TotalMc;
            }
            set
            {
                this.SetProperty(PropertyTotalMc, ref this._TotalMc, value);
            }
        }

        /// <summary>
        /// CreateDate is flagged read-only, unlike VoucherDate, although both have ordinary setters
        /// in this class.
        /// </summary>
        [SMEDateTimeProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Erfassungsdatum", Name="CreateDate", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.SetProperty(PropertyCreateDate, ref this._CreateDate, value);
            }
        }

        [SMEStringProperty(AverageLength=51, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Belegtext", MaximumLength=103, Name="VoucherText", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String VoucherText
        {
            get
            {
                return _VoucherText;
            }
            set
            {
                this.SetProperty(PropertyVoucherText, ref this._VoucherText, value);
            }
        }

        /// <summary>
        /// VoucherType is mandatory, not nillable and limited to one character, yet as a string
        /// field it is null after construction until a value is assigned.
        /// </summary>
        [SMEStringProperty(CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, IsMandatory=true, Label="Belegtypcode", MaximumLength=1, Name="VoucherType", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.String VoucherType
        {
            get
            {
                return _VoucherType;
            }
            set
            {
                this.SetProperty(PropertyVoucherType, ref this._VoucherType, value);
            }
        }

        /// <summary>
        /// PaidHeaderId has the same Int64 type and the same mandatory and read-only flags as
        /// HeaderId, but it is not marked IsUniqueKey. It also defaults to 0.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsMandatory=true, IsReadOnly=true, Label="Ausgegl. Beleg", Name="PaidHeaderId", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Int64 PaidHeaderId
        {
            get
            {
                return _PaidHeaderId;
            }
            set
            {
                this.SetProperty(PropertyPaidHeaderId, ref this._PaidHeaderId, value);
            }
        }

        [SMEStringProperty(AverageLength=7, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Gegenkonto", MaximumLength=15, Name="CounterAccountCode", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String CounterAccountCode
        {
            get
            {
                return _CounterAccountCode;
            }
            set
            {
                this.SetProperty(PropertyCounterAccountCode, ref this._CounterAccountCode, value);
            }
        }        
        #endregion

        #region Fields.

        /// <summary>
        /// These are public const, so their values are compiled into any assembly that reads them,
        /// and changing one means rebuilding those callers. Each one equals the Name given in its
        /// property's attribute.
        /// </summary>
        public const string PropertyHeaderId = "HeaderId";
        
        public const string PropertyVoucherNbr = "VoucherNbr";
        
        public const string PropertyVoucherDate = "VoucherDate";
        
        public const string PropertyClientNbr = "ClientNbr";
        
        public const string PropertyCurrency = "Currency";
        
        public const string PropertyCurrencyRate = "CurrencyRate";
        
        public const string PropertyCollectiveAccountCode = "CollectiveAccountCode";
        
        public const string PropertyTotalBc = "TotalBc";
        
        public const string PropertyTotalMc = "TotalMc";
        
        public const string PropertyCreateDate = "CreateDate";
        
        public const string PropertyVoucherText = "VoucherText";
        
        public const string PropertyVoucherType = "VoucherType";
        
        public const string PropertyPaidHeaderId = "PaidHeaderId";
        
        public const string PropertyCounterAccountCode = "CounterAccountCode";
        
        /// <summary>
        /// The types of these backing fields mirror the property types exactly, and the setters
        /// shown above write them only through SetProperty.
        /// </summary>
        private System.Int64 _HeaderId;

        private System.Nullable<System.Int64> _VoucherNbr;

        private System.Nullable<System.DateTime> _VoucherDate;

        private System.Nullable<System.Int64> _ClientNbr;

        private System.String _Currency;

        private System.Nullable<System.Decimal> _CurrencyRate;

        private System.String _CollectiveAccountCode;

        private System.Nullable<System.Double> _TotalBc;

        private System.Nullable<System.Double> _TotalMc;

        private System.Nullable<System.DateTime> _CreateDate;

        private System.String _VoucherText;

        private System.String _VoucherType;

        private System.Int64 _PaidHeaderId;

        private System.String _CounterAccountCode;        
        #endregion
    }
}
