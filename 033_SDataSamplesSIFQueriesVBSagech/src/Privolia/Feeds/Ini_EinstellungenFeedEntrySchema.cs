/*
 * Describes one Ini_Einstellungen entry as a FeedEntry. The XmlType attribute gives its XML
 * element name and namespace. Each public property carries an SME attribute that states its name,
 * its nillability and whether it can be sorted and filtered. A read returns the backing field
 * directly. Every write goes through the inherited SetProperty, which receives the matching name
 * constant and a reference to the field. All eight properties are nillable: the dates and numbers
 * are Nullable, and the other four are strings.
 */
namespace SData.Samples.SIF.Queries.VB.Sage.ch.Privolia.Feeds
{
    using System;
    
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The global:: prefixes on the usings above are needed because this namespace has its own Sage
    /// segment. Without them, a bare Sage would resolve to SData.Samples.SIF.Queries.VB.Sage, which
    /// has no Common. The CLR namespace differs from the other Privolia feed types, but the XML
    /// namespace matches theirs.
    /// </summary>
    [XmlType("Ini_Einstellungen", Namespace="http://schemas.sage.com/ch/Privolia")]
    [global::System.ComponentModel.Browsable(false)]
    public class Ini_EinstellungenFeedEntrySchema : FeedEntry
    {
        
        /// <summary>
        /// Each constant equals the Name in its property's attribute and is the name passed to
        /// SetProperty. Rename both together so the name SetProperty receives matches the metadata
        /// name.
        /// </summary>
        public const string Propertyaktuelle_gj_von = "aktuelle_gj_von";
        
        public const string Propertyaktuelle_gj_bis = "aktuelle_gj_bis";
        
        public const string PropertyDebi_LetztePKNr = "Debi_LetztePKNr";
        
        public const string PropertyKredi_LetztePKNr = "Kredi_LetztePKNr";
        
        public const string PropertyDebi_Skonto2 = "Debi_Skonto2";
        
        public const string PropertyDebi_Erloesminderung2 = "Debi_Erloesminderung2";
        
        public const string PropertyKredi_Skonto2 = "Kredi_Skonto2";
        
        public const string PropertyKredi_Erloesminderung2 = "Kredi_Erloesminderung2";
        
        /// <summary>
        /// No constructor or initializer sets these fields, so every property reads null until it
        /// is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _aktuelle_gj_von;
        
        private System.Nullable<System.DateTime> _aktuelle_gj_bis;
        
        private System.Nullable<long> _Debi_LetztePKNr;
        
        private System.Nullable<long> _Kredi_LetztePKNr;
        
        private string _Debi_Skonto2;
        
        private string _Debi_Erloesminderung2;
        
        private string _Kredi_Skonto2;
        
        private string _Kredi_Erloesminderung2;
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, so keep this one if other
        /// constructors are added.
        /// </summary>
        public Ini_EinstellungenFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// Nillable=true fits the Nullable&lt;DateTime&gt; type, where null means no date is held.
        /// </summary>
        [SMEDateTimeProperty(Label="aktuelle_gj_von", Nillable=true, Name="aktuelle_gj_von", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> aktuelle_gj_von
        {
            get
            {
                return this._aktuelle_gj_von;
            }
            set
            {
                // Passing the field by ref lets SetProperty make the assignment itself. Assigning
                // the field directly here would bypass SetProperty altogether.
                this.SetProperty(Propertyaktuelle_gj_von, ref this._aktuelle_gj_von, value);
            }
        }
        
        [SMEDateTimeProperty(Label="aktuelle_gj_bis", Nillable=true, Name="aktuelle_gj_bis", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> aktuelle_gj_bis
        {
            get
            {
                return this._aktuelle_gj_bis;
            }
            set
            {
                this.SetProperty(Propertyaktuelle_gj_bis, ref this._aktuelle_gj_bis, value);
            }
        }
        
        /// <summary>
        /// The metadata sets no range for this value, so any long or null is accepted.
        /// </summary>
        [SMELongProperty(Label="Debi_LetztePKNr", Nillable=true, Name="Debi_LetztePKNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Debi_LetztePKNr
        {
            get
            {
                return this._Debi_LetztePKNr;
            }
            set
            {
                // Overrides of this virtual property should still call SetProperty, as this setter
                // does.
                this.SetProperty(PropertyDebi_LetztePKNr, ref this._Debi_LetztePKNr, value);
            }
        }
        
        [SMELongProperty(Label="Kredi_LetztePKNr", Nillable=true, Name="Kredi_LetztePKNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Kredi_LetztePKNr
        {
            get
            {
                return this._Kredi_LetztePKNr;
            }
            set
            {
                this.SetProperty(PropertyKredi_LetztePKNr, ref this._Kredi_LetztePKNr, value);
            }
        }
        
        /// <summary>
        /// Unlike the string properties of KontaktFeedEntrySchema, these four set no MaximumLength
        /// or AverageLength.
        /// </summary>
        [SMEStringProperty(Label="Debi_Skonto2", Nillable=true, Name="Debi_Skonto2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Debi_Skonto2
        {
            get
            {
                return this._Debi_Skonto2;
            }
            set
            {
                this.SetProperty(PropertyDebi_Skonto2, ref this._Debi_Skonto2, value);
            }
        }
        
        [SMEStringProperty(Label="Debi_Erloesminderung2", Nillable=true, Name="Debi_Erloesminderung2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Debi_Erloesminderung2
        {
            get
            {
                return this._Debi_Erloesminderung2;
            }
            set
            {
                this.SetProperty(PropertyDebi_Erloesminderung2, ref this._Debi_Erloesminderung2, value);
            }
        }
        
        [SMEStringProperty(Label="Kredi_Skonto2", Nillable=true, Name="Kredi_Skonto2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kredi_Skonto2
        {
            get
            {
                return this._Kredi_Skonto2;
            }
            set
            {
                this.SetProperty(PropertyKredi_Skonto2, ref this._Kredi_Skonto2, value);
            }
        }
        
        [SMEStringProperty(Label="Kredi_Erloesminderung2", Nillable=true, Name="Kredi_Erloesminderung2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kredi_Erloesminderung2
        {
            get
            {
                return this._Kredi_Erloesminderung2;
            }
            set
            {
                this.SetProperty(PropertyKredi_Erloesminderung2, ref this._Kredi_Erloesminderung2, value);
            }
        }
    }
}
