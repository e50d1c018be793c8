/*
 * Defines one Bankstamm record as an XML-serializable feed entry with eight string properties.
 * BankId is its mandatory unique key, and all the others are nillable. As in the other schema
 * classes, each setter hands its name constant and its backing field by reference to the inherited
 * SetProperty. The attributes carry only metadata: length hints, labels, and filter and sort
 * flags. Because every field is a string and the constructor is empty, a new instance has all
 * properties null, even BankId.
 */
namespace Sage.ch.Privolia.Feeds {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Syndication;
    
    
    [XmlType("Bankstamm", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class BankstammFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// Each constant must stay equal to the Name in its property's attribute, because both
        /// identify the same property. Public const values are compiled into calling code.
        /// </summary>
        public const string PropertyBankId = "BankId";
        
        public const string PropertyBankIdHQ = "BankIdHQ";
        
        public const string PropertyBankKonto = "BankKonto";
        
        public const string PropertyText1 = "Text1";
        
        public const string PropertyText2 = "Text2";
        
        public const string PropertyText3 = "Text3";
        
        public const string PropertyText4 = "Text4";
        
        public const string PropertySwift = "Swift";
        
        private string _BankId;
        
        private string _BankIdHQ;
        
        private string _BankKonto;
        
        private string _Text1;
        
        private string _Text2;
        
        private string _Text3;
        
        private string _Text4;
        
        /// <summary>
        /// Every field is a string, so every property of a fresh instance reads null.
        /// </summary>
        private string _Swift;
        
        /// <summary>
        /// Nothing is initialised here, so callers must set BankId themselves before they rely on
        /// the key.
        /// </summary>
        public BankstammFeedEntrySchema() {
        }
        
        /// <summary>
        /// BankId is the only property in this class marked IsUniqueKey and IsMandatory. The BankId
        /// in BankInfo_Kredi has the same 6/13 length hints but is nillable there.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="BankId", DataType="string", IsMandatory=true, AverageLength=6, MaximumLength=13, Label="BankId", CanFilter=true, IsUniqueKey=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string BankId {
            get {
                return this._BankId;
            }
            set {
                this.SetProperty(PropertyBankId, ref this._BankId, value);
            }
        }
        
        /// <summary>
        /// BankIdHQ has the same length hints as BankId: average 6, maximum 2 × 6 + 1 = 13.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="BankIdHQ", DataType="string", Nillable=true, AverageLength=6, MaximumLength=13, Label="BankIdHQ", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string BankIdHQ {
            get {
                return this._BankIdHQ;
            }
            set {
                this.SetProperty(PropertyBankIdHQ, ref this._BankIdHQ, value);
            }
        }
        
        /// <summary>
        /// BankKonto has the same hints as the BankKonto in BankInfo_Kredi: average 12, maximum 25.
        /// </summary>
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
        /// Text1 through Text4 have identical metadata: average 16, maximum 2 × 16 + 1 = 33. Only
        /// the name constant and the field differ between them.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Text1", DataType="string", Nillable=true, AverageLength=16, MaximumLength=33, Label="Text1", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Text1 {
            get {
                return this._Text1;
            }
            set {
                this.SetProperty(PropertyText1, ref this._Text1, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Text2", DataType="string", Nillable=true, AverageLength=16, MaximumLength=33, Label="Text2", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Text2 {
            get {
                return this._Text2;
            }
            set {
                this.SetProperty(PropertyText2, ref this._Text2, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Text3", DataType="string", Nillable=true, AverageLength=16, MaximumLength=33, Label="Text3", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Text3 {
            get {
                return this._Text3;
            }
            set {
                this.SetProperty(PropertyText3, ref this._Text3, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Text4", DataType="string", Nillable=true, AverageLength=16, MaximumLength=33, Label="Text4", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Text4 {
            get {
                return this._Text4;
            }
            set {
                this.SetProperty(PropertyText4, ref this._Text4, value);
            }
        }
        
        /// <summary>
        /// Swift has the 6/13 hints used by the identifier-like strings in these schemas.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="Swift", DataType="string", Nillable=true, AverageLength=6, MaximumLength=13, Label="Swift", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string Swift {
            get {
                return this._Swift;
            }
            set {
                // Like every setter here, this one stores through SetProperty instead of writing
                // _Swift directly.
                this.SetProperty(PropertySwift, ref this._Swift, value);
            }
        }
    }
}
