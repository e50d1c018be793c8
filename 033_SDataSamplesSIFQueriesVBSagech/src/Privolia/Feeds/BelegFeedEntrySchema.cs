/*
 * Defines one Beleg record as an XML-serializable feed entry. It has a mandatory unique numeric
 * key, an optional OPNr, a mandatory date, a read-only nullable flag, and a child collection of
 * Belegzeilen held as a BelegzeileFeed. Each setter passes its name constant and its field by
 * reference to the inherited SetProperty. The attributes describe the metadata, including the
 * child relationship to the line entries.
 */
namespace Sage.ch.Privolia.Feeds {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Metadata.Model;
    using global::Sage.Common.Syndication;
    
    
    [Browsable(false)]
    [XmlType("Beleg", Namespace="http://schemas.sage.com/ch/Privolia")]
    public class BelegFeedEntrySchema : FeedEntry {
        
        public const string PropertyBelegNr = "BelegNr";
        
        public const string PropertyOPNr = "OPNr";
        
        public const string PropertyDatum = "Datum";
        
        public const string PropertyIstErsteBOP = "IstErsteBOP";
        
        public const string PropertyBelegzeilen = "Belegzeilen";
        
        /// <summary>
        /// BelegNr is mandatory and the unique key, so it is a plain long that defaults to 0.
        /// </summary>
        private long _BelegNr;
        
        private string _OPNr;
        
        /// <summary>
        /// Datum is a non-nullable DateTime. Until it is assigned it holds default(DateTime), which
        /// is DateTime.MinValue.
        /// </summary>
        private System.DateTime _Datum;
        
        private System.Nullable<bool> _IstErsteBOP;
        
        /// <summary>
        /// The constructor does not create this reference, so Belegzeilen is null until a feed is
        /// assigned.
        /// </summary>
        private BelegzeileFeed _Belegzeilen;
        
        public BelegFeedEntrySchema() {
        }
        
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Name="BelegNr", IsMandatory=true, Label="BelegNr", CanFilter=true, IsUniqueKey=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual long BelegNr {
            get {
                return this._BelegNr;
            }
            set {
                this.SetProperty(PropertyBelegNr, ref this._BelegNr, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Name="OPNr", DataType="string", Nillable=true, AverageLength=6, MaximumLength=13, Label="OPNr", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual string OPNr {
            get {
                return this._OPNr;
            }
            set {
                this.SetProperty(PropertyOPNr, ref this._OPNr, value);
            }
        }
        
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Name="Datum", IsMandatory=true, Label="Datum", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.DateTime Datum {
            get {
                return this._Datum;
            }
            set {
                this.SetProperty(PropertyDatum, ref this._Datum, value);
            }
        }
        
        /// <summary>
        /// IsReadOnly appears only in this attribute, and the setter still stores values through
        /// SetProperty like the others. The Label IstOPEntstehung differs from the Name, and the
        /// Name is the one that must match PropertyIstErsteBOP.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Name="IstErsteBOP", IsReadOnly=true, Nillable=true, Label="IstOPEntstehung", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<bool> IstErsteBOP {
            get {
                return this._IstErsteBOP;
            }
            set {
                this.SetProperty(PropertyIstErsteBOP, ref this._IstErsteBOP, value);
            }
        }
        
        /// <summary>
        /// This declares Belegzeilen as a collection of ChildObject entries. The resource attribute
        /// gives the singular Label Belegzeile, the plural name Belegzeilen, and allows GET.
        /// </summary>
        [global::Sage.Common.Metadata.SMERelationshipPropertyAttribute(Name="Belegzeilen", Label="Belegzeile", Namespace="http://schemas.sage.com/ch/Privolia", IsCollection=true, Relationship=global::Sage.Common.Metadata.Model.RelationshipType.ChildObject)]
        [global::Sage.Common.Metadata.SMEResourceAttribute(CanGet=true, Label="Belegzeile", PluralName="Belegzeilen")]
        public virtual BelegzeileFeed Belegzeilen {
            get {
                return this._Belegzeilen;
            }
            set {
                this.SetProperty(PropertyBelegzeilen, ref this._Belegzeilen, value);
            }
        }
    }
}
