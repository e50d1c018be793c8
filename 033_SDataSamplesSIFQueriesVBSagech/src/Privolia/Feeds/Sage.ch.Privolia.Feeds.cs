/*
 * Defines two syndication feed entry types, one for Konto records and one for Kurs records, each a
 * FeedEntry subclass whose public properties only hold values. Each property's getter returns its
 * private backing field. Each setter hands the field by reference to the base class's SetProperty,
 * together with the matching name constant, so the base performs the assignment. The SME*Property
 * attribute on each property declares its label, nullability, length hints, sort and filter
 * ability, and read-only, mandatory or unique-key flags. XmlTypeAttribute names the XML type and
 * namespace each class maps to, and warning 1591 about undocumented public members is off until
 * the file's last line.
 */
#pragma warning disable 1591

namespace Sage.ch.Privolia.Feeds {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using global::Sage.Common.Metadata;
    using System;
    using global::Sage.Common.Syndication;
    
    
    /// <summary>
    /// Feed Entry class for Konto
    /// </summary>
    [XmlTypeAttribute("Konto", Namespace="http://schemas.sage.com/ch/Privolia")]
    [BrowsableAttribute(false)]
    public class KontoFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// Name constants for the Konto properties. Each string equals the Name in the attribute of
        /// the property it belongs to and is what that property's setter passes to SetProperty.
        /// Renaming one without the other makes the two names disagree.
        /// </summary>
        public const string PropertyAnzDaten = "AnzDaten";
        
        public const string PropertyAnzHaben = "AnzHaben";
        
        public const string PropertyAnzSoll = "AnzSoll";
        
        public const string PropertyBetragHaben = "BetragHaben";
        
        public const string PropertyBetragHabenFW = "BetragHabenFW";
        
        /// <summary>
        /// BetragSoll and BetragHaben each come with an FW twin. Only the plain
        /// BetragHaben/BetragSoll pair and their FW twins are marked read-only.
        /// </summary>
        public const string PropertyBetragSoll = "BetragSoll";
        
        public const string PropertyBetragSollFW = "BetragSollFW";
        
        public const string PropertyBezeichnung = "Bezeichnung";
        
        public const string PropertyBezeichnung2 = "Bezeichnung2";
        
        public const string PropertyBezeichnungFW = "BezeichnungFW";
        
        public const string PropertyBezeichnungFW2 = "BezeichnungFW2";
        
        public const string PropertyBudget = "Budget";
        
        public const string PropertyBudget2 = "Budget2";
        
        public const string PropertyCode = "Code";
        
        /// <summary>
        /// DatumCh is the only date-typed member of Konto.
        /// </summary>
        public const string PropertyDatumCh = "DatumCh";
        
        /// <summary>
        /// The Flag* and Ist* names map to nullable booleans further down.
        /// </summary>
        public const string PropertyFlagBebuchbar = "FlagBebuchbar";

        public const string PropertyFlagKeineKontoNr = "FlagKeineKontoNr";

        public const string PropertyFlagKeineLeeren = "FlagKeineLeeren";

        public const string PropertyFlagKontoRaffen = "FlagKontoRaffen";

        public const string PropertyFlagReadOnly = "FlagReadOnly";

        public const string PropertyFlagBuchungsWarnung = "FlagBuchungsWarnung";

        public const string PropertyFlagNichtUebertragen = "FlagNichtUebertragen";

        public const string PropertyFwID = "FwID";

        public const string PropertyIstGeheim = "IstGeheim";

        public const string PropertyIstHaben = "IstHaben";

        public const string PropertyIstKstZwingend = "IstKstZwingend";

        public const string PropertyIstLeer = "IstLeer";

        /// <summary>
        /// KontoNr is the name of the one property declared as unique key and mandatory.
        /// </summary>
        public const string PropertyKontoNr = "KontoNr";

        public const string PropertyKostenstelle = "Kostenstelle";

        public const string PropertySaldo = "Saldo";

        public const string PropertySaldoFW = "SaldoFW";

        public const string PropertySteuerID = "SteuerID";

        public const string PropertyTyp = "Typ";

        public const string PropertyVorjahr = "Vorjahr";

        public const string PropertyVortrag = "Vortrag";
        
        public const string PropertyVortragFW = "VortragFW";
        
