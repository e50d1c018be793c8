/*
 * Holds one Dauerauftrag record as backing fields behind virtual properties. Each setter hands its
 * key constant and its field by reference to the inherited SetProperty. Each key constant matches
 * the Name in the property's SData attribute. Every element can be sorted and filtered, and none
 * is marked read-only, so the metadata reports all of them as writable.
 */
namespace Sage.ch.Privolia.Feeds {
    
    
    /// <summary>
    /// Feed entry for one standing payment order in the Privolia schema namespace. Every property is
    /// nillable except AuftragsNr, which is the unique key.
    /// </summary>
    [System.Xml.Serialization.XmlType("Dauerauftrag", Namespace="http://schemas.sage.com/ch/Privolia")]
    [System.ComponentModel.Browsable(false)]
    public class DauerauftragFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        /// Each key constant equals the property name and the Name in its attribute, and is passed
        /// to SetProperty by the matching setter. The three must change together.
        /// </summary>
        public const string PropertyAlsOP = "AlsOP";

        public const string PropertyAuftragsNr = "AuftragsNr";

        public const string PropertyBankNr = "BankNr";

        public const string PropertyBetrag = "Betrag";

        public const string PropertyDatumAnfang = "DatumAnfang";

        public const string PropertyDatumEnde = "DatumEnde";

        public const string PropertyEmpfaenger = "Empfaenger";

        public const string PropertyGFNr = "GFNr";

        public const string PropertyPeriode = "Periode";

        public const string PropertyTage = "Tage";

        public const string PropertyVorlage = "Vorlage";

        public const string PropertyText = "Text";

        public const string PropertyNichVerbuchen = "NichVerbuchen";

        public const string PropertyLiqIgnorieren = "LiqIgnorieren";

        public const string PropertyEmpfaengerBank = "EmpfaengerBank";

        public const string PropertyBuchtyp = "Buchtyp";

        public const string PropertyKonstenstelleSoll = "KonstenstelleSoll";

        public const string PropertyKonstenstelleHaben = "KonstenstelleHaben";

        /// <summary>
        /// Every field starts as null, including _AuftragsNr. Because that mandatory key is a
        /// string, it has no non-null default the way a long would.
        /// </summary>
        private System.Nullable<bool> _AlsOP;

        private string _AuftragsNr;

        private string _BankNr;

        private System.Nullable<double> _Betrag;

        private System.Nullable<System.DateTime> _DatumAnfang;

        private System.Nullable<System.DateTime> _DatumEnde;

        private string _Empfaenger;

        private System.Nullable<long> _GFNr;

        private System.Nullable<long> _Periode;

        private System.Nullable<long> _Tage;

        private System.Nullable<long> _Vorlage;

        private string _Text;

        private System.Nullable<bool> _NichVerbuchen;

        private System.Nullable<bool> _LiqIgnorieren;

        private string _EmpfaengerBank;

        /// <summary>
        /// _Buchtyp is Int16, the only short-typed field in this class. It is paired with
        /// SMEShortPropertyAttribute on its property.
        /// </summary>
        private System.Nullable<System.Int16> _Buchtyp;

        private string _KonstenstelleSoll;

        private string _KonstenstelleHaben;

        /// <summary>
        /// The parameterless constructor leaves all fields null. This allows creation by
        /// XmlSerializer.
        /// </summary>
        public DauerauftragFeedEntrySchema() {
        }

