// 
// OP_KrediQuery.cs
// 
// Describes the entities and properties of the 'OP_Kredi' SData resource collection.
// 

namespace Sage.ch.Privolia.Feeds
{
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps this class to the 'OP_Kredi' XML type in the Privolia schema namespace, so the XmlType
    /// name and namespace must match what the feed publishes or entries will not deserialize into
    /// this class.
    /// </summary>
    [XmlType("OP_Kredi", Namespace="http://schemas.sage.com/ch/Privolia")]
    [Browsable(false)]
    public class OP_KrediFeedEntrySchema : FeedEntry
    {
        
        #region Property Constant
        
        /// <summary>
        /// Each constant holds the exact string that the matching setter passes to SetProperty, and
        /// that the matching SME attribute uses as both Name and Label. Renaming a property
        /// therefore means changing the constant and the attribute together. There are 45
        /// constants, one per public property, listed in the same order as the properties below.
        /// </summary>
        public const string PropertyAdrId = "AdrId";
        public const string PropertyAnzHaben = "AnzHaben";
        public const string PropertyAnzSoll = "AnzSoll";
        public const string PropertyAnzZahlungen = "AnzZahlungen";
        public const string PropertyBankId = "BankId";
        public const string PropertyBankKto = "BankKto";
        public const string PropertyBankNr = "BankNr";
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
        /// This is the name of the only property whose attribute marks it as mandatory and as the
        /// unique key, so it is the name under which the key of an entry is published.
        /// </summary>
        public const string PropertyOpNr = "OpNr";
        public const string PropertyOpTyp = "OpTyp";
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
        public const string PropertyMitarbeiter = "Mitarbeiter";
        /// <summary>
        /// This is the last constant. A new property needs its own constant, backing field and
        /// attributed property, all using the same name string, to follow the pattern of this
        /// class.
        /// </summary>
        public const string PropertyKontakt = "Kontakt";
        #endregion // Property Constant
        
        #region State Data (or Field Data)
        
        /// <summary>
        /// There is one backing field per property. The getters return these fields directly. The
        /// setters hand them by reference to SetProperty, and nothing else in this class assigns
        /// them. Value-type fields are nullable (long?, double?, DateTime?, bool?, short?), so an
        /// unset or nil value stays null instead of collapsing to 0, false or DateTime.MinValue.
        /// </summary>
        private string _AdrId;
        private long? _AnzHaben;
        private long? _AnzSoll;
        private long? _AnzZahlungen;
        private string _BankId;
        private string _BankKto;
        private string _BankNr;
        /// <summary>
        /// The double? amount fields come in pairs with and without the FW suffix. Each field is
        /// stored on its own, and nothing in this class keeps the two fields of a pair in step.
        /// </summary>
        private double? _BetragFaktura;
        private double? _BetragFakturaFW;
        private double? _BetragHaben;
        private double? _BetragHabenFW;
        private double? _BetragSoll;
        private double? _BetragSollFW;
        private string _Code;
        /// <summary>
        /// Six DateTime? fields hold the date properties. Null here means no date was supplied,
        /// which is different from any real date value.
        /// </summary>
        private DateTime? _Datum;
        private DateTime? _DatumCh;
        private DateTime? _Faellig;
        private DateTime? _FibuDatum;
        private long? _GFNr;
        private string _IBAN;
        private bool? _IstFW;
        private bool? _IstKredi;
        private double? _LzBetrag;
        private double? _LzSkonto;
        private DateTime? _MahnDatum;
        private long? _MahnStufe;
        /// <summary>
        /// This field backs the key property, yet it starts null like every other field. Its
        /// attribute declares it mandatory, but nothing in this class enforces that it receives a
        /// value.
        /// </summary>
        private string _OpNr;
        private long? _OpTyp;
        private long? _RechnungsArt;
        private long? _PkNr;
        private string _Referenz;
        private double? _Saldo;
        private double? _SaldoFW;
        /// <summary>
        /// This is the only short? field, so a Status value must fit in -32768..32767. Wider values
        /// cannot be stored here, unlike in the long? fields.
        /// </summary>
        private short? _Status;
        private string _SteuerID;
        private string _Text;
        private double? _Vortrag;
        private double? _VortragFW;
        private bool? _Vorerfassen;
        private DateTime? _ZahlDatum;
        private long? _Zahlungsart;
        private long? _ZahlungslaufNr;
        private string _ZbID;
        private string _Mitarbeiter;
        /// <summary>
        /// This is the last backing field, for Kontakt. Together with _AdrId it marks the range of
        /// 45 fields that mirror the 45 constants one for one.
        /// </summary>
        private string _Kontakt;
        #endregion // State Data (or Field Data)
        