        /// <summary>
        /// Backing fields. Every value-typed field is Nullable, so a freshly constructed entry
        /// holds null, not 0 or false, in each of them. This matches Nillable=true on nearly every
        /// attribute.
        /// </summary>
        private System.Nullable<long> _AnzDaten;
        
        private System.Nullable<long> _AnzHaben;
        
        private System.Nullable<long> _AnzSoll;
        
        /// <summary>
        /// Monetary-looking values (Betrag, Budget, Saldo, Vortrag, Vorjahr) are stored as double
        /// here, while the Kurs class uses float for its rates.
        /// </summary>
        private System.Nullable<double> _BetragHaben;
        
        private System.Nullable<double> _BetragHabenFW;
        
        private System.Nullable<double> _BetragSoll;
        
        private System.Nullable<double> _BetragSollFW;
        
        /// <summary>
        /// String fields start as null. Length limits for them appear only in the attributes, not
        /// in these declarations.
        /// </summary>
        private string _Bezeichnung;
        
        private string _Bezeichnung2;
        
        private string _BezeichnungFW;
        
        private string _BezeichnungFW2;
        
        private System.Nullable<double> _Budget;
        
        private System.Nullable<double> _Budget2;
        
        private string _Code;
        
        /// <summary>
        /// Nullable DateTime, so an unset DatumCh is null rather than DateTime.MinValue. Contrast
        /// this with GueltigAb in the Kurs class.
        /// </summary>
        private System.Nullable<System.DateTime> _DatumCh;
        
        /// <summary>
        /// Three-state flag: null (unset), true or false. Callers testing it must handle null
        /// separately from false.
        /// </summary>
        private System.Nullable<bool> _FlagBebuchbar;
        
        private System.Nullable<bool> _FlagKeineKontoNr;

        private System.Nullable<bool> _FlagKeineLeeren;

        private System.Nullable<bool> _FlagKontoRaffen;

        private System.Nullable<bool> _FlagReadOnly;

        private System.Nullable<bool> _FlagBuchungsWarnung;

        private System.Nullable<bool> _FlagNichtUebertragen;

        private string _FwID;

        private System.Nullable<bool> _IstGeheim;
        
        private System.Nullable<bool> _IstHaben;
        
        private System.Nullable<bool> _IstKstZwingend;
        
        private System.Nullable<bool> _IstLeer;
        
        /// <summary>
        /// KontoNr is a plain string field. Like every reference field here it is null until
        /// assigned, even though its attribute marks it mandatory.
        /// </summary>
        private string _KontoNr;
        
        private string _Kostenstelle;
        
        private System.Nullable<double> _Saldo;
        
        private System.Nullable<double> _SaldoFW;
        
        private string _SteuerID;
        
        /// <summary>
        /// Typ is held as a nullable long. No enumeration or range is applied to it in this class.
        /// </summary>
        private System.Nullable<long> _Typ;
        
        private System.Nullable<double> _Vorjahr;
        
        private System.Nullable<double> _Vortrag;
        
        private System.Nullable<double> _VortragFW;

        /// <summary>
        /// Feed Entry schema constructor.
        /// </summary>
        public KontoFeedEntrySchema() { }

