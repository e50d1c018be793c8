/*
 * Represents one client transaction as a feed entry, with its lines exposed as a child collection.
 * Each property keeps its value in a private field and sends every assignment through the
 * SetProperty method inherited from FeedEntry, passing the name constant from the Fields region
 * and the field by reference. Metadata attributes declare each property's label, filter and sort
 * ability, length limits, and mandatory, read-only or nillable flags. The shape is close to the
 * payment entry in the same namespace, but several members differ in type, name or flags, so
 * values cannot be copied across one to one.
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
    /// Maps this entry to the XML type ClientTransaction in the PelbeNix namespace. TypeName and
    /// Namespace fix the form that consumers see, and Browsable(false) hides the class from
    /// designer property grids.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.sage.com/ch/PelbeNix", TypeName="ClientTransaction")]
    [Browsable(false)]
    public class ClientTransactionFeedEntrySchema : FeedEntry
    {        
        /// <summary>
        /// Leaves all fields at their CLR defaults: HeaderId and ClientNbr are 0, and the nullable
        /// values and strings are null. ClientTransactionLines stays null until a feed is assigned.
        /// </summary>
        public ClientTransactionFeedEntrySchema()
        {
        }

        #region Properties.

        /// <summary>
        /// HeaderId is the one property marked IsUniqueKey. Like ClientNbr, it is a non-nullable
        /// Int64 with no Nillable flag.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsMandatory=true, IsReadOnly=true, IsUniqueKey=true, Label="Beleg-ID", Name="HeaderId", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Int64 HeaderId
        {
            get
            {
                return _HeaderId;
            }
            set
            {
                // Every setter in this class passes its own Property* constant and its own backing
                // field. A new property copied from this one must change both, or SetProperty gets
                // the wrong name or writes the wrong field.
                this.SetProperty(PropertyHeaderId, ref this._HeaderId, value);
            }
        }

        /// <summary>
        /// VoucherNbr is nullable and not read-only. Null means no number was supplied, which is
        /// distinct from 0.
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

        /// <summary>
        /// DocumentNbr is a read-only string of at most 15 characters, separate from the numeric
        /// VoucherNbr.
        /// </summary>
        [SMEStringProperty(AverageLength=7, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, IsReadOnly=true, Label="Dokument-Nr.", MaximumLength=15, Name="DocumentNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String DocumentNbr
        {
            get
            {
                return _DocumentNbr;
            }
            set
            {
                this.SetProperty(PropertyDocumentNbr, ref this._DocumentNbr, value);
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
        /// ClientNbr is mandatory and non-nullable here, while the payment entry declares it as a
        /// read-only Nullable&lt;Int64&gt;. Copying a payment's value into this property needs an
        /// explicit conversion and a decision about null, because long? does not convert implicitly
        /// to long.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsMandatory=true, Label="Kundennummer", Name="ClientNbr", Namespace="http://schemas.sage.com/ch/PelbeNix")]
        public virtual System.Int64 ClientNbr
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
        /// Unlike in the payment entry, Currency is not flagged read-only here. Its declared limit
        /// is still three characters.
        /// </summary>
        [SMEStringProperty(AverageLength=1, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Währung", MaximumLength=3, Name="Currency", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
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
        /// CurrencyRate is decimal while every total and balance below is double, so arithmetic
        /// between them needs an explicit cast, for example (double)CurrencyRate.Value *
        /// TotalExclVatBc.Value after checking both for null.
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

        /// <summary>
        /// This property is named CollectiveAccount, while the payment entry calls the value with
        /// the same label CollectiveAccountCode. Filters or mappings written against one name will
        /// not match the other.
        /// </summary>
        [SMEStringProperty(AverageLength=7, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Sammelkonto", MaximumLength=15, Name="CollectiveAccount", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String CollectiveAccount
        {
            get
            {
                return _CollectiveAccount;
            }
            set
            {
                this.SetProperty(PropertyCollectiveAccount, ref this._CollectiveAccount, value);
            }
        }

        /// <summary>
        /// DueDate is nillable and independent of VoucherDate. Nothing in this class derives one
        /// from the other.
        /// </summary>
        [SMEDateTimeProperty(CanFilter=true, CanSort=true, IsLocalized=true, Label="Verfalldatum", Name="DueDate", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                this.SetProperty(PropertyDueDate, ref this._DueDate, value);
            }
        }

        /// <summary>
        /// Comment declares no MaximumLength or AverageLength, unlike the other string properties,
        /// so its metadata states no length bound.
        /// </summary>
        [SMEStringProperty(CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Kommentar", Name="Comment", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                this.SetProperty(PropertyComment, ref this._Comment, value);
            }
        }

        /// <summary>
        /// BankPostAccountCode allows up to 35 characters and is not read-only, unlike EsrRefNbr
        /// below it.
        /// </summary>
        [SMEStringProperty(AverageLength=17, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Einzahlungsschein", MaximumLength=35, Name="BankPostAccountCode", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String BankPostAccountCode
        {
            get
            {
                return _BankPostAccountCode;
            }
            set
            {
                this.SetProperty(PropertyBankPostAccountCode, ref this._BankPostAccountCode, value);
            }
        }

        /// <summary>
        /// EsrRefNbr is read-only and limited to 32 characters. Its AverageLength of 16 is a
        /// declared figure, not a bound.
        /// </summary>
        [SMEStringProperty(AverageLength=16, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, IsReadOnly=true, Label="ESR Referenznummer", MaximumLength=32, Name="EsrRefNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String EsrRefNbr
        {
            get
            {
                return _EsrRefNbr;
            }
            set
            {
                this.SetProperty(PropertyEsrRefNbr, ref this._EsrRefNbr, value);
            }
        }

        /// <summary>
        /// The totals come in Bc and Mc pairs for the InclVat, ExclVat and Vat figures, all
        /// nullable doubles flagged read-only. The class stores each value as given, and no
        /// relation between them is computed or checked here.
        /// </summary>
        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total", Name="TotalInclVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalInclVatBc
        {
            get
            {
                return _TotalInclVatBc;
            }
            set
            {
                this.SetProperty(PropertyTotalInclVatBc, ref this._TotalInclVatBc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total HW", Name="TotalInclVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalInclVatMc
        {
            get
            {
                return _TotalInclVatMc;
            }
            set
            {
                this.SetProperty(PropertyTotalInclVatMc, ref this._TotalInclVatMc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total exkl. MwSt.", Name="TotalExclVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalExclVatBc
        {
            get
            {
                return _TotalExclVatBc;
            }
            set
            {
                this.SetProperty(PropertyTotalExclVatBc, ref this._TotalExclVatBc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total exkl. MwSt. HW", Name="TotalExclVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalExclVatMc
        {
            get
            {
                return _TotalExclVatMc;
            }
            set
            {
                this.SetProperty(PropertyTotalExclVatMc, ref this._TotalExclVatMc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total MwSt.", Name="TotalVatBc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalVatBc
        {
            get
            {
                return _TotalVatBc;
            }
            set
            {
                this.SetProperty(PropertyTotalVatBc, ref this._TotalVatBc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Total MwSt. HW", Name="TotalVatMc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> TotalVatMc
        {
            get
            {
                return _TotalVatMc;
            }
            set
            {
                this.SetProperty(PropertyTotalVatMc, ref this._TotalVatMc, value);
            }
        }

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

        /// <summary>
        /// CreatedBy is a read-only nullable Int64, not a text field, and it sits next to the
        /// read-only CreateDate.
        /// </summary>
        [SMELongProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Erstellt von", Name="CreatedBy", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.SetProperty(PropertyCreatedBy, ref this._CreatedBy, value);
            }
        }

        /// <summary>
        /// BalanceBc and BalanceMc follow the same nullable-double pattern as the totals. Null
        /// means no balance was supplied, which differs from a balance of 0.0.
        /// </summary>
        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Saldo", Name="BalanceBc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> BalanceBc
        {
            get
            {
                return _BalanceBc;
            }
            set
            {
                this.SetProperty(PropertyBalanceBc, ref this._BalanceBc, value);
            }
        }

        [SMEDoubleProperty(CanFilter=true, CanSort=true, IsLocalized=true, IsReadOnly=true, Label="Saldo HW", Name="BalanceMc", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.Nullable<System.Double> BalanceMc
        {
            get
            {
                return _BalanceMc;
            }
            set
            {
                this.SetProperty(PropertyBalanceMc, ref this._BalanceMc, value);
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
        /// VoucherType is mandatory, not nillable and limited to one character, but as a string it
        /// is null after construction until assigned.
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
        /// PaymentConditionCode allows up to five characters and is nillable.
        /// </summary>
        [SMEStringProperty(AverageLength=2, CanFilter=true, CanSort=true, DataType="string", IsLocalized=true, Label="Code Zahlungsbedingungen", MaximumLength=5, Name="PaymentConditionCode", Namespace="http://schemas.sage.com/ch/PelbeNix", Nillable=true)]
        public virtual System.String PaymentConditionCode
        {
            get
            {
                return _PaymentConditionCode;
            }
            set
            {
                this.SetProperty(PropertyPaymentConditionCode, ref this._PaymentConditionCode, value);
            }
        }

        /// <summary>
        /// This is the only relationship property. SMEResource and SMERelationshipProperty declare
        /// ClientTransactionLines as a child collection of this entry, held as a single
        /// ClientTransactionLineFeed object rather than a list.
        /// </summary>
        [SMEResource(CanGet=true, Label="Kundenbelegzeilen", PluralName="ClientTransactionLines")]
        [SMERelationshipProperty(IsCollection=true, Label="Kundenbelegzeilen", Name="ClientTransactionLines", Namespace="http://schemas.sage.com/ch/PelbeNix", Relationship=global::Sage.Common.Metadata.Model.RelationshipType.Children)]
        public virtual ClientTransactionLineFeed ClientTransactionLines
        {
            // Returns the stored feed as it is. It is null on a new entry, so callers must check
            // for null before reading lines from it.
            get
            {
                return _ClientTransactionLines;
            }
            // Assigning a feed goes through SetProperty like the scalar setters. Changes made
            // inside a feed object that is already assigned do not pass through this setter.
            set
            {
                this.SetProperty(PropertyClientTransactionLines, ref this._ClientTransactionLines, value);
            }
        }        
        #endregion

        #region Fields.

        /// <summary>
        /// Public const strings are compiled into calling assemblies, so renaming one means
        /// rebuilding those callers. Each equals the Name in its property's attribute, and the
        /// constants that share names with the payment entry are separate declarations on that
        /// class.
        /// </summary>
        public const string PropertyHeaderId = "HeaderId";
        
        public const string PropertyVoucherNbr = "VoucherNbr";
        
        public const string PropertyDocumentNbr = "DocumentNbr";
        
        public const string PropertyVoucherDate = "VoucherDate";
        
        public const string PropertyClientNbr = "ClientNbr";
        
        public const string PropertyCurrency = "Currency";
        
        public const string PropertyCurrencyRate = "CurrencyRate";
        
        public const string PropertyCollectiveAccount = "CollectiveAccount";
        
        public const string PropertyDueDate = "DueDate";
        
        public const string PropertyComment = "Comment";
        
        public const string PropertyBankPostAccountCode = "BankPostAccountCode";
        
        public const string PropertyEsrRefNbr = "EsrRefNbr";
        
        public const string PropertyTotalInclVatBc = "TotalInclVatBc";
        
        public const string PropertyTotalInclVatMc = "TotalInclVatMc";
        
        public const string PropertyTotalExclVatBc = "TotalExclVatBc";
        
        public const string PropertyTotalExclVatMc = "TotalExclVatMc";
        
        public const string PropertyTotalVatBc = "TotalVatBc";
        
        public const string PropertyTotalVatMc = "TotalVatMc";
        
        public const string PropertyCreateDate = "CreateDate";
        
        public const string PropertyCreatedBy = "CreatedBy";
        
        public const string PropertyBalanceBc = "BalanceBc";
        
        public const string PropertyBalanceMc = "BalanceMc";
        
        public const string PropertyVoucherText = "VoucherText";
        
        public const string PropertyVoucherType = "VoucherType";
        
        public const string PropertyPaymentConditionCode = "PaymentConditionCode";
        
        /// <summary>
        /// Matches both the Name in SMERelationshipProperty and the PluralName given in
        /// SMEResource.
        /// </summary>
        public const string PropertyClientTransactionLines = "ClientTransactionLines";
        
        /// <summary>
        /// The types of these backing fields mirror the property types exactly, and the setters
        /// above write them only through SetProperty.
        /// </summary>
        private System.Int64 _HeaderId;

        private System.Nullable<System.Int64> _VoucherNbr;

        private System.String _DocumentNbr;

        private System.Nullable<System.DateTime> _VoucherDate;

        /// <summary>
        /// Non-nullable, so this holds 0 until ClientNbr is set, and a stored 0 cannot be told
        /// apart from an unset value.
        /// </summary>
        private System.Int64 _ClientNbr;

        private System.String _Currency;

        private System.Nullable<System.Decimal> _CurrencyRate;

        private System.String _CollectiveAccount;

        private System.Nullable<System.DateTime> _DueDate;

        private System.String _Comment;

        private System.String _BankPostAccountCode;

        private System.String _EsrRefNbr;

        private System.Nullable<System.Double> _TotalInclVatBc;

        private System.Nullable<System.Double> _TotalInclVatMc;

        private System.Nullable<System.Double> _TotalExclVatBc;

        private System.Nullable<System.Double> _TotalExclVatMc;

        private System.Nullable<System.Double> _TotalVatBc;

        private System.Nullable<System.Double> _TotalVatMc;

        private System.Nullable<System.DateTime> _CreateDate;

        private System.Nullable<System.Int64> _CreatedBy;

        private System.Nullable<System.Double> _BalanceBc;

        private System.Nullable<System.Double> _BalanceMc;

        private System.String _VoucherText;

        private System.String _VoucherType;

        private System.String _PaymentConditionCode;

        /// <summary>
        /// Stays null until a ClientTransactionLineFeed is assigned through the property.
        /// </summary>
        private ClientTransactionLineFeed _ClientTransactionLines;      
        #endregion
    }
}