        #region Constructor Logic
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when it reads
        /// entries. This one sets nothing, so a new instance reports every property as null until
        /// data is read in or assigned.
        /// </summary>
        public OP_KrediFeedEntrySchema()
        {
        }
        #endregion // Constructor Logic
        
        #region Public Instance Properties
        
        /// <summary>
        /// String properties declare MaximumLength and AverageLength. Throughout this class
        /// AverageLength is half of MaximumLength rounded down: 13 gives 6 here, 25 gives 12 for
        /// BankKto, and 35 gives 17 for IBAN. Every attribute in the class sets CanSort and
        /// CanFilter to true, and all but OpNr set Nillable=true.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="AdrId", Nillable=true, AverageLength=6, Name="AdrId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string AdrId
        {
            // The getter returns the stored field as it is, with no default, trimming or
            // conversion, so a property that was never set yields null.
            get
            {
                return _AdrId;
                    
            }
            // Every setter in this class has this same shape. It passes the name constant and a
            // reference to the field instead of assigning the field directly.
            set
            {
                // Routing through the inherited SetProperty means the base class receives each
                // assignment under the same name the attribute publishes. A setter that wrote
                // _AdrId directly would skip that call.
                this.SetProperty(PropertyAdrId, ref _AdrId, value);
            }
        }
        
