#pragma warning disable 1591

using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    /// <summary>
    /// Browsable(false) hides the class from design-time property browsers. XmlType fixes the
    /// serialized type name and namespace, so renaming the C# class does not change its XML name.
    /// </summary>
    [Browsable(false)]
    [XmlTypeAttribute("SupplierTransactionLine", Namespace="http://schemas.vendor.example/ch/Ledger")]
    public class SupplierTransactionLineFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// Each constant is passed to SetProperty by its property's setter and equals the Name in
        /// that property's attribute; rename both together so they do not drift apart.
        /// </summary>
        public const string PropertyLineId = "LineId";
        
        public const string PropertyCounterAccount = "CounterAccount";
        
        public const string PropertyVatCode = "VatCode";
        
        public const string PropertyIsTurnover = "IsTurnover";
        
        public const string PropertyText = "Text";
        
        public const string PropertyAmountInclVatBc = "AmountInclVatBc";
        
        public const string PropertyAmountInclVatMc = "AmountInclVatMc";
        
        public const string PropertyAmountExclVatBc = "AmountExclVatBc";
        
        public const string PropertyAmountExclVatMc = "AmountExclVatMc";
        
        public const string PropertyAmountVatBc = "AmountVatBc";
        
        public const string PropertyAmountVatMc = "AmountVatMc";
        
        public const string PropertyVatRate = "VatRate";
        
        public const string PropertyKstCode = "KstCode";
        
        /// <summary>
        /// LineId is the only non-nullable value field here, so a freshly constructed entry reads
        /// 0, not null.
        /// </summary>
        private long _LineId;
        
        private string _CounterAccount;
        
        private string _VatCode;
        
        private System.Nullable<bool> _IsTurnover;
        
        private string _Text;
        
        /// <summary>
        /// Amounts come in Bc/Mc pairs typed as double?, so null (absent) stays distinct from 0.0.
        /// </summary>
        private System.Nullable<double> _AmountInclVatBc;
        
        private System.Nullable<double> _AmountInclVatMc;
        
        private System.Nullable<double> _AmountExclVatBc;
        
        private System.Nullable<double> _AmountExclVatMc;
        
        private System.Nullable<double> _AmountVatBc;
        
        private System.Nullable<double> _AmountVatMc;
        
        /// <summary>
        /// VatRate alone is decimal?; mixing it with the double amounts in arithmetic needs an
        /// explicit conversion.
        /// </summary>
        private System.Nullable<decimal> _VatRate;
        
        private string _KstCode;
        
        public SupplierTransactionLineFeedEntrySchema() {
        }
        
        /// <summary>
        /// Declared mandatory, read-only and the unique key; being a plain long, it cannot express
        /// "no id", so 0 is its unset value.
        /// </summary>
        [SMELongProperty(Label="Zeilen-ID", Name="LineId", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual long LineId {
            get {
                return this._LineId;
            }
            set {
                // Passing the field by ref lets SetProperty write the new value; assigning _LineId
                // directly would bypass whatever the base class does on a change.
                this.SetProperty(PropertyLineId, ref this._LineId, value);
            }
        }
        
        /// <summary>
        /// CounterAccount is the only mandatory string; unlike VatCode, Text and KstCode, it is not
        /// declared nillable.
        /// </summary>
        [SMEStringProperty(Label="Gegenkonto", MaximumLength=15, AverageLength=7, Name="CounterAccount", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string CounterAccount {
            get {
                return this._CounterAccount;
            }
            set {
                this.SetProperty(PropertyCounterAccount, ref this._CounterAccount, value);
            }
        }
        
        /// <summary>
        /// MaximumLength 5 matches VatCode on VATFeedEntrySchema, so any code that fits there fits
        /// here.
        /// </summary>
        [SMEStringProperty(Label="MwSt.-Code", MaximumLength=5, AverageLength=2, Name="VatCode", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string VatCode {
            get {
                return this._VatCode;
            }
            set {
                this.SetProperty(PropertyVatCode, ref this._VatCode, value);
            }
        }
        
        [SMEBoolProperty(Label="Umsatz", Name="IsTurnover", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<bool> IsTurnover {
            get {
                return this._IsTurnover;
            }
            set {
                this.SetProperty(PropertyIsTurnover, ref this._IsTurnover, value);
            }
        }
        
        /// <summary>
        /// Text declares no MaximumLength or AverageLength, unlike every other string in this
        /// class.
        /// </summary>
        [SMEStringProperty(Label="Text", Name="Text", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string Text {
            get {
                return this._Text;
            }
            set {
                this.SetProperty(PropertyText, ref this._Text, value);
            }
        }
        
        /// <summary>
        /// Only AmountInclVatBc and AmountExclVatBc among the amounts are left writable in
        /// metadata; the Mc amounts, AmountVatBc and VatRate are declared IsReadOnly.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal", Name="AmountInclVatBc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<double> AmountInclVatBc {
            get {
                return this._AmountInclVatBc;
            }
            set {
                this.SetProperty(PropertyAmountInclVatBc, ref this._AmountInclVatBc, value);
            }
        }
        
        /// <summary>
        /// Declared read-only, yet its C# setter is public like the rest, so the flag is metadata
        /// and does not stop code here from assigning it.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal HW", Name="AmountInclVatMc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<double> AmountInclVatMc {
            get {
                return this._AmountInclVatMc;
            }
            set {
                this.SetProperty(PropertyAmountInclVatMc, ref this._AmountInclVatMc, value);
            }
        }
        
        [SMEDoubleProperty(Label="Buchungstotal exkl. Mwst.", Name="AmountExclVatBc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<double> AmountExclVatBc {
            get {
                return this._AmountExclVatBc;
            }
            set {
                this.SetProperty(PropertyAmountExclVatBc, ref this._AmountExclVatBc, value);
            }
        }
        
        [SMEDoubleProperty(Label="Bu.-Total exkl. MwSt. HW", Name="AmountExclVatMc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<double> AmountExclVatMc {
            get {
                return this._AmountExclVatMc;
            }
            set {
                this.SetProperty(PropertyAmountExclVatMc, ref this._AmountExclVatMc, value);
            }
        }
        
        /// <summary>
        /// Each amount is stored as given; no property in this class derives one amount from
        /// another, for example VAT from inclusive minus exclusive.
        /// </summary>
        [SMEDoubleProperty(Label="Buchungstotal MwSt.", Name="AmountVatBc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<double> AmountVatBc {
            get {
                return this._AmountVatBc;
            }
            set {
                this.SetProperty(PropertyAmountVatBc, ref this._AmountVatBc, value);
            }
        }
        
        [SMEDoubleProperty(Label="Buchungstotal MwSt. HW", Name="AmountVatMc", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<double> AmountVatMc {
            get {
                return this._AmountVatMc;
            }
            set {
                this.SetProperty(PropertyAmountVatMc, ref this._AmountVatMc, value);
            }
        }
        
        [SMEDecimalProperty(Label="MwSt-Satz", Name="VatRate", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> VatRate {
            get {
                return this._VatRate;
            }
            set {
                this.SetProperty(PropertyVatRate, ref this._VatRate, value);
            }
        }
        
        /// <summary>
        /// KstCode declares the same limits as CounterAccount (15 maximum, 7 average) but, unlike
        /// it, is nillable and not mandatory.
        /// </summary>
        [SMEStringProperty(Label="KST/KTR", MaximumLength=15, AverageLength=7, Name="KstCode", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string KstCode {
            get {
                return this._KstCode;
            }
            set {
                // The same SetProperty pattern as every other setter: the constant names the
                // property and the field is updated through the ref argument.
                this.SetProperty(PropertyKstCode, ref this._KstCode, value);
            }
        }
    }
}

#pragma warning restore 1591
