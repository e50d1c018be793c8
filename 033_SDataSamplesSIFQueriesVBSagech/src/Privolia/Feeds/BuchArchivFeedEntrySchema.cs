/*
 * Defines one BuchArchiv record as an XML-serializable feed entry with three properties. ArchivNr
 * is its mandatory unique key. BelegNr and TimeStamp are nillable and use Nullable types, so they
 * start null. As in the other schemas, each setter routes through the inherited SetProperty with
 * its name constant and its field by reference.
 */
namespace Sage.ch.Privolia.Feeds {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using global::Sage.Common.Syndication;
    
    
    [Browsable(false)]
    [XmlType("BuchArchiv", Namespace="http://schemas.sage.com/ch/Privolia")]
    public class BuchArchivFeedEntrySchema : FeedEntry {
        
        public const string PropertyBelegNr = "BelegNr";
        
        public const string PropertyArchivNr = "ArchivNr";
        
        public const string PropertyTimeStamp = "TimeStamp";
        
        /// <summary>
        /// BelegNr is nillable here, unlike the mandatory key of the same name in Beleg, so it is
        /// Nullable&lt;long&gt;.
        /// </summary>
        private System.Nullable<long> _BelegNr;
        
        private long _ArchivNr;
        
        private System.Nullable<System.DateTime> _TimeStamp;
        
        public BuchArchivFeedEntrySchema() {
        }
        
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Name="BelegNr", Nillable=true, Label="BelegNr", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<long> BelegNr {
            get {
                return this._BelegNr;
            }
            set {
                this.SetProperty(PropertyBelegNr, ref this._BelegNr, value);
            }
        }
        
        /// <summary>
        /// ArchivNr is the unique key and a plain long, so it reads 0 until it is set.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Name="ArchivNr", IsMandatory=true, Label="ArchivNr", CanFilter=true, IsUniqueKey=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual long ArchivNr {
            get {
                return this._ArchivNr;
            }
            set {
                this.SetProperty(PropertyArchivNr, ref this._ArchivNr, value);
            }
        }
        
        /// <summary>
        /// TimeStamp is Nullable&lt;DateTime&gt;, so an unset value is null, not DateTime.MinValue
        /// as for Beleg.Datum.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Name="TimeStamp", Nillable=true, Label="TimeStamp", CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual System.Nullable<System.DateTime> TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                this.SetProperty(PropertyTimeStamp, ref this._TimeStamp, value);
            }
        }
    }
}