        /// <summary>
        /// IsReadOnly=true is metadata only. The C# setter below stays public and callable, so code
        /// can still fill the value when building an entry.
        /// </summary>
        [SMELongProperty(Label="AnzDaten", Nillable=true, Name="AnzDaten", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzDaten {
            get {
                // Getters return the field as stored; nothing is computed or loaded on read.
                return _AnzDaten;
            }
            set {
                // Passing the field by ref lets SetProperty assign it. Writing _AnzDaten directly
                // would skip whatever SetProperty does with the name and value.
                this.SetProperty(PropertyAnzDaten, ref _AnzDaten, value);
            }
        }

        /// <summary>
        /// Read-only in metadata like AnzDaten and AnzSoll. The three long-typed counters are all
        /// flagged the same way.
        /// </summary>
        [SMELongProperty(Label="AnzHaben", Nillable=true, Name="AnzHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzHaben {
            get {
                return _AnzHaben;
            }
            set {
                this.SetProperty(PropertyAnzHaben, ref _AnzHaben, value);
            }
        }

        [SMELongProperty(Label="AnzSoll", Nillable=true, Name="AnzSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzSoll {
            get {
                return _AnzSoll;
            }
            set {
                this.SetProperty(PropertyAnzSoll, ref _AnzSoll, value);
            }
        }

        /// <summary>
        /// First of the double amounts flagged read-only. Budget, Vorjahr and Vortrag further down
        /// lack this flag.
        /// </summary>
        [SMEDoubleProperty(Label="BetragHaben", Nillable=true, Name="BetragHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragHaben {
            get {
                return _BetragHaben;
            }
            set {
                this.SetProperty(PropertyBetragHaben, ref _BetragHaben, value);
            }
        }

        [SMEDoubleProperty(Label="BetragHabenFW", Nillable=true, Name="BetragHabenFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragHabenFW {
            get {
                return _BetragHabenFW;
            }
            set {
                this.SetProperty(PropertyBetragHabenFW, ref _BetragHabenFW, value);
            }
        }

        [SMEDoubleProperty(Label="BetragSoll", Nillable=true, Name="BetragSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragSoll {
            get {
                return _BetragSoll;
            }
            set {
                // Same pattern: name constant plus field by reference. The value is not rounded or
                // checked in this setter.
                this.SetProperty(PropertyBetragSoll, ref _BetragSoll, value);
            }
        }

        [SMEDoubleProperty(Label="BetragSollFW", Nillable=true, Name="BetragSollFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragSollFW {
            get {
                return _BetragSollFW;
            }
            set {
                this.SetProperty(PropertyBetragSollFW, ref _BetragSollFW, value);
            }
        }

        /// <summary>
        /// MaximumLength=31 and AverageLength=15 are declared in metadata. This setter passes a
        /// longer string on unchanged, so any limit is applied elsewhere, if at all.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Bezeichnung", Nillable=true, AverageLength=15, Name="Bezeichnung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Bezeichnung {
            get {
                return _Bezeichnung;
            }
            set {
                this.SetProperty(PropertyBezeichnung, ref _Bezeichnung, value);
            }
        }

        /// <summary>
        /// Same limits as Bezeichnung. All four Bezeichnung variants share MaximumLength 31 and
        /// AverageLength 15.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Bezeichnung2", Nillable=true, AverageLength=15, Name="Bezeichnung2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Bezeichnung2 {
            get {
                return _Bezeichnung2;
            }
            set {
                this.SetProperty(PropertyBezeichnung2, ref _Bezeichnung2, value);
            }
        }

        [SMEStringProperty(MaximumLength=31, Label="BezeichnungFW", Nillable=true, AverageLength=15, Name="BezeichnungFW", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BezeichnungFW {
            get {
                return _BezeichnungFW;
            }
            set {
                this.SetProperty(PropertyBezeichnungFW, ref _BezeichnungFW, value);
            }
        }

        [SMEStringProperty(MaximumLength=31, Label="BezeichnungFW2", Nillable=true, AverageLength=15, Name="BezeichnungFW2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BezeichnungFW2 {
            get {
                return _BezeichnungFW2;
            }
            set {
                this.SetProperty(PropertyBezeichnungFW2, ref _BezeichnungFW2, value);
            }
        }

        /// <summary>
        /// Budget carries no IsReadOnly flag, unlike the Betrag and Saldo amounts, so the metadata
        /// marks it as writable.
        /// </summary>
        [SMEDoubleProperty(Label="Budget", Nillable=true, Name="Budget", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Budget {
            get {
                return _Budget;
            }
            set {
                this.SetProperty(PropertyBudget, ref _Budget, value);
            }
        }

        [SMEDoubleProperty(Label="Budget2", Nillable=true, Name="Budget2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Budget2 {
            get {
                return _Budget2;
            }
            set {
                this.SetProperty(PropertyBudget2, ref _Budget2, value);
            }
        }

        /// <summary>
        /// Code is limited to 11 characters in metadata, with an average of 5.
        /// </summary>
        [SMEStringProperty(MaximumLength=11, Label="Code", Nillable=true, AverageLength=5, Name="Code", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Code {
            get {
                return _Code;
            }
            set {
                this.SetProperty(PropertyCode, ref _Code, value);
            }
        }

        /// <summary>
        /// Read-only date. Null means no value was supplied.
        /// </summary>
        [SMEDateTimeProperty(Label="DatumCh", Nillable=true, Name="DatumCh", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<System.DateTime> DatumCh {
            get {
                return _DatumCh;
            }
            set {
                this.SetProperty(PropertyDatumCh, ref _DatumCh, value);
            }
        }

        /// <summary>
        /// Flag properties carry no IsReadOnly. Of the booleans, only IsReadOnly-marked IstHaben
        /// and IstLeer are declared read-only.
        /// </summary>
        [SMEBoolProperty(Label="FlagBebuchbar", Nillable=true, Name="FlagBebuchbar", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagBebuchbar {
            get {
                return _FlagBebuchbar;
            }
            set {
                this.SetProperty(PropertyFlagBebuchbar, ref _FlagBebuchbar, value);
            }
        }

        [SMEBoolProperty(Label="FlagKeineKontoNr", Nillable=true, Name="FlagKeineKontoNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagKeineKontoNr {
            get {
                return _FlagKeineKontoNr;
            }
            set {
                this.SetProperty(PropertyFlagKeineKontoNr, ref _FlagKeineKontoNr, value);
            }
        }

        [SMEBoolProperty(Label="FlagKeineLeeren", Nillable=true, Name="FlagKeineLeeren", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagKeineLeeren {
            get {
                return _FlagKeineLeeren;
            }
            set {
                this.SetProperty(PropertyFlagKeineLeeren, ref _FlagKeineLeeren, value);
            }
        }

        [SMEBoolProperty(Label="FlagKontoRaffen", Nillable=true, Name="FlagKontoRaffen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagKontoRaffen {
            get {
                return _FlagKontoRaffen;
            }
            set {
                this.SetProperty(PropertyFlagKontoRaffen, ref _FlagKontoRaffen, value);
            }
        }

        /// <summary>
        /// A member named FlagReadOnly is just another writable boolean property. Its attribute has
        /// no IsReadOnly=true, and it has no effect on the other setters in this class.
        /// </summary>
        [SMEBoolProperty(Label="FlagReadOnly", Nillable=true, Name="FlagReadOnly", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagReadOnly {
            get {
                return _FlagReadOnly;
            }
            set {
                this.SetProperty(PropertyFlagReadOnly, ref _FlagReadOnly, value);
            }
        }

        [SMEBoolProperty(Label="FlagBuchungsWarnung", Nillable=true, Name="FlagBuchungsWarnung", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagBuchungsWarnung {
            get {
                return _FlagBuchungsWarnung;
            }
            set {
                this.SetProperty(PropertyFlagBuchungsWarnung, ref _FlagBuchungsWarnung, value);
            }
        }

        [SMEBoolProperty(Label="FlagNichtUebertragen", Nillable=true, Name="FlagNichtUebertragen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagNichtUebertragen {
            get {
                return _FlagNichtUebertragen;
            }
            set {
                this.SetProperty(PropertyFlagNichtUebertragen, ref _FlagNichtUebertragen, value);
            }
        }

        /// <summary>
        /// FwID is capped at 5 characters in metadata, the same cap as SteuerID.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="FwID", Nillable=true, AverageLength=2, Name="FwID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string FwID {
            get {
                return _FwID;
            }
            set {
                this.SetProperty(PropertyFwID, ref _FwID, value);
            }
        }

        [SMEBoolProperty(Label="IstGeheim", Nillable=true, Name="IstGeheim", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstGeheim {
            get {
                return _IstGeheim;
            }
            set {
                this.SetProperty(PropertyIstGeheim, ref _IstGeheim, value);
            }
        }

        /// <summary>
        /// IstHaben is read-only in metadata, while the neighbouring IstGeheim and IstKstZwingend
        /// are not.
        /// </summary>
        [SMEBoolProperty(Label="IstHaben", Nillable=true, Name="IstHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<bool> IstHaben {
            get {
                return _IstHaben;
            }
            set {
                this.SetProperty(PropertyIstHaben, ref _IstHaben, value);
            }
        }

        [SMEBoolProperty(Label="IstKstZwingend", Nillable=true, Name="IstKstZwingend", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstKstZwingend {
            get {
                return _IstKstZwingend;
            }
            set {
                this.SetProperty(PropertyIstKstZwingend, ref _IstKstZwingend, value);
            }
        }

        /// <summary>
        /// IstLeer, like IstHaben, is declared read-only.
        /// </summary>
        [SMEBoolProperty(Label="IstLeer", Nillable=true, Name="IstLeer", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<bool> IstLeer {
            get {
                return _IstLeer;
            }
            set {
                this.SetProperty(PropertyIstLeer, ref _IstLeer, value);
            }
        }

        /// <summary>
        /// KontoNr is the only Konto property without Nillable and the only one with IsMandatory
        /// and IsUniqueKey. Entries built in code should set it, because a new instance leaves it
        /// null.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="KontoNr", AverageLength=6, Name="KontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string KontoNr {
            get {
                return _KontoNr;
            }
            set {
                // Uniqueness across entries is declared here but not checked by this setter.
                this.SetProperty(PropertyKontoNr, ref _KontoNr, value);
            }
        }

        /// <summary>
        /// Kostenstelle has the same 13-character limit and average of 6 as KontoNr, but it is
        /// nillable and not a key.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="Kostenstelle", Nillable=true, AverageLength=6, Name="Kostenstelle", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kostenstelle {
            get {
                return _Kostenstelle;
            }
            set {
                this.SetProperty(PropertyKostenstelle, ref _Kostenstelle, value);
            }
        }

        /// <summary>
        /// Saldo and SaldoFW are read-only doubles. The class stores them as given and does not
        /// derive them from the Soll and Haben amounts.
        /// </summary>
        [SMEDoubleProperty(Label="Saldo", Nillable=true, Name="Saldo", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> Saldo {
            get {
                return _Saldo;
            }
            set {
                this.SetProperty(PropertySaldo, ref _Saldo, value);
            }
        }

        [SMEDoubleProperty(Label="SaldoFW", Nillable=true, Name="SaldoFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> SaldoFW {
            get {
                return _SaldoFW;
            }
            set {
                this.SetProperty(PropertySaldoFW, ref _SaldoFW, value);
            }
        }

        /// <summary>
        /// SteuerID is a short string code, at most 5 characters in metadata.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="SteuerID", Nillable=true, AverageLength=2, Name="SteuerID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string SteuerID {
            get {
                return _SteuerID;
            }
            set {
                this.SetProperty(PropertySteuerID, ref _SteuerID, value);
            }
        }

        /// <summary>
        /// Typ is writable in metadata, unlike the read-only counters that share its long type.
        /// </summary>
        [SMELongProperty(Label="Typ", Nillable=true, Name="Typ", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Typ {
            get {
                return _Typ;
            }
            set {
                this.SetProperty(PropertyTyp, ref _Typ, value);
            }
        }

        /// <summary>
        /// Vorjahr, Vortrag and VortragFW are writable doubles.
        /// </summary>
        [SMEDoubleProperty(Label="Vorjahr", Nillable=true, Name="Vorjahr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Vorjahr {
            get {
                return _Vorjahr;
            }
            set {
                this.SetProperty(PropertyVorjahr, ref _Vorjahr, value);
            }
        }

        [SMEDoubleProperty(Label="Vortrag", Nillable=true, Name="Vortrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Vortrag {
            get {
                return _Vortrag;
            }
            set {
                this.SetProperty(PropertyVortrag, ref _Vortrag, value);
            }
        }

        /// <summary>
        /// Last Konto property. It follows the same SetProperty pattern as the rest.
        /// </summary>
        [SMEDoubleProperty(Label="VortragFW", Nillable=true, Name="VortragFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> VortragFW {
            get {
                return _VortragFW;
            }
            set {
                this.SetProperty(PropertyVortragFW, ref _VortragFW, value);
            }
        }

    }
  
    /// <summary>
    /// Feed Entry class for Kurs
    /// </summary>
    [XmlTypeAttribute("Kurs", Namespace="http://schemas.sage.com/ch/Privolia")]
    [BrowsableAttribute(false)]
    public class KursFeedEntrySchema : FeedEntry {
        
        /// <summary>
        /// Name constants for the Kurs properties, each matching the Name in its attribute and the
        /// string passed by its setter.
        /// </summary>
        public const string PropertyGueltigAb = "GueltigAb";
        
        /// <summary>
        /// The constant is "ID" to match the attribute Name, while the C# property is called Id.
        /// Code that looks a property up by this constant must use the metadata name, not the C#
        /// member name.
        /// </summary>
        public const string PropertyID = "ID";
        
        public const string PropertyISOCode = "ISOCode";
        
        public const string PropertyValorenNr = "ValorenNr";
        
        public const string PropertyGeldKurs = "GeldKurs";
        
        public const string PropertyBriefKurs = "BriefKurs";
        
        public const string PropertyMittelKurs = "MittelKurs";
        
        public const string PropertyNISOCode = "NISOCode";
        
        /// <summary>
        /// GueltigAb is a plain DateTime, not nullable, so a new Kurs entry holds DateTime.MinValue
        /// rather than null until it is set.
        /// </summary>
        private System.DateTime _GueltigAb;
        
        /// <summary>
        /// _ID backs the Id property. It is null in a new instance despite being marked mandatory.
        /// </summary>
        private string _ID;
        
        private string _ISOCode;
        
        private string _ValorenNr;
        
        /// <summary>
        /// Rates are single-precision floats, so they carry fewer significant digits than Konto's
        /// double amounts.
        /// </summary>
        private System.Nullable<float> _GeldKurs;
        
        private System.Nullable<float> _BriefKurs;
        
        private System.Nullable<float> _MittelKurs;
        
        /// <summary>
        /// NISOCode is stored as a nullable short, so values outside the short range cannot be
        /// held.
        /// </summary>
        private System.Nullable<short> _NISOCode;
        
        /// <summary>
        /// Feed Entry schema constructor.
        /// </summary>
        public KursFeedEntrySchema() { }
        
        /// <summary>
        /// GueltigAb has no Nillable and is mandatory, in line with its non-nullable field type.
        /// </summary>
        [SMEDateTimeProperty(Label="GueltigAb", Name="GueltigAb", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual System.DateTime GueltigAb {
            get {
                return _GueltigAb;
            }
            set {
                // SetProperty receives a non-nullable DateTime here, whereas every Konto call
                // passes a nullable or string field.
                this.SetProperty(PropertyGueltigAb, ref _GueltigAb, value);
            }
        }
        
        /// <summary>
        /// Id is mandatory but, unlike KontoNr, carries no IsUniqueKey, so the metadata names no
        /// single key property for Kurs.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="ID", AverageLength=2, Name="ID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string Id {
            get {
                return _ID;
            }
            set {
                this.SetProperty(PropertyID, ref _ID, value);
            }
        }
        
        /// <summary>
        /// ISOCode is capped at 5 characters in metadata, the same as Id.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="ISOCode", Nillable=true, AverageLength=2, Name="ISOCode", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string ISOCode {
            get {
                return _ISOCode;
            }
            set {
                this.SetProperty(PropertyISOCode, ref _ISOCode, value);
            }
        }
        
        /// <summary>
        /// ValorenNr is capped at 13 characters in metadata, with an average of 6.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="ValorenNr", Nillable=true, AverageLength=6, Name="ValorenNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string ValorenNr {
            get {
                return _ValorenNr;
            }
            set {
                this.SetProperty(PropertyValorenNr, ref _ValorenNr, value);
            }
        }
        
        /// <summary>
        /// GeldKurs is a nullable float, so null means no rate was supplied.
        /// </summary>
        [SMEFloatProperty(Label="GeldKurs", Nillable=true, Name="GeldKurs", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> GeldKurs {
            get {
                return _GeldKurs;
            }
            set {
                this.SetProperty(PropertyGeldKurs, ref _GeldKurs, value);
            }
        }
        
        [SMEFloatProperty(Label="BriefKurs", Nillable=true, Name="BriefKurs", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> BriefKurs {
            get {
                return _BriefKurs;
            }
            set {
                this.SetProperty(PropertyBriefKurs, ref _BriefKurs, value);
            }
        }
        
        /// <summary>
        /// MittelKurs is stored as given. Nothing in this class computes it from GeldKurs and
        /// BriefKurs, so all three rates must be set independently.
        /// </summary>
        [SMEFloatProperty(Label="MittelKurs", Nillable=true, Name="MittelKurs", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> MittelKurs {
            get {
                return _MittelKurs;
            }
            set {
                this.SetProperty(PropertyMittelKurs, ref _MittelKurs, value);
            }
        }
        
        /// <summary>
        /// NISOCode is the only short-typed property, declared with SMEShortProperty to match its
        /// field.
        /// </summary>
        [SMEShortProperty(Label="NISOCode", Nillable=true, Name="NISOCode", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<short> NISOCode {
            get {
                return _NISOCode;
            }
            set {
                // Last setter in the file, routed like all the others through SetProperty with its
                // name constant.
                this.SetProperty(PropertyNISOCode, ref _NISOCode, value);
            }
        }
    }
}

#pragma warning restore 1591
