/*
 * Defines one Belegzeile record as an XML-serializable feed entry. It has an index, two nullable
 * flags, account and text strings, three mandatory decimal amounts, and optional tax and Kst
 * codes. Each setter passes its name constant and its backing field by reference to the inherited
 * SetProperty, and the attributes declare the metadata. Several labels differ from their property
 * names, but only Name ties an attribute to its constant. A new instance holds 0 for the index and
 * the amounts, and null for the strings and flags.
 */
namespace Sage.ch.Privolia.Feeds {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Syndication;
    
    
    [XmlType("Belegzeile", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class BelegzeileFeedEntrySchema : FeedEntry {
        
        public const string PropertyBelegIndex = "BelegIndex";
        
        public const string PropertyIstErsteBOP = "IstErsteBOP";
        
        public const string PropertyIstHaben = "IstHaben";
        
        public const string PropertyKontoNr = "KontoNr";
        
        public const string PropertyText = "Text";
        
        public const string PropertyBetrag = "Betrag";
        
        public const string PropertyBetragFW = "BetragFW";
        
        public const string PropertyBetragSteuer = "BetragSteuer";
        
        public const string PropertySteuerID = "SteuerID";
        
        public const string PropertyKst = "Kst";
        
        /// <summary>
        /// BelegIndex is an int, unlike the long keys elsewhere. It defaults to 0.
        /// </summary>
        private int _BelegIndex;
        
        private System.Nullable<bool> _IstErsteBOP;
        
        private System.Nullable<bool> _IstHaben;
        
        private string _KontoNr;
        
        private string _Text;
        
        private decimal _Betrag;
        
        private decimal _BetragFW;
        
        private decimal _BetragSteuer;
        
        private string _SteuerID;
        
        private string _Kst;
        
        public BelegzeileFeedEntrySchema() {
        }
        
        /// <summary>
        /// BelegIndex is flagged both IsReadOnly and IsMandatory in metadata. Its public setter
        /// still stores values normally.
        /// </summary>
        [global::Sage.Common.Metadata.SMEIntegerPropertyAttribute(Name="BelegIndex", IsReadOnly=true, IsMandatory=true, Label="BelegIndex", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual int BelegIndex {
            get {
                return this._BelegIndex;
            }
            set {
                this.SetProperty(PropertyBelegIndex, ref this._BelegIndex, value);
            }
        }
        
        /// <summary>
        /// This has the same Name and Label as IstErsteBOP in Beleg but lacks IsReadOnly, so the
        /// two declarations differ in metadata only.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Name="IstErsteBOP", Nillable=true, Label="IstOPEntstehung", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<bool> IstErsteBOP {
            get {
                return this._IstErsteBOP;
            }
            set {
                this.SetProperty(PropertyIstErsteBOP, ref this._IstErsteBOP, value);
            }
        }
        
        /// <summary>
        /// IstHaben is Nullable&lt;bool&gt;, so it has three states: true, false, or null when the
        /// value was never set.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Name="IstHaben", Nillable=true, Label="IstHaben", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<bool> IstHaben {
            get {
                return this._IstHaben;
            }
            set {
                this.SetProperty(PropertyIstHaben, ref this._IstHaben, value);
            }
        }
        
        /// <summary>
        /// The Label is Konto but the Name is KontoNr. Renaming the Name without the constant would
        /// break their match.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="KontoNr", IsMandatory=true, DataType="string", AverageLength=6, MaximumLength=13, Label="Konto", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string KontoNr {
            get {
                return this._KontoNr;
            }
            set {
                this.SetProperty(PropertyKontoNr, ref this._KontoNr, value);
            }
        }
        
        /// <summary>
        /// The Text hints give a maximum of 2 × 30 + 1 = 61.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Text", IsMandatory=true, DataType="string", AverageLength=30, MaximumLength=61, Label="Text", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Text {
            get {
                return this._Text;
            }
            set {
                this.SetProperty(PropertyText, ref this._Text, value);
            }
        }
        
        /// <summary>
        /// Betrag is a mandatory decimal and reads 0m until it is assigned. Using decimal keeps
        /// exact base-10 amounts with no binary rounding.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Name="Betrag", IsMandatory=true, Label="Betrag", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual decimal Betrag {
            get {
                return this._Betrag;
            }
            set {
                this.SetProperty(PropertyBetrag, ref this._Betrag, value);
            }
        }
        
        /// <summary>
        /// BetragFW has the same mandatory decimal metadata as Betrag.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Name="BetragFW", IsMandatory=true, Label="BetragFW", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual decimal BetragFW {
            get {
                return this._BetragFW;
            }
            set {
                this.SetProperty(PropertyBetragFW, ref this._BetragFW, value);
            }
        }
        
        /// <summary>
        /// The Label Steuerbetrag differs from the Name BetragSteuer. The Name is the one matched
        /// to the constant.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Name="BetragSteuer", IsMandatory=true, Label="Steuerbetrag", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual decimal BetragSteuer {
            get {
                return this._BetragSteuer;
            }
            set {
                this.SetProperty(PropertyBetragSteuer, ref this._BetragSteuer, value);
            }
        }
        
        /// <summary>
        /// SteuerID has the smallest hints in these schemas: average 2, maximum 2 × 2 + 1 = 5.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="SteuerID", DataType="string", Nillable=true, AverageLength=2, MaximumLength=5, Label="Steuer", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string SteuerID {
            get {
                return this._SteuerID;
            }
            set {
                this.SetProperty(PropertySteuerID, ref this._SteuerID, value);
            }
        }
        
        /// <summary>
        /// The Label Kostenstelle differs from the Name Kst. The length hints are 6/13.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Kst", DataType="string", Nillable=true, AverageLength=6, MaximumLength=13, Label="Kostenstelle", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Kst {
            get {
                return this._Kst;
            }
            set {
                this.SetProperty(PropertyKst, ref this._Kst, value);
            }
        }
    }
}
