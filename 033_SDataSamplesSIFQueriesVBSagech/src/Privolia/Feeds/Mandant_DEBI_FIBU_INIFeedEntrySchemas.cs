/*
 * Declares three feed entry classes, Mandant_DEBI, Mandant_FIBU and Mandant_INI, each deriving
 * from the shared FeedEntry base and each carrying the same fifteen nullable values: a name, two
 * dates, three paths, a version, three flags, a Passwort string and four counts. The classes
 * differ only in the XML type name they bind to. In every class, each property reads its private
 * backing field directly and writes it only through the inherited SetProperty, passing a matching
 * string constant as the key. No constructor is declared, so a fresh entry holds null in all
 * fifteen fields. Each property also carries SME attributes describing label, length, nullability,
 * sorting and filtering.
 */
namespace Sage.ch.Privolia.Feeds {
    using System;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Xml.Serialization;
    using Sage.Common.Metadata;
    
    /// <summary>
    /// Maps this entry type to the XML type Mandant_DEBI in the Privolia schema namespace. The feed
    /// payload must carry this XML name, not the C# class name, so renaming the class leaves the
    /// wire name unchanged, while editing this string changes which elements bind here.
    /// Browsable(false) keeps the type out of designer property browsers. The base type is written
    /// with global:: because the enclosing namespace has its own Sage segment; global:: roots the
    /// lookup at the global namespace instead.
    /// </summary>
    [XmlType("Mandant_DEBI", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class Mandant_DEBIFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        /// Each Property* constant holds exactly the name of the property it keys, so the constant
        /// given to SetProperty and the Name in that property's attribute agree. Being const, the
        /// string is compiled into every caller, including callers in other assemblies, so changing
        /// one value needs those callers rebuilt too.
        /// </summary>
        public const System.String PropertyName = "Name";
        
        /// <summary>
        /// Keys DatumAnfang in setter calls; the same literal is repeated in the attribute Name
        /// below, so a rename must touch both places.
        /// </summary>
        public const System.String PropertyDatumAnfang = "DatumAnfang";
        
        public const System.String PropertyDatumEnde = "DatumEnde";
        
        public const System.String PropertyPfad = "Pfad";
        
        public const System.String PropertyPfadVorjahr = "PfadVorjahr";
        
        public const System.String PropertyPfadFolgejahr = "PfadFolgejahr";
        
        /// <summary>
        /// Version is the only string key whose property metadata declares no MaximumLength or
        /// AverageLength and no IsReadOnly flag.
        /// </summary>
        public const System.String PropertyVersion = "Version";
        
        public const System.String PropertyIstNurLesbar = "IstNurLesbar";
        
        public const System.String PropertyIstVorlage = "IstVorlage";
        
        public const System.String PropertyKrediModus = "KrediModus";
        
        /// <summary>
        /// Keys the Passwort value, whose attribute caps it at seven characters in metadata.
        /// </summary>
        public const System.String PropertyPasswort = "Passwort";
        
        public const System.String PropertyAnzBuchungen = "AnzBuchungen";
        
        public const System.String PropertyAnzKonten = "AnzKonten";
        
        public const System.String PropertyAnzOP = "AnzOP";
        
        /// <summary>
        /// Last of the fifteen keys; the constant list, the field list and the property list all
        /// follow the same order, which makes side-by-side checks between the three classes easy.
        /// </summary>
        public const System.String PropertyAnzPK = "AnzPK";
        
        /// <summary>
        /// Backing fields are private and hold the only copy of each value; with no initializers
        /// and no constructor they all start as null, whether reference strings or Nullable
        /// structs.
        /// </summary>
        private System.String _Name;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; lets an entry say that no date is known, which a plain DateTime
        /// could only fake with a sentinel such as DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DatumAnfang;
        
        private System.Nullable<System.DateTime> _DatumEnde;
        
        private System.String _Pfad;
        
        private System.String _PfadVorjahr;
        
        private System.String _PfadFolgejahr;
        
        private System.String _Version;
        
        /// <summary>
        /// The three Boolean flags are Nullable, so each has three states: true, false and null for
        /// not supplied.
        /// </summary>
        private System.Nullable<System.Boolean> _IstNurLesbar;
        
        private System.Nullable<System.Boolean> _IstVorlage;
        
        private System.Nullable<System.Boolean> _KrediModus;
        
        private System.String _Passwort;
        
        /// <summary>
        /// The four counts use Int64 wrapped in Nullable, so null stays distinct from a real zero
        /// and values reach up to 9,223,372,036,854,775,807.
        /// </summary>
        private System.Nullable<System.Int64> _AnzBuchungen;
        
        private System.Nullable<System.Int64> _AnzKonten;
        
        private System.Nullable<System.Int64> _AnzOP;
        
        private System.Nullable<System.Int64> _AnzPK;
        
        /// <summary>
        /// <para><b>Name</b> is based on Name.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 127, Label ="Name", Nillable = true, AverageLength = 63, Name = "Name", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Name {
            // Reading has no side effects and no conversion; it hands back whatever the field
            // holds, null included.
            get {
                return this._Name;
            }
            set {
                // The setter never assigns the field itself. It passes the field by ref together
                // with the key constant, so whatever SetProperty does with the field decides what
                // is stored. The attribute says IsReadOnly = true, but that flag is metadata only;
                // nothing in these accessors checks it.
                this.SetProperty(PropertyName, ref this._Name, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumAnfang</b> is based on DatumAnfang.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumAnfang", Nillable = true, Name = "DatumAnfang", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumAnfang {
            get {
                // Returns null until something writes the field through the setter or the base
                // class.
                return this._DatumAnfang;
            }
            set {
                // Nothing here compares DatumAnfang with DatumEnde; any pair of values, including
                // an end before the start, is handed to SetProperty as given.
                this.SetProperty(PropertyDatumAnfang, ref this._DatumAnfang, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumEnde</b> is based on DatumEnde.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumEnde", Nillable = true, Name = "DatumEnde", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumEnde {
            get {
                return this._DatumEnde;
            }
            set {
                // Same pattern as DatumAnfang: the value goes by ref to SetProperty under the
                // DatumEnde key, and null is a legal value since the property type is Nullable.
                this.SetProperty(PropertyDatumEnde, ref this._DatumEnde, value);
            }
        }
        
        /// <summary>
        /// <para><b>Pfad</b> is based on Pfad.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="Pfad", Nillable = true, AverageLength = 129, Name = "Pfad", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Pfad {
            get {
                // Path strings come back exactly as stored; the 259 limit in the attribute is not
                // applied on read.
                return this._Pfad;
            }
            set {
                // MaximumLength 259 is declared in metadata; the setter itself does not trim or
                // reject longer strings before handing them on. AverageLength is half the maximum
                // rounded down in every string property here: 259 gives 129, 127 gives 63, 7 gives
                // 3.
                this.SetProperty(PropertyPfad, ref this._Pfad, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadVorjahr</b> is based on PfadVorjahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadVorjahr", Nillable = true, AverageLength = 129, Name = "PfadVorjahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadVorjahr {
            get {
                return this._PfadVorjahr;
            }
            set {
                // Stores PfadVorjahr under its own key. It is independent of Pfad; nothing links
                // or checks the two paths against each other.
                this.SetProperty(PropertyPfadVorjahr, ref this._PfadVorjahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadFolgejahr</b> is based on PfadFolgejahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadFolgejahr", Nillable = true, AverageLength = 129, Name = "PfadFolgejahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadFolgejahr {
            get {
                return this._PfadFolgejahr;
            }
            set {
                // Same write path as the other two paths, keyed by PfadFolgejahr, with identical
                // length metadata.
                this.SetProperty(PropertyPfadFolgejahr, ref this._PfadFolgejahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>Version</b> is based on Version.</para>
        /// </summary>
        [SMEStringProperty(Label ="Version", Nillable = true, Name = "Version", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true)]
        public virtual System.String Version {
            get {
                // Version is returned as the raw stored string; no parsing or comparison happens
                // here.
                return this._Version;
            }
            set {
                // Unlike most properties in this class, Version carries no IsReadOnly flag in its
                // attribute, so the metadata lists it among the writable values alongside
                // KrediModus and the four counts.
                this.SetProperty(PropertyVersion, ref this._Version, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstNurLesbar</b> is based on IstNurLesbar.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstNurLesbar", Nillable = true, Name = "IstNurLesbar", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstNurLesbar {
            get {
                // A null result means the flag was never supplied, which callers must treat
                // differently from false.
                return this._IstNurLesbar;
            }
            set {
                // Writes go through SetProperty like every other property; overriding this virtual
                // setter without calling SetProperty would bypass whatever the base class does on
                // change.
                this.SetProperty(PropertyIstNurLesbar, ref this._IstNurLesbar, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstVorlage</b> is based on IstVorlage.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstVorlage", Nillable = true, Name = "IstVorlage", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstVorlage {
            get {
                return this._IstVorlage;
            }
            set {
                // Keyed by PropertyIstVorlage. The attribute marks it IsReadOnly, like
                // IstNurLesbar, while KrediModus below is not marked.
                this.SetProperty(PropertyIstVorlage, ref this._IstVorlage, value);
            }
        }
        
        /// <summary>
        /// <para><b>KrediModus</b> is based on KrediModus.</para>
        /// </summary>
        [SMEBoolProperty(Label ="KrediModus", Nillable = true, Name = "KrediModus", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Boolean> KrediModus {
            get {
                return this._KrediModus;
            }
            set {
                // KrediModus is one of the two Boolean-or-string values whose attribute omits
                // IsReadOnly; the setter path is the same as for the read-only ones.
                this.SetProperty(PropertyKrediModus, ref this._KrediModus, value);
            }
        }
        
        /// <summary>
        /// <para><b>Passwort</b> is based on Passwort.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 7, Label ="Passwort", Nillable = true, AverageLength = 3, Name = "Passwort", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Passwort {
            get {
                // Returns the stored string unchanged; no masking or transformation is applied in
                // this getter.
                return this._Passwort;
            }
            set {
                // The seven-character MaximumLength is metadata only; a longer string reaches
                // SetProperty unchanged.
                this.SetProperty(PropertyPasswort, ref this._Passwort, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzBuchungen</b> is based on AnzBuchungen.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzBuchungen", Nillable = true, Name = "AnzBuchungen", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzBuchungen {
            get {
                return this._AnzBuchungen;
            }
            set {
                // Count values are passed as Nullable<Int64>; negative numbers are not rejected
                // here, since no range is declared in the attribute or checked in code.
                this.SetProperty(PropertyAnzBuchungen, ref this._AnzBuchungen, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzKonten</b> is based on AnzKonten.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzKonten", Nillable = true, Name = "AnzKonten", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzKonten {
            get {
                return this._AnzKonten;
            }
            set {
                // Keyed by PropertyAnzKonten; assigning null clears a previously known count
                // rather than setting it to zero.
                this.SetProperty(PropertyAnzKonten, ref this._AnzKonten, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzOP</b> is based on AnzOP.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzOP", Nillable = true, Name = "AnzOP", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzOP {
            get {
                return this._AnzOP;
            }
            set {
                // Same pattern as the other counts, stored under the AnzOP key.
                this.SetProperty(PropertyAnzOP, ref this._AnzOP, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzPK</b> is based on AnzPK.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzPK", Nillable = true, Name = "AnzPK", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzPK {
            get {
                return this._AnzPK;
            }
            set {
                // Last setter of the class, keyed by PropertyAnzPK; like every count property, its
                // attribute declares sorting and filtering but no read-only flag.
                this.SetProperty(PropertyAnzPK, ref this._AnzPK, value);
            }
        }
    }
    
    /// <summary>
    /// Binds to the XML type Mandant_FIBU in the same schema namespace. Its members are identical
    /// in name, type, key and attribute values to the Mandant_DEBI entry, so the XML type name
    /// alone decides which class an element maps to. A change to one class's members has to be made
    /// in all three to keep them matching.
    /// </summary>
    [XmlType("Mandant_FIBU", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class Mandant_FIBUFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        /// These keys carry the same strings as in the other two classes, so a name such as
        /// PropertyName resolves to the same text whichever class it is read from.
        /// </summary>
        public const System.String PropertyName = "Name";
        
        public const System.String PropertyDatumAnfang = "DatumAnfang";
        
        public const System.String PropertyDatumEnde = "DatumEnde";
        
        public const System.String PropertyPfad = "Pfad";
        
        public const System.String PropertyPfadVorjahr = "PfadVorjahr";
        
        public const System.String PropertyPfadFolgejahr = "PfadFolgejahr";
        
        public const System.String PropertyVersion = "Version";
        
        public const System.String PropertyIstNurLesbar = "IstNurLesbar";
        
        public const System.String PropertyIstVorlage = "IstVorlage";
        
        public const System.String PropertyKrediModus = "KrediModus";
        
        public const System.String PropertyPasswort = "Passwort";
        
        public const System.String PropertyAnzBuchungen = "AnzBuchungen";
        
        public const System.String PropertyAnzKonten = "AnzKonten";
        
        public const System.String PropertyAnzOP = "AnzOP";
        
        public const System.String PropertyAnzPK = "AnzPK";
        
        /// <summary>
        /// Fields start null for every new instance, as in the other classes; no defaults are
        /// supplied.
        /// </summary>
        private System.String _Name;
        
        private System.Nullable<System.DateTime> _DatumAnfang;
        
        private System.Nullable<System.DateTime> _DatumEnde;
        
        private System.String _Pfad;
        
        private System.String _PfadVorjahr;
        
        private System.String _PfadFolgejahr;
        
        private System.String _Version;
        
        private System.Nullable<System.Boolean> _IstNurLesbar;
        
        private System.Nullable<System.Boolean> _IstVorlage;
        
        private System.Nullable<System.Boolean> _KrediModus;
        
        private System.String _Passwort;
        
        private System.Nullable<System.Int64> _AnzBuchungen;
        
        private System.Nullable<System.Int64> _AnzKonten;
        
        private System.Nullable<System.Int64> _AnzOP;
        
        private System.Nullable<System.Int64> _AnzPK;
        
        /// <summary>
        /// <para><b>Name</b> is based on Name.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 127, Label ="Name", Nillable = true, AverageLength = 63, Name = "Name", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Name {
            get {
                // Plain read of the backing field, with no call into the base class.
                return this._Name;
            }
            set {
                // Delegates storage to SetProperty with the field by ref; the 127-character limit
                // and the read-only flag come only from the attribute.
                this.SetProperty(PropertyName, ref this._Name, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumAnfang</b> is based on DatumAnfang.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumAnfang", Nillable = true, Name = "DatumAnfang", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumAnfang {
            get {
                return this._DatumAnfang;
            }
            set {
                // A null DateTime is passed through as a legal value; the attribute marks the
                // property Nillable.
                this.SetProperty(PropertyDatumAnfang, ref this._DatumAnfang, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumEnde</b> is based on DatumEnde.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumEnde", Nillable = true, Name = "DatumEnde", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumEnde {
            get {
                return this._DatumEnde;
            }
            set {
                this.SetProperty(PropertyDatumEnde, ref this._DatumEnde, value);
            }
        }
        
        /// <summary>
        /// <para><b>Pfad</b> is based on Pfad.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="Pfad", Nillable = true, AverageLength = 129, Name = "Pfad", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Pfad {
            get {
                return this._Pfad;
            }
            set {
                // Same write path as the Mandant_DEBI Pfad, under the same Pfad key.
                this.SetProperty(PropertyPfad, ref this._Pfad, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadVorjahr</b> is based on PfadVorjahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadVorjahr", Nillable = true, AverageLength = 129, Name = "PfadVorjahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadVorjahr {
            get {
                return this._PfadVorjahr;
            }
            set {
                this.SetProperty(PropertyPfadVorjahr, ref this._PfadVorjahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadFolgejahr</b> is based on PfadFolgejahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadFolgejahr", Nillable = true, AverageLength = 129, Name = "PfadFolgejahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadFolgejahr {
            get {
                return this._PfadFolgejahr;
            }
            set {
                this.SetProperty(PropertyPfadFolgejahr, ref this._PfadFolgejahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>Version</b> is based on Version.</para>
        /// </summary>
        [SMEStringProperty(Label ="Version", Nillable = true, Name = "Version", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true)]
        public virtual System.String Version {
            get {
                return this._Version;
            }
            set {
                // Version here also lacks length metadata and the read-only flag, matching the
                // other two classes.
                this.SetProperty(PropertyVersion, ref this._Version, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstNurLesbar</b> is based on IstNurLesbar.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstNurLesbar", Nillable = true, Name = "IstNurLesbar", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstNurLesbar {
            get {
                return this._IstNurLesbar;
            }
            set {
                // Stored through SetProperty under the IstNurLesbar key; null, true and false all
                // pass through unchanged.
                this.SetProperty(PropertyIstNurLesbar, ref this._IstNurLesbar, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstVorlage</b> is based on IstVorlage.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstVorlage", Nillable = true, Name = "IstVorlage", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstVorlage {
            get {
                return this._IstVorlage;
            }
            set {
                this.SetProperty(PropertyIstVorlage, ref this._IstVorlage, value);
            }
        }
        
        /// <summary>
        /// <para><b>KrediModus</b> is based on KrediModus.</para>
        /// </summary>
        [SMEBoolProperty(Label ="KrediModus", Nillable = true, Name = "KrediModus", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Boolean> KrediModus {
            get {
                return this._KrediModus;
            }
            set {
                // KrediModus again has no IsReadOnly flag in its metadata; the accessor code is
                // the same as for the flagged properties.
                this.SetProperty(PropertyKrediModus, ref this._KrediModus, value);
            }
        }
        
        /// <summary>
        /// <para><b>Passwort</b> is based on Passwort.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 7, Label ="Passwort", Nillable = true, AverageLength = 3, Name = "Passwort", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Passwort {
            get {
                return this._Passwort;
            }
            set {
                // The seven-character maximum is declared, not enforced, in this setter.
                this.SetProperty(PropertyPasswort, ref this._Passwort, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzBuchungen</b> is based on AnzBuchungen.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzBuchungen", Nillable = true, Name = "AnzBuchungen", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzBuchungen {
            get {
                return this._AnzBuchungen;
            }
            set {
                // Count stored as Nullable<Int64>; null and zero stay distinct.
                this.SetProperty(PropertyAnzBuchungen, ref this._AnzBuchungen, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzKonten</b> is based on AnzKonten.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzKonten", Nillable = true, Name = "AnzKonten", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzKonten {
            get {
                return this._AnzKonten;
            }
            set {
                this.SetProperty(PropertyAnzKonten, ref this._AnzKonten, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzOP</b> is based on AnzOP.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzOP", Nillable = true, Name = "AnzOP", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzOP {
            get {
                return this._AnzOP;
            }
            set {
                this.SetProperty(PropertyAnzOP, ref this._AnzOP, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzPK</b> is based on AnzPK.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzPK", Nillable = true, Name = "AnzPK", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzPK {
            get {
                return this._AnzPK;
            }
            set {
                // Final member of the Mandant_FIBU entry; the same key is used for AnzPK in all
                // three classes.
                this.SetProperty(PropertyAnzPK, ref this._AnzPK, value);
            }
        }
    }
    
    /// <summary>
    /// Binds to the XML type Mandant_INI. Apart from this XML name, the class is member-for-member
    /// the same as the two before it. The schema namespace string is written out in this XmlType
    /// and in every property attribute, so changing the namespace means editing each occurrence or
    /// the type and its properties will name different namespaces.
    /// </summary>
    [XmlType("Mandant_INI", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class Mandant_INIFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        /// Same fifteen key strings as in the other classes; they must keep matching the property
        /// names they key.
        /// </summary>
        public const System.String PropertyName = "Name";
        
        public const System.String PropertyDatumAnfang = "DatumAnfang";
        
        public const System.String PropertyDatumEnde = "DatumEnde";
        
        public const System.String PropertyPfad = "Pfad";
        
        public const System.String PropertyPfadVorjahr = "PfadVorjahr";
        
        public const System.String PropertyPfadFolgejahr = "PfadFolgejahr";
        
        public const System.String PropertyVersion = "Version";
        
        public const System.String PropertyIstNurLesbar = "IstNurLesbar";
        
        public const System.String PropertyIstVorlage = "IstVorlage";
        
        public const System.String PropertyKrediModus = "KrediModus";
        
        public const System.String PropertyPasswort = "Passwort";
        
        public const System.String PropertyAnzBuchungen = "AnzBuchungen";
        
        public const System.String PropertyAnzKonten = "AnzKonten";
        
        public const System.String PropertyAnzOP = "AnzOP";
        
        public const System.String PropertyAnzPK = "AnzPK";
        
        /// <summary>
        /// Private fields, null at construction, written only through the setters below or by the
        /// base class through the ref argument.
        /// </summary>
        private System.String _Name;
        
        private System.Nullable<System.DateTime> _DatumAnfang;
        
        private System.Nullable<System.DateTime> _DatumEnde;
        
        private System.String _Pfad;
        
        private System.String _PfadVorjahr;
        
        private System.String _PfadFolgejahr;
        
        private System.String _Version;
        
        private System.Nullable<System.Boolean> _IstNurLesbar;
        
        private System.Nullable<System.Boolean> _IstVorlage;
        
        private System.Nullable<System.Boolean> _KrediModus;
        
        private System.String _Passwort;
        
        private System.Nullable<System.Int64> _AnzBuchungen;
        
        private System.Nullable<System.Int64> _AnzKonten;
        
        private System.Nullable<System.Int64> _AnzOP;
        
        private System.Nullable<System.Int64> _AnzPK;
        
        /// <summary>
        /// <para><b>Name</b> is based on Name.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 127, Label ="Name", Nillable = true, AverageLength = 63, Name = "Name", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Name {
            get {
                // Returns the stored name, or null if none has been set.
                return this._Name;
            }
            set {
                // Hands the field by ref to SetProperty; the setter has no other logic, so any
                // validation or notification depends entirely on the base class.
                this.SetProperty(PropertyName, ref this._Name, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumAnfang</b> is based on DatumAnfang.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumAnfang", Nillable = true, Name = "DatumAnfang", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumAnfang {
            get {
                return this._DatumAnfang;
            }
            set {
                // No check that this start date precedes DatumEnde; both dates are stored
                // independently.
                this.SetProperty(PropertyDatumAnfang, ref this._DatumAnfang, value);
            }
        }
        
        /// <summary>
        /// <para><b>DatumEnde</b> is based on DatumEnde.</para>
        /// </summary>
        [SMEDateTimeProperty(Label ="DatumEnde", Nillable = true, Name = "DatumEnde", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.DateTime> DatumEnde {
            get {
                return this._DatumEnde;
            }
            set {
                this.SetProperty(PropertyDatumEnde, ref this._DatumEnde, value);
            }
        }
        
        /// <summary>
        /// <para><b>Pfad</b> is based on Pfad.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="Pfad", Nillable = true, AverageLength = 129, Name = "Pfad", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Pfad {
            get {
                return this._Pfad;
            }
            set {
                // Path value stored under the Pfad key; its 259-character limit is metadata only.
                this.SetProperty(PropertyPfad, ref this._Pfad, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadVorjahr</b> is based on PfadVorjahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadVorjahr", Nillable = true, AverageLength = 129, Name = "PfadVorjahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadVorjahr {
            get {
                return this._PfadVorjahr;
            }
            set {
                this.SetProperty(PropertyPfadVorjahr, ref this._PfadVorjahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>PfadFolgejahr</b> is based on PfadFolgejahr.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 259, Label ="PfadFolgejahr", Nillable = true, AverageLength = 129, Name = "PfadFolgejahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String PfadFolgejahr {
            get {
                return this._PfadFolgejahr;
            }
            set {
                this.SetProperty(PropertyPfadFolgejahr, ref this._PfadFolgejahr, value);
            }
        }
        
        /// <summary>
        /// <para><b>Version</b> is based on Version.</para>
        /// </summary>
        [SMEStringProperty(Label ="Version", Nillable = true, Name = "Version", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true)]
        public virtual System.String Version {
            get {
                return this._Version;
            }
            set {
                // Version is writable in metadata, with no length bounds, as in the other classes.
                this.SetProperty(PropertyVersion, ref this._Version, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstNurLesbar</b> is based on IstNurLesbar.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstNurLesbar", Nillable = true, Name = "IstNurLesbar", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstNurLesbar {
            get {
                return this._IstNurLesbar;
            }
            set {
                // Three-state flag; null is passed to SetProperty like any other value.
                this.SetProperty(PropertyIstNurLesbar, ref this._IstNurLesbar, value);
            }
        }
        
        /// <summary>
        /// <para><b>IstVorlage</b> is based on IstVorlage.</para>
        /// </summary>
        [SMEBoolProperty(Label ="IstVorlage", Nillable = true, Name = "IstVorlage", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.Nullable<System.Boolean> IstVorlage {
            get {
                return this._IstVorlage;
            }
            set {
                this.SetProperty(PropertyIstVorlage, ref this._IstVorlage, value);
            }
        }
        
        /// <summary>
        /// <para><b>KrediModus</b> is based on KrediModus.</para>
        /// </summary>
        [SMEBoolProperty(Label ="KrediModus", Nillable = true, Name = "KrediModus", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Boolean> KrediModus {
            get {
                return this._KrediModus;
            }
            set {
                // Stored under the KrediModus key; no IsReadOnly flag appears in its attribute.
                this.SetProperty(PropertyKrediModus, ref this._KrediModus, value);
            }
        }
        
        /// <summary>
        /// <para><b>Passwort</b> is based on Passwort.</para>
        /// </summary>
        [SMEStringProperty(MaximumLength = 7, Label ="Passwort", Nillable = true, AverageLength = 3, Name = "Passwort", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
        public virtual System.String Passwort {
            get {
                return this._Passwort;
            }
            set {
                // The Passwort value passes to SetProperty unchanged, with no length check.
                this.SetProperty(PropertyPasswort, ref this._Passwort, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzBuchungen</b> is based on AnzBuchungen.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzBuchungen", Nillable = true, Name = "AnzBuchungen", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzBuchungen {
            get {
                return this._AnzBuchungen;
            }
            set {
                // Nullable<Int64> count; negative values are not filtered out before storage.
                this.SetProperty(PropertyAnzBuchungen, ref this._AnzBuchungen, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzKonten</b> is based on AnzKonten.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzKonten", Nillable = true, Name = "AnzKonten", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzKonten {
            get {
                return this._AnzKonten;
            }
            set {
                this.SetProperty(PropertyAnzKonten, ref this._AnzKonten, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzOP</b> is based on AnzOP.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzOP", Nillable = true, Name = "AnzOP", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzOP {
            get {
                return this._AnzOP;
            }
            set {
                // Stored under the AnzOP key, the same path as the other three counts.
                this.SetProperty(PropertyAnzOP, ref this._AnzOP, value);
            }
        }
        
        /// <summary>
        /// <para><b>AnzPK</b> is based on AnzPK.</para>
        /// </summary>
        [SMELongProperty(Label ="AnzPK", Nillable = true, Name = "AnzPK", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
        public virtual System.Nullable<System.Int64> AnzPK {
            get {
                return this._AnzPK;
            }
            set {
                // Last write path in this file; like every setter here, it leaves storage entirely
                // to SetProperty with the field passed by ref.
                this.SetProperty(PropertyAnzPK, ref this._AnzPK, value);
            }
        }
    }
}
