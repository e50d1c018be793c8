/*
 * Defines one bank-info record as an XML-serializable feed entry with seven properties. Each
 * property has a private backing field, and its setter passes the matching name constant and that
 * field by reference to SetProperty, which it inherits from FeedEntry. The attributes on each
 * property declare metadata: mandatory or nillable, length hints, and that the value can be
 * filtered and sorted. The class holds no other state and needs no call order.
 */
namespace Sage.ch.Privolia.Feeds {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Syndication;
    
    
    [Browsable(false)]
    [XmlType("BankInfo_Kredi", Namespace="http://schemas.sage.com/ch/Privolia")]
    public class BankInfo_KrediFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// The constants are the names passed to SetProperty and match each attribute's Name.
        /// Because they are public const, callers copy them in at compile time, so renaming one
        /// means rebuilding those callers.
        /// </summary>
        public const string PropertyBankId = "BankId";
        
        public const string PropertyBankKonto = "BankKonto";
        
        public const string PropertyBVId = "BVId";
        
        public const string PropertyIBAN = "IBAN";
        
        public const string PropertyPkIndex = "PkIndex";
        
        public const string PropertyPkNr = "PkNr";
        
        public const string PropertyZahlungsart = "Zahlungsart";
        
        private string _BankId;
        
        private string _BankKonto;
        
        private string _BVId;
        
        private string _IBAN;
        
        private string _PkIndex;
        
        /// <summary>
        /// PkNr is a plain long because its attribute marks it IsMandatory. It reads 0 until it is
        /// assigned, since the constructor sets nothing.
        /// </summary>
        private long _PkNr;
        
        /// <summary>
        /// Zahlungsart is declared Nillable, so it uses Nullable&lt;long&gt; and starts as null
        /// rather than 0.
        /// </summary>
        private System.Nullable<long> _Zahlungsart;
        
        /// <summary>
        /// The constructor is empty, so every string field, including the mandatory BVId, stays
        /// null until set. Nothing in this class checks IsMandatory.
        /// </summary>
        public BankInfo_KrediFeedEntrySchema() {
        }
        
        /// <summary>
        /// The string length hints in these schemas follow one pattern: MaximumLength is twice
        /// AverageLength plus one. Here that is 2 × 6 + 1 = 13.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="BankId", DataType="string", Nillable=true, AverageLength=6, MaximumLength=13, Label="BankId", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string BankId {
            get {
                return this._BankId;
            }
            set {
                // The field is passed by ref, so SetProperty performs the store itself. Assigning
                // _BankId directly would skip whatever else SetProperty does.
                this.SetProperty(PropertyBankId, ref this._BankId, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="BankKonto", DataType="string", Nillable=true, AverageLength=12, MaximumLength=25, Label="BankKonto", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string BankKonto {
            get {
                return this._BankKonto;
            }
            set {
                this.SetProperty(PropertyBankKonto, ref this._BankKonto, value);
            }
        }
        
        /// <summary>
        /// BVId is the only string here marked IsMandatory instead of Nillable. It is still a
        /// string, so it can hold null.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="BVId", DataType="string", IsMandatory=true, AverageLength=6, MaximumLength=13, Label="BVId", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string BVId {
            get {
                return this._BVId;
            }
            set {
                this.SetProperty(PropertyBVId, ref this._BVId, value);
            }
        }
        
        /// <summary>
        /// The IBAN length hints follow the same pattern: 2 × 17 + 1 = 35.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="IBAN", DataType="string", Nillable=true, AverageLength=17, MaximumLength=35, Label="IBAN", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string IBAN {
            get {
                return this._IBAN;
            }
            set {
                this.SetProperty(PropertyIBAN, ref this._IBAN, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="PkIndex", DataType="string", Nillable=true, AverageLength=8, MaximumLength=17, Label="PkIndex", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string PkIndex {
            get {
                return this._PkIndex;
            }
            set {
                this.SetProperty(PropertyPkIndex, ref this._PkIndex, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Name="PkNr", IsMandatory=true, Label="PkNr", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual long PkNr {
            get {
                return this._PkNr;
            }
            set {
                this.SetProperty(PropertyPkNr, ref this._PkNr, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Name="Zahlungsart", Nillable=true, Label="Zahlungsart", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<long> Zahlungsart {
            get {
                return this._Zahlungsart;
            }
            set {
                this.SetProperty(PropertyZahlungsart, ref this._Zahlungsart, value);
            }
        }
    }
}
