/*
 * Defines three feed entry types, Steuer, SteuerFormel and Struktur, that carry typed values
 * between XML feeds and the Sage syndication layer. Each class derives from FeedEntry and keeps
 * one private backing field per property. Reads return that field directly, and writes go through
 * the inherited SetProperty, which gets the property's name constant and the field by reference.
 * The attributes on each property declare the feed metadata, such as length limits, nullability,
 * sort and filter support, and mandatory, key and read-only flags. XmlType fixes each element
 * name. The classes share no state, and no call order is needed beyond construction followed by
 * property access.
 */
namespace Sage.ch.Privolia.Feeds
{
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps this class to the "Steuer" element in the Privolia schema namespace. XML serialization
    /// and the feed metadata both rely on that name, so renaming the class leaves the wire format
    /// unchanged, but changing this attribute does not.
    /// </summary>
    [XmlType("Steuer", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class SteuerFeedEntrySchema : FeedEntry
    {
        
        /// <summary>
        /// Each setter passes one of these strings to SetProperty. Each string equals both its C#
        /// property name and the Name in its attribute, so a rename must change all three together.
        /// Because they are const, the values are copied into any assembly that compiles against
        /// them, so changing a value also means rebuilding those callers.
        /// </summary>
        public const string PropertyBuchText = "BuchText";
        
        public const string PropertyIstEingabeNetto = "IstEingabeNetto";
        
        public const string PropertyKonto = "Konto";
        
        public const string PropertyKontoEw = "KontoEw";
        
        public const string PropertyProzent = "Prozent";
        
        public const string PropertyQuote = "Quote";
        
        public const string PropertySaldoSatz = "SaldoSatz";
        
        public const string PropertySteuerID = "SteuerID";
        
        /// <summary>
        /// The getters return these fields as they are. All of them start out null, so an entry
        /// built with the parameterless constructor reports every property as absent until a setter
        /// or the serializer fills it.
        /// </summary>
        private string _BuchText;
        
        /// <summary>
        /// A nullable bool keeps three states: true, false and unset. That matches Nillable=true on
        /// IstEingabeNetto, where a plain bool would report an absent value as false.
        /// </summary>
        private System.Nullable<bool> _IstEingabeNetto;
        
        private string _Konto;
        
        private string _KontoEw;
        
        /// <summary>
        /// Prozent, Quote and SaldoSatz are stored as float, which holds roughly seven significant
        /// digits. For example, 7.7 is kept as about 7.69999981, so exact equality tests against
        /// decimal rates can fail.
        /// </summary>
        private System.Nullable<float> _Prozent;
        
        private System.Nullable<float> _Quote;
        
        private System.Nullable<float> _SaldoSatz;
        
        private string _SteuerID;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create entries while it reads
        /// a feed, so this constructor must stay even though its body is empty.
        /// </summary>
        public SteuerFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// MaximumLength 19 and AverageLength 9 exist only as metadata. No length check appears in
        /// this class, so a longer string still reaches SetProperty unchanged. Nillable=true marks
        /// BuchText as optional.
        /// </summary>
        [SMEStringProperty(MaximumLength=19, Label="BuchText", Nillable=true, AverageLength=9, Name="BuchText", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BuchText
        {
            get
            {
                // Reads bypass SetProperty and hand back whatever was last stored in the field,
                // including null.
                return _BuchText;
            }
            set
            {
                // Passes the name constant and the field by reference, so the inherited
                // SetProperty can write the new value into _BuchText itself. Pairing a setter with
                // another property's constant would attach the change to the wrong name while
                // still updating this field.
                this.SetProperty(PropertyBuchText, ref _BuchText, value);
            }
        }
        
        /// <summary>
        /// Unlike the string attributes, the bool, float, double, long and short attributes in this
        /// file set no DataType. The attribute type itself carries the value kind.
        /// </summary>
        [SMEBoolProperty(Label="IstEingabeNetto", Nillable=true, Name="IstEingabeNetto", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstEingabeNetto
        {
            get
            {
                return _IstEingabeNetto;
            }
            set
            {
                this.SetProperty(PropertyIstEingabeNetto, ref _IstEingabeNetto, value);
            }
        }
        
        /// <summary>
        /// Konto is mandatory. Like every IsMandatory property in this file, it omits
        /// Nillable=true. The backing field can still hold null, though, and nothing in this class
        /// rejects null before the value is passed on.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="Konto", AverageLength=6, Name="Konto", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string Konto
        {
            get
            {
                return _Konto;
            }
            set
            {
                this.SetProperty(PropertyKonto, ref _Konto, value);
            }
        }
        
        /// <summary>
        /// Shares Konto's limits (13 maximum, 6 average) but is optional, so null is a valid state
        /// here rather than a missing mandatory value.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="KontoEw", Nillable=true, AverageLength=6, Name="KontoEw", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KontoEw
        {
            get
            {
                return _KontoEw;
            }
            set
            {
                this.SetProperty(PropertyKontoEw, ref _KontoEw, value);
            }
        }
        
        /// <summary>
        /// Prozent, Quote and SaldoSatz carry identical flags: optional, sortable and filterable.
        /// An unset value stays null instead of becoming 0, so code summing or comparing them must
        /// handle null first.
        /// </summary>
        [SMEFloatProperty(Label="Prozent", Nillable=true, Name="Prozent", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> Prozent
        {
            get
            {
                return _Prozent;
            }
            set
            {
                // Same pattern with a nullable float. Assigning null is passed through like any
                // other value rather than being turned into 0.
                this.SetProperty(PropertyProzent, ref _Prozent, value);
            }
        }
        
        [SMEFloatProperty(Label="Quote", Nillable=true, Name="Quote", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> Quote
        {
            get
            {
                return _Quote;
            }
            set
            {
                this.SetProperty(PropertyQuote, ref _Quote, value);
            }
        }
        
        [SMEFloatProperty(Label="SaldoSatz", Nillable=true, Name="SaldoSatz", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<float> SaldoSatz
        {
            get
            {
                return _SaldoSatz;
            }
            set
            {
                this.SetProperty(PropertySaldoSatz, ref _SaldoSatz, value);
            }
        }
        
        /// <summary>
        /// SteuerID is the only property of this class marked IsUniqueKey, and it is also
        /// mandatory. The metadata therefore treats it as the key of a Steuer entry. At
        /// MaximumLength 5 it is the shortest string limit in the file.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="SteuerID", AverageLength=2, Name="SteuerID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string SteuerID
        {
            get
            {
                return _SteuerID;
            }
            set
            {
                this.SetProperty(PropertySteuerID, ref _SteuerID, value);
            }
        }
    }
    
    /// <summary>
    /// The SteuerFormel element pairs a mandatory key with one optional string. The XmlType name,
    /// not the class name, decides the element name on the wire.
    /// </summary>
    [XmlType("SteuerFormel", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class SteuerFormelFeedEntrySchema : FeedEntry
    {
        
        /// <summary>
        /// Same rule as in the other classes: each constant must equal its property name and the
        /// Name in the matching attribute.
        /// </summary>
        public const string PropertySteuerIDListe = "SteuerIDListe";
        
        public const string PropertyFormelID = "FormelID";
        
        private string _SteuerIDListe;
        
        private string _FormelID;

        /// <summary>
        /// Kept public and parameterless for XmlSerializer, like the Steuer entry's constructor.
        /// </summary>
        public SteuerFormelFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// SteuerIDListe allows up to 16000 characters, against 5 for a single SteuerID. The class
        /// stores it as one opaque string and does not split, parse or check its content.
        /// </summary>
        [SMEStringProperty(MaximumLength=16000, Label="SteuerIDListe", Nillable=true, AverageLength=8000, Name="SteuerIDListe", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string SteuerIDListe
        {
            get
            {
                return _SteuerIDListe;
            }
            set
            {
                this.SetProperty(PropertySteuerIDListe, ref _SteuerIDListe, value);
            }
        }
        
        /// <summary>
        /// FormelID is both mandatory and the unique key, yet it shares the 16000 maximum and 8000
        /// average of the list field. Because it has no Nillable=true, the metadata expects a value
        /// on every entry.
        /// </summary>
        [SMEStringProperty(MaximumLength=16000, Label="FormelID", AverageLength=8000, Name="FormelID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string FormelID
        {
            get
            {
                return _FormelID;
            }
            set
            {
                this.SetProperty(PropertyFormelID, ref _FormelID, value);
            }
        }
    }
    
    /// <summary>
    /// Struktur is the widest type here, with forty properties. Only PlanNr and KeyNr use
    /// non-nullable types, and unlike the other two classes, no property here carries IsUniqueKey.
    /// </summary>
    [XmlType("Struktur", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class StrukturFeedEntrySchema : FeedEntry
    {
        
        /// <summary>
        /// These constants cover the read-only properties too, because their setters also go
        /// through SetProperty.
        /// </summary>
        public const string PropertyPlanNr = "PlanNr";
        
        public const string PropertyAbstandNachher = "AbstandNachher";
        
        public const string PropertyAbstandVorher = "AbstandVorher";
        
        public const string PropertyAnsichten = "Ansichten";
        
        public const string PropertyAnzDaten = "AnzDaten";
        
        public const string PropertyAnzHaben = "AnzHaben";
        
        public const string PropertyAnzSoll = "AnzSoll";
        
        public const string PropertyBetragHaben = "BetragHaben";
        
        public const string PropertyBetragHabenFW = "BetragHabenFW";
        
        public const string PropertyBetragSoll = "BetragSoll";
        
        public const string PropertyBetragSollFW = "BetragSollFW";
        
        public const string PropertyBezeichnung = "Bezeichnung";
        
        public const string PropertyBezeichnung2 = "Bezeichnung2";
        
        public const string PropertyBudget = "Budget";
        
        public const string PropertyBudget2 = "Budget2";
        
        public const string PropertyCompareID = "CompareID";
        
        public const string PropertyFlagNeueSeite = "FlagNeueSeite";
        
        public const string PropertyHatSpiegelKonto = "HatSpiegelKonto";
        
        public const string PropertyIstHaben = "IstHaben";
        
        public const string PropertyIstLeer = "IstLeer";
        
        public const string PropertyKeyId = "KeyId";
        
        public const string PropertyKeyId2 = "KeyId2";
        
        public const string PropertyKeyNr = "KeyNr";
        
        public const string PropertyKeyBruder = "KeyBruder";
        
        public const string PropertyKeySohn = "KeySohn";
        
        public const string PropertyKeyVater = "KeyVater";
        
        public const string PropertySaldo = "Saldo";
        
        public const string PropertySaldoFW = "SaldoFW";
        
        public const string PropertyStufe = "Stufe";
        
        public const string PropertyTotalZaehler = "TotalZaehler";
        
        public const string PropertyTyp = "Typ";
        
        public const string PropertyUnsichtbar = "Unsichtbar";
        
        public const string PropertyVergleichen = "Vergleichen";
        
        public const string PropertyVorjahr = "Vorjahr";
        
        public const string PropertyVortrag = "Vortrag";
        
        public const string PropertyVortragFW = "VortragFW";
        
        public const string PropertyWurzelTyp = "WurzelTyp";
        
        public const string PropertyZaehler1 = "Zaehler1";
        
        public const string PropertyZaehler2 = "Zaehler2";
        
        public const string PropertyZaehlerTyp1 = "ZaehlerTyp1";
        
        public const string PropertyZaehlerTyp2 = "ZaehlerTyp2";
        
        /// <summary>
        /// A plain short defaults to 0 and holds only -32768 to 32767, so a value such as 40000
        /// cannot be stored here. An unset PlanNr is indistinguishable from a real 0.
        /// </summary>
        private short _PlanNr;
        
        private System.Nullable<long> _AbstandNachher;
        
        private System.Nullable<long> _AbstandVorher;
        
        private System.Nullable<long> _Ansichten;
        
        private System.Nullable<long> _AnzDaten;
        
        private System.Nullable<long> _AnzHaben;
        
        private System.Nullable<long> _AnzSoll;
        
        /// <summary>
        /// Amounts use nullable double, which keeps about 15 to 17 significant digits. As with any
        /// binary floating point, 0.1 + 0.2 yields 0.30000000000000004, so exact comparisons of
        /// sums need care.
        /// </summary>
        private System.Nullable<double> _BetragHaben;
        
        private System.Nullable<double> _BetragHabenFW;
        
        private System.Nullable<double> _BetragSoll;
        
        private System.Nullable<double> _BetragSollFW;
        
        private string _Bezeichnung;
        
        private string _Bezeichnung2;
        
        private System.Nullable<double> _Budget;
        
        private System.Nullable<double> _Budget2;
        
        private string _CompareID;
        
        private System.Nullable<bool> _FlagNeueSeite;
        
        private System.Nullable<bool> _HatSpiegelKonto;
        
        private System.Nullable<bool> _IstHaben;
        
        private System.Nullable<bool> _IstLeer;
        
        private string _KeyId;
        
        private string _KeyId2;
        
        /// <summary>
        /// KeyNr is a non-nullable long, so a new entry reports 0 rather than null. That 0 cannot
        /// be told apart from a stored 0.
        /// </summary>
        private long _KeyNr;
        
        /// <summary>
        /// KeyBruder, KeySohn and KeyVater are nullable longs. Null means no value was set, which
        /// differs from KeyNr's default of 0.
        /// </summary>
        private System.Nullable<long> _KeyBruder;
        
        private System.Nullable<long> _KeySohn;
        
        private System.Nullable<long> _KeyVater;
        
        private System.Nullable<double> _Saldo;
        
        private System.Nullable<double> _SaldoFW;
        
        private System.Nullable<long> _Stufe;
        
        private System.Nullable<long> _TotalZaehler;
        
        private System.Nullable<long> _Typ;
        
        private System.Nullable<bool> _Unsichtbar;
        
        private System.Nullable<bool> _Vergleichen;
        
        private System.Nullable<double> _Vorjahr;
        
        private System.Nullable<double> _Vortrag;
        
        private System.Nullable<double> _VortragFW;
        
        private System.Nullable<long> _WurzelTyp;
        
        private string _Zaehler1;
        
        private string _Zaehler2;
        
        private System.Nullable<long> _ZaehlerTyp1;
        
        private System.Nullable<long> _ZaehlerTyp2;

        public StrukturFeedEntrySchema()
        {
        }
        
        /// <summary>
        /// The only short property and one of two non-nullable properties in this class. Its
        /// attribute is mandatory without Nillable, matching that the field can never hold null.
        /// </summary>
        [SMEShortProperty(Label="PlanNr", Name="PlanNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual short PlanNr
        {
            get
            {
                return _PlanNr;
            }
            set
            {
                // SetProperty receives a value-type field here. The same call shape serves short,
                // long, double, bool and string fields throughout the file.
                this.SetProperty(PropertyPlanNr, ref _PlanNr, value);
            }
        }
        
        [SMELongProperty(Label="AbstandNachher", Nillable=true, Name="AbstandNachher", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> AbstandNachher
        {
            get
            {
                return _AbstandNachher;
            }
            set
            {
                this.SetProperty(PropertyAbstandNachher, ref _AbstandNachher, value);
            }
        }
        
        [SMELongProperty(Label="AbstandVorher", Nillable=true, Name="AbstandVorher", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> AbstandVorher
        {
            get
            {
                return _AbstandVorher;
            }
            set
            {
                this.SetProperty(PropertyAbstandVorher, ref _AbstandVorher, value);
            }
        }
        
        [SMELongProperty(Label="Ansichten", Nillable=true, Name="Ansichten", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Ansichten
        {
            get
            {
                return _Ansichten;
            }
            set
            {
                this.SetProperty(PropertyAnsichten, ref _Ansichten, value);
            }
        }
        
        /// <summary>
        /// The attribute marks AnzDaten read-only, yet the C# setter stays public. XmlSerializer
        /// only fills properties that have a public setter, so removing it would stop this value
        /// from being read back from XML.
        /// </summary>
        [SMELongProperty(Label="AnzDaten", Nillable=true, Name="AnzDaten", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzDaten
        {
            get
            {
                return _AnzDaten;
            }
            set
            {
                this.SetProperty(PropertyAnzDaten, ref _AnzDaten, value);
            }
        }
        
        /// <summary>
        /// AnzHaben and AnzSoll follow the same pattern: read-only in the metadata, settable in
        /// code.
        /// </summary>
        [SMELongProperty(Label="AnzHaben", Nillable=true, Name="AnzHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzHaben
        {
            get
            {
                return _AnzHaben;
            }
            set
            {
                this.SetProperty(PropertyAnzHaben, ref _AnzHaben, value);
            }
        }
        
        [SMELongProperty(Label="AnzSoll", Nillable=true, Name="AnzSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> AnzSoll
        {
            get
            {
                return _AnzSoll;
            }
            set
            {
                this.SetProperty(PropertyAnzSoll, ref _AnzSoll, value);
            }
        }
        
        /// <summary>
        /// BetragHaben and BetragSoll are writable in the metadata, while their FW counterparts are
        /// marked read-only. Only the FW variants are restricted.
        /// </summary>
        [SMEDoubleProperty(Label="BetragHaben", Nillable=true, Name="BetragHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> BetragHaben
        {
            get
            {
                return _BetragHaben;
            }
            set
            {
                this.SetProperty(PropertyBetragHaben, ref _BetragHaben, value);
            }
        }
        
        /// <summary>
        /// Read-only in the metadata, but the public setter still routes through SetProperty, so
        /// code in this process can assign it freely.
        /// </summary>
        [SMEDoubleProperty(Label="BetragHabenFW", Nillable=true, Name="BetragHabenFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragHabenFW
        {
            get
            {
                return _BetragHabenFW;
            }
            set
            {
                this.SetProperty(PropertyBetragHabenFW, ref _BetragHabenFW, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragSoll", Nillable=true, Name="BetragSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> BetragSoll
        {
            get
            {
                return _BetragSoll;
            }
            set
            {
                this.SetProperty(PropertyBetragSoll, ref _BetragSoll, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragSollFW", Nillable=true, Name="BetragSollFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> BetragSollFW
        {
            get
            {
                return _BetragSollFW;
            }
            set
            {
                this.SetProperty(PropertyBetragSollFW, ref _BetragSollFW, value);
            }
        }
        
        /// <summary>
        /// Bezeichnung and Bezeichnung2 share a maximum of 31 and an average of 15. As elsewhere,
        /// the limit is declared only in the attribute.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Bezeichnung", Nillable=true, AverageLength=15, Name="Bezeichnung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Bezeichnung
        {
            get
            {
                return _Bezeichnung;
            }
            set
            {
                this.SetProperty(PropertyBezeichnung, ref _Bezeichnung, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=31, Label="Bezeichnung2", Nillable=true, AverageLength=15, Name="Bezeichnung2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Bezeichnung2
        {
            get
            {
                return _Bezeichnung2;
            }
            set
            {
                this.SetProperty(PropertyBezeichnung2, ref _Bezeichnung2, value);
            }
        }
        
        [SMEDoubleProperty(Label="Budget", Nillable=true, Name="Budget", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Budget
        {
            get
            {
                return _Budget;
            }
            set
            {
                this.SetProperty(PropertyBudget, ref _Budget, value);
            }
        }
        
        /// <summary>
        /// Budget is writable, but Budget2 is marked read-only, so the two are not interchangeable
        /// in the metadata even though both are nullable doubles.
        /// </summary>
        [SMEDoubleProperty(Label="Budget2", Nillable=true, Name="Budget2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> Budget2
        {
            get
            {
                return _Budget2;
            }
            set
            {
                this.SetProperty(PropertyBudget2, ref _Budget2, value);
            }
        }
        
        /// <summary>
        /// CompareID is a string of at most 13 characters, the same limit used by KeyId, KeyId2,
        /// Zaehler1 and Zaehler2.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="CompareID", Nillable=true, AverageLength=6, Name="CompareID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string CompareID
        {
            get
            {
                return _CompareID;
            }
            set
            {
                this.SetProperty(PropertyCompareID, ref _CompareID, value);
            }
        }
        
        /// <summary>
        /// The flags here are nullable bools, so unset, true and false each remain distinct when
        /// filtering on them.
        /// </summary>
        [SMEBoolProperty(Label="FlagNeueSeite", Nillable=true, Name="FlagNeueSeite", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> FlagNeueSeite
        {
            get
            {
                return _FlagNeueSeite;
            }
            set
            {
                this.SetProperty(PropertyFlagNeueSeite, ref _FlagNeueSeite, value);
            }
        }
        
        [SMEBoolProperty(Label="HatSpiegelKonto", Nillable=true, Name="HatSpiegelKonto", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> HatSpiegelKonto
        {
            get
            {
                return _HatSpiegelKonto;
            }
            set
            {
                this.SetProperty(PropertyHatSpiegelKonto, ref _HatSpiegelKonto, value);
            }
        }
        
        [SMEBoolProperty(Label="IstHaben", Nillable=true, Name="IstHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstHaben
        {
            get
            {
                return _IstHaben;
            }
            set
            {
                this.SetProperty(PropertyIstHaben, ref _IstHaben, value);
            }
        }
        
        [SMEBoolProperty(Label="IstLeer", Nillable=true, Name="IstLeer", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstLeer
        {
            get
            {
                return _IstLeer;
            }
            set
            {
                this.SetProperty(PropertyIstLeer, ref _IstLeer, value);
            }
        }
        
        /// <summary>
        /// KeyId is a string, while KeyNr is a long. Despite the similar names, the two are
        /// separate values with separate types and are never converted into each other here.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="KeyId", Nillable=true, AverageLength=6, Name="KeyId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KeyId
        {
            get
            {
                return _KeyId;
            }
            set
            {
                this.SetProperty(PropertyKeyId, ref _KeyId, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=13, Label="KeyId2", Nillable=true, AverageLength=6, Name="KeyId2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KeyId2
        {
            get
            {
                return _KeyId2;
            }
            set
            {
                this.SetProperty(PropertyKeyId2, ref _KeyId2, value);
            }
        }
        
        /// <summary>
        /// KeyNr is both mandatory and read-only, with a non-nullable type. It is the only property
        /// in this class that combines all three.
        /// </summary>
        [SMELongProperty(Label="KeyNr", Name="KeyNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true, IsReadOnly=true)]
        public virtual long KeyNr
        {
            get
            {
                return _KeyNr;
            }
            set
            {
                this.SetProperty(PropertyKeyNr, ref _KeyNr, value);
            }
        }
        
        /// <summary>
        /// KeyBruder, KeySohn and KeyVater are all read-only nullable longs. No code here checks
        /// that they refer to existing KeyNr values.
        /// </summary>
        [SMELongProperty(Label="KeyBruder", Nillable=true, Name="KeyBruder", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> KeyBruder
        {
            get
            {
                return _KeyBruder;
            }
            set
            {
                this.SetProperty(PropertyKeyBruder, ref _KeyBruder, value);
            }
        }
        
        [SMELongProperty(Label="KeySohn", Nillable=true, Name="KeySohn", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> KeySohn
        {
            get
            {
                return _KeySohn;
            }
            set
            {
                this.SetProperty(PropertyKeySohn, ref _KeySohn, value);
            }
        }
        
        [SMELongProperty(Label="KeyVater", Nillable=true, Name="KeyVater", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> KeyVater
        {
            get
            {
                return _KeyVater;
            }
            set
            {
                this.SetProperty(PropertyKeyVater, ref _KeyVater, value);
            }
        }
        
        /// <summary>
        /// Saldo and SaldoFW are both marked read-only, while Vorjahr and Vortrag stay writable and
        /// VortragFW is read-only.
        /// </summary>
        [SMEDoubleProperty(Label="Saldo", Nillable=true, Name="Saldo", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> Saldo
        {
            get
            {
                return _Saldo;
            }
            set
            {
                this.SetProperty(PropertySaldo, ref _Saldo, value);
            }
        }
        
        [SMEDoubleProperty(Label="SaldoFW", Nillable=true, Name="SaldoFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> SaldoFW
        {
            get
            {
                return _SaldoFW;
            }
            set
            {
                this.SetProperty(PropertySaldoFW, ref _SaldoFW, value);
            }
        }
        
        /// <summary>
        /// Stufe is a read-only nullable long. Nothing in this class derives it from KeyVater or
        /// any other field; it holds whatever was set.
        /// </summary>
        [SMELongProperty(Label="Stufe", Nillable=true, Name="Stufe", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<long> Stufe
        {
            get
            {
                return _Stufe;
            }
            set
            {
                this.SetProperty(PropertyStufe, ref _Stufe, value);
            }
        }
        
        /// <summary>
        /// TotalZaehler, Typ and WurzelTyp are writable nullable longs. Their values are stored as
        /// given, with no range check.
        /// </summary>
        [SMELongProperty(Label="TotalZaehler", Nillable=true, Name="TotalZaehler", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> TotalZaehler
        {
            get
            {
                return _TotalZaehler;
            }
            set
            {
                this.SetProperty(PropertyTotalZaehler, ref _TotalZaehler, value);
            }
        }
        
        [SMELongProperty(Label="Typ", Nillable=true, Name="Typ", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Typ
        {
            get
            {
                return _Typ;
            }
            set
            {
                this.SetProperty(PropertyTyp, ref _Typ, value);
            }
        }
        
        /// <summary>
        /// Unsichtbar and Vergleichen are nullable bools, so a filter for false does not match
        /// entries where the value is null.
        /// </summary>
        [SMEBoolProperty(Label="Unsichtbar", Nillable=true, Name="Unsichtbar", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> Unsichtbar
        {
            get
            {
                return _Unsichtbar;
            }
            set
            {
                this.SetProperty(PropertyUnsichtbar, ref _Unsichtbar, value);
            }
        }
        
        [SMEBoolProperty(Label="Vergleichen", Nillable=true, Name="Vergleichen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> Vergleichen
        {
            get
            {
                return _Vergleichen;
            }
            set
            {
                this.SetProperty(PropertyVergleichen, ref _Vergleichen, value);
            }
        }
        
        [SMEDoubleProperty(Label="Vorjahr", Nillable=true, Name="Vorjahr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Vorjahr
        {
            get
            {
                return _Vorjahr;
            }
            set
            {
                this.SetProperty(PropertyVorjahr, ref _Vorjahr, value);
            }
        }
        
        /// <summary>
        /// Vortrag is writable, but VortragFW below is marked read-only, following the same split
        /// as the Betrag and Saldo pairs.
        /// </summary>
        [SMEDoubleProperty(Label="Vortrag", Nillable=true, Name="Vortrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> Vortrag
        {
            get
            {
                return _Vortrag;
            }
            set
            {
                this.SetProperty(PropertyVortrag, ref _Vortrag, value);
            }
        }
        
        [SMEDoubleProperty(Label="VortragFW", Nillable=true, Name="VortragFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<double> VortragFW
        {
            get
            {
                return _VortragFW;
            }
            set
            {
                this.SetProperty(PropertyVortragFW, ref _VortragFW, value);
            }
        }
        
        [SMELongProperty(Label="WurzelTyp", Nillable=true, Name="WurzelTyp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> WurzelTyp
        {
            get
            {
                return _WurzelTyp;
            }
            set
            {
                this.SetProperty(PropertyWurzelTyp, ref _WurzelTyp, value);
            }
        }
        
        /// <summary>
        /// Zaehler1 and Zaehler2 are strings capped at 13 characters, while ZaehlerTyp1 and
        /// ZaehlerTyp2 below are nullable longs. The class does not tie each counter to its type
        /// value.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="Zaehler1", Nillable=true, AverageLength=6, Name="Zaehler1", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Zaehler1
        {
            get
            {
                return _Zaehler1;
            }
            set
            {
                this.SetProperty(PropertyZaehler1, ref _Zaehler1, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=13, Label="Zaehler2", Nillable=true, AverageLength=6, Name="Zaehler2", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Zaehler2
        {
            get
            {
                return _Zaehler2;
            }
            set
            {
                this.SetProperty(PropertyZaehler2, ref _Zaehler2, value);
            }
        }
        
        [SMELongProperty(Label="ZaehlerTyp1", Nillable=true, Name="ZaehlerTyp1", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> ZaehlerTyp1
        {
            get
            {
                return _ZaehlerTyp1;
            }
            set
            {
                this.SetProperty(PropertyZaehlerTyp1, ref _ZaehlerTyp1, value);
            }
        }
        
        [SMELongProperty(Label="ZaehlerTyp2", Nillable=true, Name="ZaehlerTyp2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> ZaehlerTyp2
        {
            get
            {
                return _ZaehlerTyp2;
            }
            set
            {
                // This is the last setter and follows the same pattern: the name constant and the
                // field go to SetProperty, and the getter above returns the field directly.
                this.SetProperty(PropertyZaehlerTyp2, ref _ZaehlerTyp2, value);
            }
        }
    }
}