        /// <summary>
        /// This is the first of the long? properties. SMELongProperty declares only the name,
        /// nillability and the sort and filter flags, with no range limits, so any long value or
        /// null is accepted here.
        /// </summary>
        [SMELongProperty(Label="AnzHaben", Nillable=true, Name="AnzHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? AnzHaben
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
        
        [SMELongProperty(Label="AnzSoll", Nillable=true, Name="AnzSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? AnzSoll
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
        /// This count, like AnzHaben and AnzSoll, is stored as given. The class does not compute it
        /// from any other property.
        /// </summary>
        [SMELongProperty(Label="AnzZahlungen", Nillable=true, Name="AnzZahlungen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? AnzZahlungen
        {
            get
            {
                return _AnzZahlungen;
                    
            }
            set
            {
                this.SetProperty(PropertyAnzZahlungen, ref _AnzZahlungen, value);
            }
        }
        
        /// <summary>
        /// BankId has the same 13/6 length metadata as AdrId, Mitarbeiter and OpNr.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="BankId", Nillable=true, AverageLength=6, Name="BankId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankId
        {
            get
            {
                return _BankId;
                    
            }
            set
            {
                this.SetProperty(PropertyBankId, ref _BankId, value);
            }
        }
        
        /// <summary>
        /// BankKto is bounded at 25 characters, with an average of 12 (25 / 2 = 12.5, rounded
        /// down).
        /// </summary>
        [SMEStringProperty(MaximumLength=25, Label="BankKto", Nillable=true, AverageLength=12, Name="BankKto", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankKto
        {
            get
            {
                return _BankKto;
                    
            }
            set
            {
                this.SetProperty(PropertyBankKto, ref _BankKto, value);
            }
        }
        
        /// <summary>
        /// BankNr has MaximumLength 5 and AverageLength 2 (5 / 2 = 2.5, rounded down), the same as
        /// SteuerID and ZbID. These three are the shortest string properties in this class.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="BankNr", Nillable=true, AverageLength=2, Name="BankNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string BankNr
        {
            get
            {
                return _BankNr;
                    
            }
            set
            {
                this.SetProperty(PropertyBankNr, ref _BankNr, value);
            }
        }
        
        /// <summary>
        /// This is the first double? amount. BetragFaktura, BetragHaben, BetragSoll, Saldo and
        /// Vortrag each have an FW partner, giving five pairs. A caller that changes one value of a
        /// pair must set the other itself if both are to match.
        /// </summary>
        [SMEDoubleProperty(Label="BetragFaktura", Nillable=true, Name="BetragFaktura", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragFaktura
        {
            get
            {
                return _BetragFaktura;
                    
            }
            set
            {
                this.SetProperty(PropertyBetragFaktura, ref _BetragFaktura, value);
            }
        }
        
        /// <summary>
        /// The FW partner of BetragFaktura has its own field and setter. Assigning one of the pair
        /// leaves the other unchanged.
        /// </summary>
        [SMEDoubleProperty(Label="BetragFakturaFW", Nillable=true, Name="BetragFakturaFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragFakturaFW
        {
            get
            {
                return _BetragFakturaFW;
                    
            }
            set
            {
                this.SetProperty(PropertyBetragFakturaFW, ref _BetragFakturaFW, value);
            }
        }
        
        [SMEDoubleProperty(Label="BetragHaben", Nillable=true, Name="BetragHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragHaben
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
        
        [SMEDoubleProperty(Label="BetragHabenFW", Nillable=true, Name="BetragHabenFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragHabenFW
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
        
        /// <summary>
        /// BetragSoll and its FW partner below are independent nullable doubles, just like the
        /// Haben pair above.
        /// </summary>
        [SMEDoubleProperty(Label="BetragSoll", Nillable=true, Name="BetragSoll", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragSoll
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
        
        [SMEDoubleProperty(Label="BetragSollFW", Nillable=true, Name="BetragSollFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? BetragSollFW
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
        /// The Code string is limited to 11 characters, with an average of 5 (11 / 2 = 5.5, rounded
        /// down).
        /// </summary>
        [SMEStringProperty(MaximumLength=11, Label="Code", Nillable=true, AverageLength=5, Name="Code", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Code
        {
            get
            {
                return _Code;
                    
            }
            set
            {
                this.SetProperty(PropertyCode, ref _Code, value);
            }
        }
        
        /// <summary>
        /// This is the first of the six DateTime? properties. SMEDateTimeProperty declares no
        /// format here, so this class adds nothing beyond the DateTime? type.
        /// </summary>
        [SMEDateTimeProperty(Label="Datum", Nillable=true, Name="Datum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? Datum
        {
            get
            {
                return _Datum;
                    
            }
            set
            {
                this.SetProperty(PropertyDatum, ref _Datum, value);
            }
        }
        
        [SMEDateTimeProperty(Label="DatumCh", Nillable=true, Name="DatumCh", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? DatumCh
        {
            get
            {
                return _DatumCh;
                    
            }
            set
            {
                this.SetProperty(PropertyDatumCh, ref _DatumCh, value);
            }
        }
        
        /// <summary>
        /// Faellig is a separate nullable date. Nothing in this class orders it relative to Datum
        /// or the other dates.
        /// </summary>
        [SMEDateTimeProperty(Label="Faellig", Nillable=true, Name="Faellig", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? Faellig
        {
            get
            {
                return _Faellig;
                    
            }
            set
            {
                this.SetProperty(PropertyFaellig, ref _Faellig, value);
            }
        }
        
        [SMEDateTimeProperty(Label="FibuDatum", Nillable=true, Name="FibuDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? FibuDatum
        {
            get
            {
                return _FibuDatum;
                    
            }
            set
            {
                this.SetProperty(PropertyFibuDatum, ref _FibuDatum, value);
            }
        }
        
        /// <summary>
        /// GFNr is a long? with no declared bounds, so null is distinct from 0.
        /// </summary>
        [SMELongProperty(Label="GFNr", Nillable=true, Name="GFNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? GFNr
        {
            get
            {
                return _GFNr;
                    
            }
            set
            {
                this.SetProperty(PropertyGFNr, ref _GFNr, value);
            }
        }
        
        /// <summary>
        /// IBAN is bounded at 35 characters, with an average of 17. The bound exists only as
        /// attribute metadata, and the setter itself performs no length or format check.
        /// </summary>
        [SMEStringProperty(MaximumLength=35, Label="IBAN", Nillable=true, AverageLength=17, Name="IBAN", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string IBAN
        {
            get
            {
                return _IBAN;
                    
            }
            set
            {
                this.SetProperty(PropertyIBAN, ref _IBAN, value);
            }
        }
        
        /// <summary>
        /// This is the first of the three bool? properties, together with IstKredi and Vorerfassen.
        /// Each one can be true, false or null, so code that reads it must handle the null case
        /// rather than treating it as false.
        /// </summary>
        [SMEBoolProperty(Label="IstFW", Nillable=true, Name="IstFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual bool? IstFW
        {
            get
            {
                return _IstFW;
                    
            }
            set
            {
                this.SetProperty(PropertyIstFW, ref _IstFW, value);
            }
        }
        
        [SMEBoolProperty(Label="IstKredi", Nillable=true, Name="IstKredi", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual bool? IstKredi
        {
            get
            {
                return _IstKredi;
                    
            }
            set
            {
                this.SetProperty(PropertyIstKredi, ref _IstKredi, value);
            }
        }
        
        [SMEDoubleProperty(Label="LzBetrag", Nillable=true, Name="LzBetrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? LzBetrag
        {
            get
            {
                return _LzBetrag;
                    
            }
            set
            {
                this.SetProperty(PropertyLzBetrag, ref _LzBetrag, value);
            }
        }
        
        [SMEDoubleProperty(Label="LzSkonto", Nillable=true, Name="LzSkonto", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? LzSkonto
        {
            get
            {
                return _LzSkonto;
                    
            }
            set
            {
                this.SetProperty(PropertyLzSkonto, ref _LzSkonto, value);
            }
        }
        
        /// <summary>
        /// MahnDatum and MahnStufe below are stored independently. Setting one does not set or
        /// clear the other.
        /// </summary>
        [SMEDateTimeProperty(Label="MahnDatum", Nillable=true, Name="MahnDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? MahnDatum
        {
            get
            {
                return _MahnDatum;
                    
            }
            set
            {
                this.SetProperty(PropertyMahnDatum, ref _MahnDatum, value);
            }
        }
        
        [SMELongProperty(Label="MahnStufe", Nillable=true, Name="MahnStufe", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? MahnStufe
        {
            get
            {
                return _MahnStufe;
                    
            }
            set
            {
                this.SetProperty(PropertyMahnStufe, ref _MahnStufe, value);
            }
        }
        
        /// <summary>
        /// This is the only attribute without Nillable=true and the only one with IsMandatory and
        /// IsUniqueKey, which makes OpNr the key in the published schema. Its limit of 13 with an
        /// average of 6 matches AdrId. Changing these flags changes what the schema says about
        /// identifying an entry.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="OpNr", AverageLength=6, Name="OpNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string OpNr
        {
            get
            {
                return _OpNr;
                    
            }
            set
            {
                this.SetProperty(PropertyOpNr, ref _OpNr, value);
            }
        }
        
        /// <summary>
        /// OpTyp is held as a long? code. This class attaches no meaning to its values and performs
        /// no range check.
        /// </summary>
        [SMELongProperty(Label="OpTyp", Nillable=true, Name="OpTyp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? OpTyp
        {
            get
            {
                return _OpTyp;
                    
            }
            set
            {
                this.SetProperty(PropertyOpTyp, ref _OpTyp, value);
            }
        }
        
        [SMELongProperty(Label="RechnungsArt", Nillable=true, Name="RechnungsArt", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? RechnungsArt
        {
            get
            {
                return _RechnungsArt;
                    
            }
            set
            {
                this.SetProperty(PropertyRechnungsArt, ref _RechnungsArt, value);
            }
        }
        
        /// <summary>
        /// PkNr is a plain nullable long, sortable and filterable like every other property.
        /// </summary>
        [SMELongProperty(Label="PkNr", Nillable=true, Name="PkNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? PkNr
        {
            get
            {
                return _PkNr;
                    
            }
            set
            {
                this.SetProperty(PropertyPkNr, ref _PkNr, value);
            }
        }
        
        /// <summary>
        /// Referenz is bounded at 27 characters, with an average of 13 (27 / 2 = 13.5, rounded
        /// down).
        /// </summary>
        [SMEStringProperty(MaximumLength=27, Label="Referenz", Nillable=true, AverageLength=13, Name="Referenz", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Referenz
        {
            get
            {
                return _Referenz;
                    
            }
            set
            {
                this.SetProperty(PropertyReferenz, ref _Referenz, value);
            }
        }
        
        /// <summary>
        /// Saldo is stored as supplied. This class does not derive it from BetragSoll, BetragHaben
        /// or Vortrag.
        /// </summary>
        [SMEDoubleProperty(Label="Saldo", Nillable=true, Name="Saldo", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? Saldo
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
        
        [SMEDoubleProperty(Label="SaldoFW", Nillable=true, Name="SaldoFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? SaldoFW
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
        /// This is the only SMEShortProperty in the class. It matches the short? field, so the
        /// declared type and the stored type stay aligned.
        /// </summary>
        [SMEShortProperty(Label="Status", Nillable=true, Name="Status", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual short? Status
        {
            get
            {
                return _Status;
                    
            }
            set
            {
                this.SetProperty(PropertyStatus, ref _Status, value);
            }
        }
        
        /// <summary>
        /// SteuerID shares the 5/2 length metadata with BankNr and ZbID.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="SteuerID", Nillable=true, AverageLength=2, Name="SteuerID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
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
        
        /// <summary>
        /// The Text string is bounded at 31 characters, with an average of 15 (31 / 2 = 15.5,
        /// rounded down).
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Text", Nillable=true, AverageLength=15, Name="Text", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Text
        {
            get
            {
                return _Text;
                    
            }
            set
            {
                this.SetProperty(PropertyText, ref _Text, value);
            }
        }
        
        [SMEDoubleProperty(Label="Vortrag", Nillable=true, Name="Vortrag", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? Vortrag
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
        
        /// <summary>
        /// This is the last of the five FW pairs. Like the others, it is set independently of its
        /// partner Vortrag.
        /// </summary>
        [SMEDoubleProperty(Label="VortragFW", Nillable=true, Name="VortragFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual double? VortragFW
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
        
        /// <summary>
        /// This is the third and last bool? property. Null here is kept apart from false.
        /// </summary>
        [SMEBoolProperty(Label="Vorerfassen", Nillable=true, Name="Vorerfassen", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual bool? Vorerfassen
        {
            get
            {
                return _Vorerfassen;
                    
            }
            set
            {
                this.SetProperty(PropertyVorerfassen, ref _Vorerfassen, value);
            }
        }
        
        /// <summary>
        /// ZahlDatum is the last of the six nullable dates.
        /// </summary>
        [SMEDateTimeProperty(Label="ZahlDatum", Nillable=true, Name="ZahlDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual DateTime? ZahlDatum
        {
            get
            {
                return _ZahlDatum;
                    
            }
            set
            {
                this.SetProperty(PropertyZahlDatum, ref _ZahlDatum, value);
            }
        }
        
        [SMELongProperty(Label="Zahlungsart", Nillable=true, Name="Zahlungsart", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? Zahlungsart
        {
            get
            {
                return _Zahlungsart;
                    
            }
            set
            {
                this.SetProperty(PropertyZahlungsart, ref _Zahlungsart, value);
            }
        }
        
        /// <summary>
        /// ZahlungslaufNr is a long? with no bounds, so an entry that has no value keeps null here.
        /// </summary>
        [SMELongProperty(Label="ZahlungslaufNr", Nillable=true, Name="ZahlungslaufNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual long? ZahlungslaufNr
        {
            get
            {
                return _ZahlungslaufNr;
                    
            }
            set
            {
                this.SetProperty(PropertyZahlungslaufNr, ref _ZahlungslaufNr, value);
            }
        }
        
        /// <summary>
        /// ZbID has the 5/2 length metadata, the same as BankNr and SteuerID.
        /// </summary>
        [SMEStringProperty(MaximumLength=5, Label="ZbID", Nillable=true, AverageLength=2, Name="ZbID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string ZbID
        {
            get
            {
                return _ZbID;
                    
            }
            set
            {
                this.SetProperty(PropertyZbID, ref _ZbID, value);
            }
        }
        
        /// <summary>
        /// Mitarbeiter has the 13/6 length metadata, the same as AdrId, BankId and OpNr.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="Mitarbeiter", Nillable=true, AverageLength=6, Name="Mitarbeiter", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Mitarbeiter
        {
            get
            {
                return _Mitarbeiter;
                    
            }
            set
            {
                this.SetProperty(PropertyMitarbeiter, ref _Mitarbeiter, value);
            }
        }
        
        /// <summary>
        /// Kontakt has the largest string limit in this class: 40 characters, with an average of 20
        /// (40 / 2 = 20).
        /// </summary>
        [SMEStringProperty(MaximumLength=40, Label="Kontakt", Nillable=true, AverageLength=20, Name="Kontakt", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kontakt
        {
            get
            {
                // Like every getter here, this one returns null when Kontakt was never set or was
                // set to null.
                return _Kontakt;
                    
            }
            set
            {
                // This is the last setter. It uses the same SetProperty pattern with
                // PropertyKontakt, so the name that the base class receives matches Name="Kontakt"
                // in the attribute.
                this.SetProperty(PropertyKontakt, ref _Kontakt, value);
            }
        }
        #endregion // Public Instance Properties
    }
}
