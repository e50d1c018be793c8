/*
 * Declares a feed entry type for the OP_Debi XML element in the Privolia namespace. It is a flat
 * record of nullable strings, integers, doubles, dates and flags, each kept in a private field
 * behind a virtual property. Every setter passes its name constant, a reference to its backing
 * field and the new value to the inherited SetProperty, so all writes go through the FeedEntry
 * base class rather than assigning the field directly. SME*Property attributes on each property
 * carry the metadata (name, namespace, label, length hints, sort and filter flags). OpNr is the
 * only property marked mandatory and unique key.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Syndication;
using Sage.Common.Metadata;

namespace Sage.ch.Privolia.Feeds {
    /// <summary>
    /// Browsable(false) hides the type from component designers and property grids. XmlType makes
    /// XmlSerializer write and read instances as the OP_Debi element in the Privolia schema
    /// namespace instead of the class name. That namespace string is repeated in every property
    /// attribute below, so a change here has to be made in all of them too.
    /// </summary>
    [Browsable(false)]
    [XmlType("OP_Debi", Namespace="http://schemas.sage.com/ch/Privolia")]
    public class OP_DebiFeedEntrySchema : FeedEntry {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while reading
        /// XML. No field is initialised, so every property starts as null: strings are null
        /// references and value types are empty Nullable values.
        /// </summary>
        public OP_DebiFeedEntrySchema() {
        }

        /// <summary>
        /// Each constant holds exactly its property's name and is what the matching setter passes
        /// to SetProperty. The same text also appears as Name and Label in the property's
        /// attribute. Renaming a property means updating the constant and both attribute arguments
        /// together, or the name the setter reports will no longer match the metadata name.
        /// </summary>
        public const string PropertyAdrId = "AdrId";
        
        /// <summary>
        /// The Anz* constants belong to Nullable&lt;long&gt; properties. Like every constant here,
        /// they are public, so other code can refer to a property name without hard-coding the
        /// string.
        /// </summary>
        public const string PropertyAnzHaben = "AnzHaben";
        
        public const string PropertyAnzSoll = "AnzSoll";
        
        public const string PropertyAnzZahlungen = "AnzZahlungen";
        
        public const string PropertyBankId = "BankId";
        
        public const string PropertyBankKto = "BankKto";
        
        public const string PropertyBankNr = "BankNr";
        
        /// <summary>
        /// The Betrag* constants come in pairs, each plain name followed by the same name with an
        /// FW suffix. Both members of every pair back Nullable&lt;double&gt; properties with
        /// identical attribute settings.
        /// </summary>
        public const string PropertyBetragFaktura = "BetragFaktura";
        
        public const string PropertyBetragFakturaFW = "BetragFakturaFW";
        
        public const string PropertyBetragHaben = "BetragHaben";
        
        public const string PropertyBetragHabenFW = "BetragHabenFW";
        
        public const string PropertyBetragSoll = "BetragSoll";
        
        public const string PropertyBetragSollFW = "BetragSollFW";
        
        public const string PropertyCode = "Code";
        
        public const string PropertyDatum = "Datum";
        
        public const string PropertyDatumCh = "DatumCh";
        
        public const string PropertyFaellig = "Faellig";
        
        public const string PropertyFibuDatum = "FibuDatum";
        
        public const string PropertyGFNr = "GFNr";
        
        public const string PropertyIBAN = "IBAN";
        
        public const string PropertyIstFW = "IstFW";
        
        public const string PropertyIstKredi = "IstKredi";
        
        public const string PropertyLzBetrag = "LzBetrag";
        
        public const string PropertyLzSkonto = "LzSkonto";
        
        public const string PropertyMahnDatum = "MahnDatum";
        
        public const string PropertyMahnStufe = "MahnStufe";
        
        /// <summary>
        /// OpNr is the one name whose property is declared mandatory and unique key, so it is the
        /// value that identifies an entry.
        /// </summary>
        public const string PropertyOpNr = "OpNr";
        
        public const string PropertyOpTyp = "OpTyp";
        
        /// <summary>
        /// RechnungsArt appears here before PkNr, out of alphabetical order. The order of constants
        /// has no effect, because each setter refers to its constant by name.
        /// </summary>
        public const string PropertyRechnungsArt = "RechnungsArt";
        
        public const string PropertyPkNr = "PkNr";
        
        public const string PropertyReferenz = "Referenz";
        
        public const string PropertySaldo = "Saldo";
        
        public const string PropertySaldoFW = "SaldoFW";
        
        public const string PropertyStatus = "Status";
        
        public const string PropertySteuerID = "SteuerID";
        
        public const string PropertyText = "Text";
        
        public const string PropertyVortrag = "Vortrag";
        
        public const string PropertyVortragFW = "VortragFW";
        
        public const string PropertyVorerfassen = "Vorerfassen";
        
        public const string PropertyZahlDatum = "ZahlDatum";
        
        public const string PropertyZahlungsart = "Zahlungsart";
        
        public const string PropertyZahlungslaufNr = "ZahlungslaufNr";
        
        public const string PropertyZbID = "ZbID";
        
        /// <summary>
        /// Mitarbeiter and Kontakt come last in both the constant list and the property list. Both
        /// back plain string properties.
        /// </summary>
        public const string PropertyMitarbeiter = "Mitarbeiter";

        public const string PropertyKontakt = "Kontakt";
        
        /// <summary>
        /// Backing fields are only written through SetProperty in the setters below and only read
        /// by the getters. Reference-type fields use string; all others use Nullable&lt;T&gt;, so
        /// an unset or nil value is represented by null rather than 0, false or DateTime.MinValue.
        /// </summary>
        private string _AdrId;
        
        private Nullable<long> _AnzHaben;
        
        private Nullable<long> _AnzSoll;
        
        private Nullable<long> _AnzZahlungen;
        
        private string _BankId;
        
        private string _BankKto;
        
        private string _BankNr;
        
        private Nullable<double> _BetragFaktura;
        
        private Nullable<double> _BetragFakturaFW;
        
        private Nullable<double> _BetragHaben;
        
        private Nullable<double> _BetragHabenFW;
        
        private Nullable<double> _BetragSoll;
        
        private Nullable<double> _BetragSollFW;
        
        private string _Code;
        
        /// <summary>
        /// All date fields are Nullable&lt;System.DateTime&gt;. The fully qualified name is used
        /// even though System is imported, and it means the same type as DateTime.
        /// </summary>
        private Nullable<System.DateTime> _Datum;
        
        private Nullable<System.DateTime> _DatumCh;
        
        private Nullable<System.DateTime> _Faellig;
        
        private Nullable<System.DateTime> _FibuDatum;
        
        private Nullable<long> _GFNr;
        
        private string _IBAN;
        
        private Nullable<bool> _IstFW;
        
        private Nullable<bool> _IstKredi;
        
        private Nullable<double> _LzBetrag;
        
        private Nullable<double> _LzSkonto;
        
        private Nullable<System.DateTime> _MahnDatum;
        
        private Nullable<long> _MahnStufe;
        
        private string _OpNr;
        
        private Nullable<long> _OpTyp;
        
        private Nullable<long> _RechnungsArt;
        
        private Nullable<long> _PkNr;
        
        private string _Referenz;
        
        private Nullable<double> _Saldo;
        
        private Nullable<double> _SaldoFW;
        
        /// <summary>
        /// _Status is the only Nullable&lt;short&gt; field. Its property is tagged with
        /// SMEShortProperty instead of SMELongProperty, so the metadata attribute type follows the
        /// CLR type.
        /// </summary>
        private Nullable<short> _Status;
        
        private string _SteuerID;
        
        private string _Text;
        
        private Nullable<double> _Vortrag;
        
        private Nullable<double> _VortragFW;
        
        private Nullable<bool> _Vorerfassen;
        
        private Nullable<System.DateTime> _ZahlDatum;
        
        private Nullable<long> _Zahlungsart;
        
        private Nullable<long> _ZahlungslaufNr;
        
        private string _ZbID;
        
        private string _Mitarbeiter;

        private string _Kontakt;
        
        /// <summary>
        /// All properties follow one pattern. The getter returns the field unchanged. The setter
        /// calls SetProperty with the property's constant and the field by ref, so the base class
        /// decides how the field is updated. The attribute's MaximumLength and AverageLength only
        /// describe the data; the setter itself performs no length check.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="AdrId", Nillable=true, AverageLength=6, Name="AdrId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string AdrId {
            get {
                return this._AdrId;
            }
            set {
                // The field is passed by ref so SetProperty can assign it. Setting the property to
                // a plain field assignment would bypass whatever the base class does on a write.
                SetProperty(PropertyAdrId, ref this._AdrId, value);
            }
        }
        
        /// <summary>
        /// SMELongProperty attributes carry no length settings, only Label, Nillable, Name,
        /// Namespace and the sort and filter flags. Nillable=true matches the Nullable&lt;long&gt;
        /// type, so null is an allowed value here.
        /// </summary>
        [SMELongProperty(Label="AnzHaben", Nillable=true, Name="AnzHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> AnzHaben {
            get {
                return this._AnzHaben;
            }
            set {
                SetProperty(PropertyAnzHaben, ref this._AnzHaben, value);
            }
        }
        
        [SMELongProperty(Label="AnzSoll", Nillable=true, Name="AnzSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> AnzSoll {
            get {
                return this._AnzSoll;
            }
            set {
                SetProperty(PropertyAnzSoll, ref this._AnzSoll, value);
            }
        }
        
        [SMELongProperty(Label="AnzZahlungen", Nillable=true, Name="AnzZahlungen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> AnzZahlungen {
            get {
                return this._AnzZahlungen;
            }
            set {
                SetProperty(PropertyAnzZahlungen, ref this._AnzZahlungen, value);
            }
        }
        
        /// <summary>
        /// In every string property of this class, AverageLength is MaximumLength halved and
        /// rounded down. For example, 13 gives 6 here, 25 gives 12 for BankKto and 5 gives 2 for
        /// BankNr. A new string property should follow the same rule to stay consistent.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="BankId", Nillable=true, AverageLength=6, Name="BankId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankId {
            get {
                return this._BankId;
            }
            set {
                SetProperty(PropertyBankId, ref this._BankId, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=25, Label="BankKto", Nillable=true, AverageLength=12, Name="BankKto", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankKto {
            get {
                return this._BankKto;
            }
            set {
                SetProperty(PropertyBankKto, ref this._BankKto, value);
            }
        }
        
        /// <summary>
        /// BankNr, SteuerID and ZbID share the smallest declared length: MaximumLength 5 with
        /// AverageLength 2.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="BankNr", Nillable=true, AverageLength=2, Name="BankNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankNr {
            get {
                return this._BankNr;
            }
            set {
                SetProperty(PropertyBankNr, ref this._BankNr, value);
            }
        }
        
        /// <summary>
        /// SMEDoubleProperty declares a nullable double. A value assigned here is stored as given,
        /// and the getter returns it exactly as it was last set.
        /// </summary>
        [SMEDoubleProperty(Label="BetragFaktura", Nillable=true, Name="BetragFaktura", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragFaktura {
            get {
                return this._BetragFaktura;
            }
            set {
                SetProperty(PropertyBetragFaktura, ref this._BetragFaktura, value);
            }
        }
        
        /// <summary>
        /// The FW variant has the same attribute settings as its plain partner except for Name and
        /// Label, and it is stored in a separate field. Setting one leaves the other unchanged.
        /// </summary>
        [SMEDoubleProperty(Label="BetragFakturaFW", Nillable=true, Name="BetragFakturaFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragFakturaFW {
            get {
                return this._BetragFakturaFW;
            }
            set {
                SetProperty(PropertyBetragFakturaFW, ref this._BetragFakturaFW, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragHaben", Nillable=true, Name="BetragHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragHaben {
            get {
                return this._BetragHaben;
            }
            set {
                SetProperty(PropertyBetragHaben, ref this._BetragHaben, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragHabenFW", Nillable=true, Name="BetragHabenFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragHabenFW {
            get {
                return this._BetragHabenFW;
            }
            set {
                SetProperty(PropertyBetragHabenFW, ref this._BetragHabenFW, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragSoll", Nillable=true, Name="BetragSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragSoll {
            get {
                return this._BetragSoll;
            }
            set {
                SetProperty(PropertyBetragSoll, ref this._BetragSoll, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragSollFW", Nillable=true, Name="BetragSollFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> BetragSollFW {
            get {
                return this._BetragSollFW;
            }
            set {
                SetProperty(PropertyBetragSollFW, ref this._BetragSollFW, value);
            }
        }
        
        /// <summary>
        /// Code follows the halving rule with an odd maximum: MaximumLength 11 gives AverageLength
        /// 5.
        /// </summary>
        [SMEStringProperty(MaximumLength=11, Label="Code", Nillable=true, AverageLength=5, Name="Code", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Code {
            get {
                return this._Code;
            }
            set {
                SetProperty(PropertyCode, ref this._Code, value);
            }
        }
        
        /// <summary>
        /// SMEDateTimeProperty is applied to every Nullable&lt;System.DateTime&gt; property in this
        /// class: Datum, DatumCh, Faellig, FibuDatum, MahnDatum and ZahlDatum. Each has the same
        /// flags, so any of them can be sorted and filtered.
        /// </summary>
        [SMEDateTimeProperty(Label="Datum", Nillable=true, Name="Datum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> Datum {
            get {
                return this._Datum;
            }
            set {
                SetProperty(PropertyDatum, ref this._Datum, value);
            }
        }
        
        [SMEDateTimeProperty(Label="DatumCh", Nillable=true, Name="DatumCh", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> DatumCh {
            get {
                return this._DatumCh;
            }
            set {
                SetProperty(PropertyDatumCh, ref this._DatumCh, value);
            }
        }
        
        [SMEDateTimeProperty(Label="Faellig", Nillable=true, Name="Faellig", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> Faellig {
            get {
                return this._Faellig;
            }
            set {
                SetProperty(PropertyFaellig, ref this._Faellig, value);
            }
        }
        
        [SMEDateTimeProperty(Label="FibuDatum", Nillable=true, Name="FibuDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> FibuDatum {
            get {
                return this._FibuDatum;
            }
            set {
                SetProperty(PropertyFibuDatum, ref this._FibuDatum, value);
            }
        }
        
        [SMELongProperty(Label="GFNr", Nillable=true, Name="GFNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> GFNr {
            get {
                return this._GFNr;
            }
            set {
                SetProperty(PropertyGFNr, ref this._GFNr, value);
            }
        }
        
        /// <summary>
        /// IBAN has MaximumLength 35 and AverageLength 17, so 35 halved is 17.5, rounded down to
        /// 17.
        /// </summary>
        [SMEStringProperty(MaximumLength=35, Label="IBAN", Nillable=true, AverageLength=17, Name="IBAN", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string IBAN {
            get {
                return this._IBAN;
            }
            set {
                SetProperty(PropertyIBAN, ref this._IBAN, value);
            }
        }
        
        /// <summary>
        /// SMEBoolProperty with Nillable=true lets the flag take three states: true, false or null
        /// for not set. Callers reading it must handle null, not only true and false.
        /// </summary>
        [SMEBoolProperty(Label="IstFW", Nillable=true, Name="IstFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<bool> IstFW {
            get {
                return this._IstFW;
            }
            set {
                SetProperty(PropertyIstFW, ref this._IstFW, value);
            }
        }
        
        [SMEBoolProperty(Label="IstKredi", Nillable=true, Name="IstKredi", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<bool> IstKredi {
            get {
                return this._IstKredi;
            }
            set {
                SetProperty(PropertyIstKredi, ref this._IstKredi, value);
            }
        }
        
        [SMEDoubleProperty(Label="LzBetrag", Nillable=true, Name="LzBetrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> LzBetrag {
            get {
                return this._LzBetrag;
            }
            set {
                SetProperty(PropertyLzBetrag, ref this._LzBetrag, value);
            }
        }
        
        [SMEDoubleProperty(Label="LzSkonto", Nillable=true, Name="LzSkonto", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> LzSkonto {
            get {
                return this._LzSkonto;
            }
            set {
                SetProperty(PropertyLzSkonto, ref this._LzSkonto, value);
            }
        }
        
        [SMEDateTimeProperty(Label="MahnDatum", Nillable=true, Name="MahnDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> MahnDatum {
            get {
                return this._MahnDatum;
            }
            set {
                SetProperty(PropertyMahnDatum, ref this._MahnDatum, value);
            }
        }
        
        [SMELongProperty(Label="MahnStufe", Nillable=true, Name="MahnStufe", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> MahnStufe {
            get {
                return this._MahnStufe;
            }
            set {
                SetProperty(PropertyMahnStufe, ref this._MahnStufe, value);
            }
        }
        
        /// <summary>
        /// Unlike every other property, this attribute omits Nillable=true and sets IsMandatory and
        /// IsUniqueKey. The C# type is still a plain string, so nothing in this class prevents a
        /// null value from being assigned.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="OpNr", AverageLength=6, Name="OpNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string OpNr {
            get {
                return this._OpNr;
            }
            set {
                SetProperty(PropertyOpNr, ref this._OpNr, value);
            }
        }
        
        [SMELongProperty(Label="OpTyp", Nillable=true, Name="OpTyp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> OpTyp {
            get {
                return this._OpTyp;
            }
            set {
                SetProperty(PropertyOpTyp, ref this._OpTyp, value);
            }
        }
        
        [SMELongProperty(Label="RechnungsArt", Nillable=true, Name="RechnungsArt", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> RechnungsArt {
            get {
                return this._RechnungsArt;
            }
            set {
                SetProperty(PropertyRechnungsArt, ref this._RechnungsArt, value);
            }
        }
        
        [SMELongProperty(Label="PkNr", Nillable=true, Name="PkNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> PkNr {
            get {
                return this._PkNr;
            }
            set {
                SetProperty(PropertyPkNr, ref this._PkNr, value);
            }
        }
        
        /// <summary>
        /// Referenz uses MaximumLength 27 and AverageLength 13, again following the halving rule.
        /// </summary>
        [SMEStringProperty(MaximumLength=27, Label="Referenz", Nillable=true, AverageLength=13, Name="Referenz", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Referenz {
            get {
                return this._Referenz;
            }
            set {
                SetProperty(PropertyReferenz, ref this._Referenz, value);
            }
        }
        
        [SMEDoubleProperty(Label="Saldo", Nillable=true, Name="Saldo", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> Saldo {
            get {
                return this._Saldo;
            }
            set {
                SetProperty(PropertySaldo, ref this._Saldo, value);
            }
        }
        
        [SMEDoubleProperty(Label="SaldoFW", Nillable=true, Name="SaldoFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> SaldoFW {
            get {
                return this._SaldoFW;
            }
            set {
                SetProperty(PropertySaldoFW, ref this._SaldoFW, value);
            }
        }
        
        /// <summary>
        /// The getter returns Nullable&lt;short&gt;, so code that copies Status into a long-typed
        /// value elsewhere needs a widening conversion, while the reverse direction would need an
        /// explicit narrowing cast.
        /// </summary>
        [SMEShortProperty(Label="Status", Nillable=true, Name="Status", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<short> Status {
            get {
                return this._Status;
            }
            set {
                SetProperty(PropertyStatus, ref this._Status, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=5, Label="SteuerID", Nillable=true, AverageLength=2, Name="SteuerID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string SteuerID {
            get {
                return this._SteuerID;
            }
            set {
                SetProperty(PropertySteuerID, ref this._SteuerID, value);
            }
        }
        
        /// <summary>
        /// Text allows up to 31 characters by its metadata, giving AverageLength 15.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Text", Nillable=true, AverageLength=15, Name="Text", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Text {
            get {
                return this._Text;
            }
            set {
                SetProperty(PropertyText, ref this._Text, value);
            }
        }
        
        [SMEDoubleProperty(Label="Vortrag", Nillable=true, Name="Vortrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> Vortrag {
            get {
                return this._Vortrag;
            }
            set {
                SetProperty(PropertyVortrag, ref this._Vortrag, value);
            }
        }
        
        [SMEDoubleProperty(Label="VortragFW", Nillable=true, Name="VortragFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<double> VortragFW {
            get {
                return this._VortragFW;
            }
            set {
                SetProperty(PropertyVortragFW, ref this._VortragFW, value);
            }
        }
        
        /// <summary>
        /// Vorerfassen is one of the three nullable boolean properties, along with IstFW and
        /// IstKredi, and uses the same SetProperty route.
        /// </summary>
        [SMEBoolProperty(Label="Vorerfassen", Nillable=true, Name="Vorerfassen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<bool> Vorerfassen {
            get {
                return this._Vorerfassen;
            }
            set {
                SetProperty(PropertyVorerfassen, ref this._Vorerfassen, value);
            }
        }
        
        [SMEDateTimeProperty(Label="ZahlDatum", Nillable=true, Name="ZahlDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<System.DateTime> ZahlDatum {
            get {
                return this._ZahlDatum;
            }
            set {
                SetProperty(PropertyZahlDatum, ref this._ZahlDatum, value);
            }
        }
        
        /// <summary>
        /// Zahlungsart and ZahlungslaufNr are both Nullable&lt;long&gt; with identical attribute
        /// flags. Only their names and fields differ.
        /// </summary>
        [SMELongProperty(Label="Zahlungsart", Nillable=true, Name="Zahlungsart", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> Zahlungsart {
            get {
                return this._Zahlungsart;
            }
            set {
                SetProperty(PropertyZahlungsart, ref this._Zahlungsart, value);
            }
        }
        
        [SMELongProperty(Label="ZahlungslaufNr", Nillable=true, Name="ZahlungslaufNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual Nullable<long> ZahlungslaufNr {
            get {
                return this._ZahlungslaufNr;
            }
            set {
                SetProperty(PropertyZahlungslaufNr, ref this._ZahlungslaufNr, value);
            }
        }
        
        [SMEStringProperty(MaximumLength=5, Label="ZbID", Nillable=true, AverageLength=2, Name="ZbID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string ZbID {
            get {
                return this._ZbID;
            }
            set {
                SetProperty(PropertyZbID, ref this._ZbID, value);
            }
        }
        
        /// <summary>
        /// Mitarbeiter shares MaximumLength 13 and AverageLength 6 with AdrId, BankId and OpNr.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="Mitarbeiter", Nillable=true, AverageLength=6, Name="Mitarbeiter", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Mitarbeiter {
            get {
                return this._Mitarbeiter;
            }
            set {
                SetProperty(PropertyMitarbeiter, ref this._Mitarbeiter, value);
            }
        }
        
        /// <summary>
        /// Kontakt has the largest declared string length in this class: MaximumLength 40, with
        /// AverageLength 20 by the halving rule.
        /// </summary>
        [SMEStringProperty(MaximumLength=40, Label="Kontakt", Nillable=true, AverageLength=20, Name="Kontakt", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kontakt {
            get {
                return this._Kontakt;
            }
            set {
                // Last setter of the class. Like the others, it relies on PropertyKontakt matching
                // the Name in the attribute above.
                SetProperty(PropertyKontakt, ref this._Kontakt, value);
            }
        }
    }
}
