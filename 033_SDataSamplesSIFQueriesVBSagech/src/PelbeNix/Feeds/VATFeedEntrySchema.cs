#pragma warning disable 1591

using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
    /// <summary>
    /// XmlType maps the class to the type name VAT in the same ledger namespace the supplier
    /// transaction line schema uses.
    /// </summary>
    [Browsable(false)]
    [XmlTypeAttribute("VAT", Namespace="http://schemas.vendor.example/ch/Ledger")]
    public class VATFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// Each constant equals the Name in its property's attribute and is what the setter passes
        /// to SetProperty; keep them identical when renaming.
        /// </summary>
        public const string PropertyVatCode = "VatCode";
        
        public const string PropertyDescDe = "DescDe";
        
        public const string PropertyDescFr = "DescFr";
        
        public const string PropertyDescIt = "DescIt";
        
        public const string PropertyDescEn = "DescEn";
        
        public const string PropertyRate = "Rate";
        
        public const string PropertyRatio = "Ratio";
        
        public const string PropertyAccCode = "AccCode";
        
        public const string PropertyVatType = "VatType";
        
        public const string PropertySaldoRate = "SaldoRate";
        
        private string _VatCode;
        
        private string _DescDe;
        
        private string _DescFr;
        
        private string _DescIt;
        
        private string _DescEn;
        
        /// <summary>
        /// Rate and SaldoRate are float?, while VatRate on the transaction line is decimal?, so
        /// comparing the two needs an explicit conversion, and float precision can make an exact
        /// match fail.
        /// </summary>
        private System.Nullable<float> _Rate;
        
        /// <summary>
        /// Ratio and VatType are long?, so null (unset) is kept apart from 0.
        /// </summary>
        private System.Nullable<long> _Ratio;
        
        private string _AccCode;
        
        private System.Nullable<long> _VatType;
        
        private System.Nullable<float> _SaldoRate;
        
        public VATFeedEntrySchema() {
        }
        
        /// <summary>
        /// VatCode is the only mandatory, non-nillable property and the declared unique key; with a
        /// 5-character maximum it matches the line's VatCode.
        /// </summary>
        [SMEStringProperty(Label="MwSt-Code", MaximumLength=5, AverageLength=2, Name="VatCode", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true)]
        public virtual string VatCode {
            get {
                return this._VatCode;
            }
            set {
                this.SetProperty(PropertyVatCode, ref this._VatCode, value);
            }
        }
        
        /// <summary>
        /// The four descriptions share the limits 50 maximum and 25 average and are each nillable,
        /// so any language may be missing on its own.
        /// </summary>
        [SMEStringProperty(Label="Bezeichnung Deutsch", MaximumLength=50, AverageLength=25, Name="DescDe", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string DescDe {
            get {
                return this._DescDe;
            }
            set {
                this.SetProperty(PropertyDescDe, ref this._DescDe, value);
            }
        }
        
        [SMEStringProperty(Label="Bezeichnung Französisch", MaximumLength=50, AverageLength=25, Name="DescFr", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string DescFr {
            get {
                return this._DescFr;
            }
            set {
                this.SetProperty(PropertyDescFr, ref this._DescFr, value);
            }
        }
        
        [SMEStringProperty(Label="Bezeichnung Italienisch", MaximumLength=50, AverageLength=25, Name="DescIt", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string DescIt {
            get {
                return this._DescIt;
            }
            set {
                this.SetProperty(PropertyDescIt, ref this._DescIt, value);
            }
        }
        
        [SMEStringProperty(Label="Bezeichnung Englisch", MaximumLength=50, AverageLength=25, Name="DescEn", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string DescEn {
            get {
                return this._DescEn;
            }
            set {
                this.SetProperty(PropertyDescEn, ref this._DescEn, value);
            }
        }
        
        /// <summary>
        /// Rate has no declared range, so the property accepts any float, including negative values
        /// or NaN.
        /// </summary>
        [SMEFloatProperty(Label="Satz", Name="Rate", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<float> Rate {
            get {
                return this._Rate;
            }
            set {
                this.SetProperty(PropertyRate, ref this._Rate, value);
            }
        }
        
        [SMELongProperty(Label="Anteil", Name="Ratio", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<long> Ratio {
            get {
                return this._Ratio;
            }
            set {
                this.SetProperty(PropertyRatio, ref this._Ratio, value);
            }
        }
        
        /// <summary>
        /// AccCode declares the same 15/7 length limits as CounterAccount on the transaction line.
        /// </summary>
        [SMEStringProperty(Label="MwSt-Gegenkonto", MaximumLength=15, AverageLength=7, Name="AccCode", Namespace="http://schemas.vendor.example/ch/Ledger", DataType="string", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual string AccCode {
            get {
                return this._AccCode;
            }
            set {
                this.SetProperty(PropertyAccCode, ref this._AccCode, value);
            }
        }
        
        /// <summary>
        /// VatType is a plain nullable number; no enumeration or allowed-values list is attached to
        /// it here.
        /// </summary>
        [SMELongProperty(Label="MwSt-Typ", Name="VatType", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<long> VatType {
            get {
                return this._VatType;
            }
            set {
                this.SetProperty(PropertyVatType, ref this._VatType, value);
            }
        }
        
        /// <summary>
        /// SaldoRate shares Rate's float? type and declared flags, so both rates serialize and sort
        /// in the same way.
        /// </summary>
        [SMEFloatProperty(Label="Saldosteuersatz", Name="SaldoRate", Namespace="http://schemas.vendor.example/ch/Ledger", CanSort=true, CanFilter=true, Nillable=true, IsLocalized=true)]
        public virtual System.Nullable<float> SaldoRate {
            get {
                return this._SaldoRate;
            }
            set {
                // As with every setter, writes go through SetProperty, never straight to
                // _SaldoRate.
                this.SetProperty(PropertySaldoRate, ref this._SaldoRate, value);
            }
        }
    }
}

#pragma warning restore 1591