        /// <summary>
        /// AlsOP is a three-state flag: true, false, or null when absent.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="AlsOP", Nillable=true, Name="AlsOP", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> AlsOP {
            get {
                return this._AlsOP;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyAlsOP, ref this._AlsOP, value);
            }
        }

        /// <summary>
        /// AuftragsNr is the unique key, with at most 5 characters and an average of 2. IsMandatory
        /// and IsUniqueKey are metadata on the attribute; nothing in this class checks for null or
        /// duplicate values.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="AuftragsNr", AverageLength=2, Name="AuftragsNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string AuftragsNr {
            get {
                return this._AuftragsNr;
            }
            set {
                // This uses the same SetProperty pattern as every other setter, so the key gets no
                // special handling on assignment here.
                this.SetProperty<string>(PropertyAuftragsNr, ref this._AuftragsNr, value);
            }
        }

        /// <summary>
        /// BankNr carries the same 5-character maximum and 2-character average as AuftragsNr.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="BankNr", Nillable=true, AverageLength=2, Name="BankNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankNr {
            get {
                return this._BankNr;
            }
            set {
                this.SetProperty<string>(PropertyBankNr, ref this._BankNr, value);
            }
        }

        /// <summary>
        /// Betrag is a nillable double, the same element shape as Betrag in BuchungFeedEntrySchema.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Betrag", Nillable=true, Name="Betrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Betrag {
            get {
                return this._Betrag;
            }
            set {
                this.SetProperty<System.Nullable<double>>(PropertyBetrag, ref this._Betrag, value);
            }
        }

        /// <summary>
        /// DatumAnfang and DatumEnde are set independently. No code here ties one to the other, so
        /// an end date before the start date is stored as given.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="DatumAnfang", Nillable=true, Name="DatumAnfang", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> DatumAnfang {
            get {
                return this._DatumAnfang;
            }
            set {
                this.SetProperty<System.Nullable<System.DateTime>>(PropertyDatumAnfang, ref this._DatumAnfang, value);
            }
        }

        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="DatumEnde", Nillable=true, Name="DatumEnde", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> DatumEnde {
            get {
                return this._DatumEnde;
            }
            set {
                this.SetProperty<System.Nullable<System.DateTime>>(PropertyDatumEnde, ref this._DatumEnde, value);
            }
        }

        /// <summary>
        /// Empfaenger, EmpfaengerBank, KonstenstelleSoll and KonstenstelleHaben share a
        /// 13-character maximum and a 6-character average.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="Empfaenger", Nillable=true, AverageLength=6, Name="Empfaenger", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Empfaenger {
            get {
                return this._Empfaenger;
            }
            set {
                this.SetProperty<string>(PropertyEmpfaenger, ref this._Empfaenger, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="GFNr", Nillable=true, Name="GFNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> GFNr {
            get {
                return this._GFNr;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyGFNr, ref this._GFNr, value);
            }
        }

        /// <summary>
        /// Periode, Tage and Vorlage are nillable longs with no declared range. Any long value, or
        /// null, can be stored.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Periode", Nillable=true, Name="Periode", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Periode {
            get {
                return this._Periode;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyPeriode, ref this._Periode, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Tage", Nillable=true, Name="Tage", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Tage {
            get {
                return this._Tage;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyTage, ref this._Tage, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Vorlage", Nillable=true, Name="Vorlage", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Vorlage {
            get {
                return this._Vorlage;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyVorlage, ref this._Vorlage, value);
            }
        }

        /// <summary>
        /// Text allows 61 characters at most and 30 on average, the longest string limit in this
        /// class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=61, Label="Text", Nillable=true, AverageLength=30, Name="Text", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Text {
            get {
                return this._Text;
            }
            set {
                this.SetProperty<string>(PropertyText, ref this._Text, value);
            }
        }

        /// <summary>
        /// NichVerbuchen and LiqIgnorieren are three-state flags. Null here is distinct from false.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="NichVerbuchen", Nillable=true, Name="NichVerbuchen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> NichVerbuchen {
            get {
                return this._NichVerbuchen;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyNichVerbuchen, ref this._NichVerbuchen, value);
            }
        }

        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="LiqIgnorieren", Nillable=true, Name="LiqIgnorieren", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> LiqIgnorieren {
            get {
                return this._LiqIgnorieren;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyLiqIgnorieren, ref this._LiqIgnorieren, value);
            }
        }

        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="EmpfaengerBank", Nillable=true, AverageLength=6, Name="EmpfaengerBank", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string EmpfaengerBank {
            get {
                return this._EmpfaengerBank;
            }
            set {
                this.SetProperty<string>(PropertyEmpfaengerBank, ref this._EmpfaengerBank, value);
            }
        }

        /// <summary>
        /// Buchtyp is the short counterpart of the long elements. Assigning a long or int value
        /// needs an explicit cast, which truncates silently or throws depending on the checked
        /// context.
        /// </summary>
        [global::Sage.Common.Metadata.SMEShortPropertyAttribute(Label="Buchtyp", Nillable=true, Name="Buchtyp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<short> Buchtyp {
            get {
                return this._Buchtyp;
            }
            set {
                this.SetProperty<System.Nullable<short>>(PropertyBuchtyp, ref this._Buchtyp, value);
            }
        }

        /// <summary>
        /// KonstenstelleSoll and KonstenstelleHaben have identical metadata and are independent of
        /// each other. Setting one does not affect the other.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="KonstenstelleSoll", Nillable=true, AverageLength=6, Name="KonstenstelleSoll", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KonstenstelleSoll {
            get {
                return this._KonstenstelleSoll;
            }
            set {
                this.SetProperty<string>(PropertyKonstenstelleSoll, ref this._KonstenstelleSoll, value);
            }
        }

        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="KonstenstelleHaben", Nillable=true, AverageLength=6, Name="KonstenstelleHaben", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KonstenstelleHaben {
            get {
                return this._KonstenstelleHaben;
            }
            set {
                this.SetProperty<string>(PropertyKonstenstelleHaben, ref this._KonstenstelleHaben, value);
            }
        }
    }
}
