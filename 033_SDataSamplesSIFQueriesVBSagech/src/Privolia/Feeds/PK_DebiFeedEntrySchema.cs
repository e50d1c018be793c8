/*
 * Holds one PK_Debi record as a syndication feed entry, with 46 values each kept in a private
 * backing field behind a virtual property. Every getter returns its field as it stands. Every
 * setter passes the matching name constant and a reference to the field to the inherited
 * SetProperty instead of writing the field itself. Attributes on each property carry that value's
 * metadata: its name, namespace, sort and filter flags, whether it may be nil and, for strings,
 * average and maximum lengths. The class attributes name the XML type PK_Debi and mark the class
 * as not browsable for designers. PkNr alone is non-nullable, mandatory and marked as the unique
 * key, while every other property is nullable and marked Nillable.
 */
using System;
using System.Xml.Serialization;
namespace Sage.ch.Privolia.Feeds
{
   /// <summary>Represents a strongly typed instance of PK_Debi</summary>
   [System.Xml.Serialization.XmlType("PK_Debi", Namespace="http://schemas.sage.com/ch/Privolia")]
   [System.ComponentModel.Browsable(false)]
   public class PK_DebiFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry
   {
        /// <summary>Instantiates a new PK_DebiFeedEntrySchema</summary>
        public PK_DebiFeedEntrySchema() { }
        
        // property names
        public const string PropertyAdressID = "AdressID";
        /// <summary>
        /// These constants are the names the setters pass to SetProperty. Each string is identical
        /// to its property's name and to the Name and Label in that property's attribute, so
        /// renaming a property means changing the constant's name, its value and the attribute
        /// together to keep them matching. Because these are const, each value is compiled into any
        /// assembly that reads it, so changing one also means rebuilding those callers.
        /// </summary>
        public const string PropertyAnzHaben = "AnzHaben";
        public const string PropertyAnzOP = "AnzOP";
        public const string PropertyAnzSoll = "AnzSoll";
        public const string PropertyBankId = "BankId";
        public const string PropertyBankKto = "BankKto";
        public const string PropertyBankNr = "BankNr";
        public const string PropertyBankverbindung = "Bankverbindung";
        public const string PropertyBereinigtPer = "BereinigtPer";
        public const string PropertyBetragHaben = "BetragHaben";
        public const string PropertyBetragHabenFW = "BetragHabenFW";
        public const string PropertyBetragSoll = "BetragSoll";
        public const string PropertyBetragSollFW = "BetragSollFW";
        public const string PropertyBezeichnung = "Bezeichnung";
        public const string PropertyBudget = "Budget";
        public const string PropertyCode = "Code";
        public const string PropertyDatumCh = "DatumCh";
        public const string PropertyDruckInfo = "DruckInfo";
        public const string PropertyEbppId = "EbppId";
        public const string PropertyEgIdent = "EgIdent";
        public const string PropertyGKontoNr = "GKontoNr";
        public const string PropertyIBAN = "IBAN";
        public const string PropertyIstEinmalKunde = "IstEinmalKunde";
        public const string PropertyIstFW = "IstFW";
        public const string PropertyIstKredi = "IstKredi";
        public const string PropertyKontaktPerson = "KontaktPerson";
        public const string PropertyKontaktTelefon = "KontaktTelefon";
        public const string PropertyKontoNr = "KontoNr";
        public const string PropertyKreditlimite = "Kreditlimite";
        public const string PropertyKundenNr = "KundenNr";
        public const string PropertyKurzname = "Kurzname";
        public const string PropertyMahngebuehrlock = "Mahngebuehrlock";
        public const string PropertyMahnlock = "Mahnlock";
        public const string PropertyPkIndex = "PkIndex";
        public const string PropertyPkNr = "PkNr";
        public const string PropertySaldo = "Saldo";
        public const string PropertySaldoFW = "SaldoFW";
        public const string PropertyUmsatz = "Umsatz";
        public const string PropertyUmsatz1 = "Umsatz1";
        public const string PropertyUmsatz2 = "Umsatz2";
        public const string PropertyVKontoNr = "VKontoNr";
        /// <summary>
        /// RechnungsArt sits after VKontoNr rather than in alphabetical order, both here and among
        /// the properties below. Nothing in this class depends on the order of its members.
        /// </summary>
        public const string PropertyRechnungsArt = "RechnungsArt";
        public const string PropertyVortrag = "Vortrag";
        public const string PropertyVortragFW = "VortragFW";
        public const string PropertyZahlungsart = "Zahlungsart";
        public const string PropertyZahlungsbedingung = "Zahlungsbedingung";

        /// <summary>
        /// Until a value is set, this field is null and the getter returns null. The attribute's
        /// AverageLength of 6 and MaximumLength of 13 are metadata only: neither accessor here
        /// measures the string, so a longer value reaches SetProperty unchanged.
        /// </summary>
        private string _AdressID;
        /// <summary>Gets/sets the AdressID</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="AdressID", CanSort=true, CanFilter=true, Name="AdressID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string AdressID
        {
            // Returns the field directly, with no lazy loading and no default substituted, so a
            // value that was never set reads as null.
            get
            {
                return _AdressID;
            }
            // The property is virtual, so an override in a derived class that does not call this
            // setter also skips the SetProperty call for this value.
            set
            {
                // The field is passed by reference so that SetProperty can write it. This setter
                // never assigns _AdressID itself, so what a write actually does is decided in the
                // base class.
                SetProperty(PropertyAdressID, ref _AdressID, value);
            }
        }

        /// <summary>
        /// A nullable long, so null means no value was given, and that is also what a new instance
        /// holds. Its SMELongPropertyAttribute has no length settings, only the sort, filter and
        /// nil flags.
        /// </summary>
        private long? _AnzHaben;
        /// <summary>Gets/sets the AnzHaben</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="AnzHaben", CanSort=true, CanFilter=true, Name="AnzHaben", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? AnzHaben
        {
            get
            {
                return _AnzHaben;
            }
            set
            {
                // Like every setter here, this one passes the name constant first and the field by
                // reference second. Pairing this field with another property's constant would hand
                // SetProperty the wrong name for the value being written.
                SetProperty(PropertyAnzHaben, ref _AnzHaben, value);
            }
        }

        /// <summary>
        /// A nullable long like AnzHaben, kept in its own field, so reading it never touches any
        /// other count.
        /// </summary>
        private long? _AnzOP;
        /// <summary>Gets/sets the AnzOP</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="AnzOP", CanSort=true, CanFilter=true, Name="AnzOP", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? AnzOP
        {
            get
            {
                return _AnzOP;
            }
            set
            {
                SetProperty(PropertyAnzOP, ref _AnzOP, value);
            }
        }

        /// <summary>
        /// Same shape as AnzHaben and AnzOP: a nullable long whose getter returns null while
        /// nothing has been assigned.
        /// </summary>
        private long? _AnzSoll;
        /// <summary>Gets/sets the AnzSoll</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="AnzSoll", CanSort=true, CanFilter=true, Name="AnzSoll", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? AnzSoll
        {
            get
            {
                return _AnzSoll;
            }
            set
            {
                SetProperty(PropertyAnzSoll, ref _AnzSoll, value);
            }
        }

        /// <summary>
        /// The string limits here match AdressID's: AverageLength 6 and MaximumLength 13.
        /// </summary>
        private string _BankId;
        /// <summary>Gets/sets the BankId</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="BankId", CanSort=true, CanFilter=true, Name="BankId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                SetProperty(PropertyBankId, ref _BankId, value);
            }
        }

        /// <summary>
        /// In every string attribute in this class, MaximumLength equals twice AverageLength plus
        /// one. Here AverageLength 12 gives 2 × 12 + 1 = 25, the same limits KundenNr has.
        /// </summary>
        private string _BankKto;
        /// <summary>Gets/sets the BankKto</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="BankKto", CanSort=true, CanFilter=true, Name="BankKto", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=12, Nillable=true, MaximumLength=25)]
        public virtual string BankKto
        {
            get
            {
                return _BankKto;
            }
            set
            {
                SetProperty(PropertyBankKto, ref _BankKto, value);
            }
        }

        /// <summary>
        /// Together with Zahlungsbedingung, this has the smallest string limits in the class:
        /// AverageLength 2, so MaximumLength is 2 × 2 + 1 = 5.
        /// </summary>
        private string _BankNr;
        /// <summary>Gets/sets the BankNr</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="BankNr", CanSort=true, CanFilter=true, Name="BankNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=2, Nillable=true, MaximumLength=5)]
        public virtual string BankNr
        {
            get
            {
                return _BankNr;
            }
            set
            {
                SetProperty(PropertyBankNr, ref _BankNr, value);
            }
        }

        /// <summary>
        /// A string with limits 6 and 13, stored separately from BankId, BankKto and BankNr. No
        /// accessor here reads or updates those other values when this one changes.
        /// </summary>
        private string _Bankverbindung;
        /// <summary>Gets/sets the Bankverbindung</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Bankverbindung", CanSort=true, CanFilter=true, Name="Bankverbindung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string Bankverbindung
        {
            get
            {
                return _Bankverbindung;
            }
            set
            {
                SetProperty(PropertyBankverbindung, ref _Bankverbindung, value);
            }
        }

        /// <summary>
        /// A nullable DateTime. The getter hands back the stored field as it is, and this class
        /// does no conversion between local and UTC time.
        /// </summary>
        private DateTime? _BereinigtPer;
        /// <summary>Gets/sets the BereinigtPer</summary>
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="BereinigtPer", CanSort=true, CanFilter=true, Name="BereinigtPer", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual DateTime? BereinigtPer
        {
            get
            {
                return _BereinigtPer;
            }
            set
            {
                SetProperty(PropertyBereinigtPer, ref _BereinigtPer, value);
            }
        }

        /// <summary>
        /// A nullable double, so null and 0 are different states: null means no amount was given,
        /// while 0 is an amount of zero. The same holds for every double? property below.
        /// </summary>
        private double? _BetragHaben;
        /// <summary>Gets/sets the BetragHaben</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragHaben", CanSort=true, CanFilter=true, Name="BetragHaben", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? BetragHaben
        {
            get
            {
                return _BetragHaben;
            }
            set
            {
                SetProperty(PropertyBetragHaben, ref _BetragHaben, value);
            }
        }

        /// <summary>
        /// Kept in its own field, apart from BetragHaben. Setting one does not change the other
        /// anywhere in this class.
        /// </summary>
        private double? _BetragHabenFW;
        /// <summary>Gets/sets the BetragHabenFW</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragHabenFW", CanSort=true, CanFilter=true, Name="BetragHabenFW", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? BetragHabenFW
        {
            get
            {
                return _BetragHabenFW;
            }
            set
            {
                SetProperty(PropertyBetragHabenFW, ref _BetragHabenFW, value);
            }
        }

        /// <summary>
        /// A nullable double, stored independently of BetragSoll's FW counterpart and of the Haben
        /// amounts above.
        /// </summary>
        private double? _BetragSoll;
        /// <summary>Gets/sets the BetragSoll</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragSoll", CanSort=true, CanFilter=true, Name="BetragSoll", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? BetragSoll
        {
            get
            {
                return _BetragSoll;
            }
            set
            {
                SetProperty(PropertyBetragSoll, ref _BetragSoll, value);
            }
        }

        /// <summary>
        /// A separate nullable double. No accessor here derives it from BetragSoll or keeps the two
        /// in any fixed relation.
        /// </summary>
        private double? _BetragSollFW;
        /// <summary>Gets/sets the BetragSollFW</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragSollFW", CanSort=true, CanFilter=true, Name="BetragSollFW", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? BetragSollFW
        {
            get
            {
                return _BetragSollFW;
            }
            set
            {
                SetProperty(PropertyBetragSollFW, ref _BetragSollFW, value);
            }
        }

        /// <summary>
        /// This has the largest string limits in the class: AverageLength 20, so MaximumLength is 2
        /// × 20 + 1 = 41.
        /// </summary>
        private string _Bezeichnung;
        /// <summary>Gets/sets the Bezeichnung</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Bezeichnung", CanSort=true, CanFilter=true, Name="Bezeichnung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=20, Nillable=true, MaximumLength=41)]
        public virtual string Bezeichnung
        {
            get
            {
                return _Bezeichnung;
            }
            set
            {
                SetProperty(PropertyBezeichnung, ref _Bezeichnung, value);
            }
        }

        /// <summary>
        /// A nullable double that, like the other amounts, the getter returns without rounding or
        /// defaulting.
        /// </summary>
        private double? _Budget;
        /// <summary>Gets/sets the Budget</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Budget", CanSort=true, CanFilter=true, Name="Budget", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Budget
        {
            get
            {
                return _Budget;
            }
            set
            {
                SetProperty(PropertyBudget, ref _Budget, value);
            }
        }

        /// <summary>
        /// AverageLength 4 gives MaximumLength 9, following the same 2n + 1 relation as the other
        /// strings.
        /// </summary>
        private string _Code;
        /// <summary>Gets/sets the Code</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Code", CanSort=true, CanFilter=true, Name="Code", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=4, Nillable=true, MaximumLength=9)]
        public virtual string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                SetProperty(PropertyCode, ref _Code, value);
            }
        }

        /// <summary>
        /// A second nullable DateTime alongside BereinigtPer. As there, the getter returns the
        /// stored field without any conversion.
        /// </summary>
        private DateTime? _DatumCh;
        /// <summary>Gets/sets the DatumCh</summary>
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="DatumCh", CanSort=true, CanFilter=true, Name="DatumCh", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual DateTime? DatumCh
        {
            get
            {
                return _DatumCh;
            }
            set
            {
                SetProperty(PropertyDatumCh, ref _DatumCh, value);
            }
        }

        /// <summary>
        /// Held as a nullable long rather than a string, so any value given is a whole number
        /// within the range of long, and null clears it.
        /// </summary>
        private long? _DruckInfo;
        /// <summary>Gets/sets the DruckInfo</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="DruckInfo", CanSort=true, CanFilter=true, Name="DruckInfo", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? DruckInfo
        {
            get
            {
                return _DruckInfo;
            }
            set
            {
                SetProperty(PropertyDruckInfo, ref _DruckInfo, value);
            }
        }

        /// <summary>
        /// String limits are AverageLength 10 and MaximumLength 2 × 10 + 1 = 21, the same as
        /// KontaktTelefon.
        /// </summary>
        private string _EbppId;
        /// <summary>Gets/sets the EbppId</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="EbppId", CanSort=true, CanFilter=true, Name="EbppId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=10, Nillable=true, MaximumLength=21)]
        public virtual string EbppId
        {
            get
            {
                return _EbppId;
            }
            set
            {
                SetProperty(PropertyEbppId, ref _EbppId, value);
            }
        }

        /// <summary>
        /// AverageLength 7 gives MaximumLength 15 under the 2n + 1 relation the string attributes
        /// share.
        /// </summary>
        private string _EgIdent;
        /// <summary>Gets/sets the EgIdent</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="EgIdent", CanSort=true, CanFilter=true, Name="EgIdent", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=7, Nillable=true, MaximumLength=15)]
        public virtual string EgIdent
        {
            get
            {
                return _EgIdent;
            }
            set
            {
                SetProperty(PropertyEgIdent, ref _EgIdent, value);
            }
        }

        /// <summary>
        /// A string with limits 6 and 13, the same as KontoNr and VKontoNr. Each of the three has
        /// its own field, and nothing here links them.
        /// </summary>
        private string _GKontoNr;
        /// <summary>Gets/sets the GKontoNr</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="GKontoNr", CanSort=true, CanFilter=true, Name="GKontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string GKontoNr
        {
            get
            {
                return _GKontoNr;
            }
            set
            {
                SetProperty(PropertyGKontoNr, ref _GKontoNr, value);
            }
        }

        /// <summary>
        /// AverageLength 17 and MaximumLength 35. The value is stored exactly as given, and this
        /// class does no format or check-digit validation.
        /// </summary>
        private string _IBAN;
        /// <summary>Gets/sets the IBAN</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="IBAN", CanSort=true, CanFilter=true, Name="IBAN", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=17, Nillable=true, MaximumLength=35)]
        public virtual string IBAN
        {
            get
            {
                return _IBAN;
            }
            set
            {
                SetProperty(PropertyIBAN, ref _IBAN, value);
            }
        }

        /// <summary>
        /// A bool? has three states: true, false and null, where null means no value. For example,
        /// when the value is null, IstEinmalKunde == true is false but IstEinmalKunde != false is
        /// true, so callers must decide explicitly how to treat null.
        /// </summary>
        private bool? _IstEinmalKunde;
        /// <summary>Gets/sets the IstEinmalKunde</summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstEinmalKunde", CanSort=true, CanFilter=true, Name="IstEinmalKunde", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual bool? IstEinmalKunde
        {
            get
            {
                return _IstEinmalKunde;
            }
            set
            {
                SetProperty(PropertyIstEinmalKunde, ref _IstEinmalKunde, value);
            }
        }

        /// <summary>
        /// Another three-state bool?. Reading .Value while this is null throws
        /// InvalidOperationException, so use GetValueOrDefault() or test HasValue first.
        /// </summary>
        private bool? _IstFW;
        /// <summary>Gets/sets the IstFW</summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstFW", CanSort=true, CanFilter=true, Name="IstFW", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual bool? IstFW
        {
            get
            {
                return _IstFW;
            }
            set
            {
                SetProperty(PropertyIstFW, ref _IstFW, value);
            }
        }

        /// <summary>
        /// A three-state bool? like IstEinmalKunde and IstFW, stored independently of both.
        /// </summary>
        private bool? _IstKredi;
        /// <summary>Gets/sets the IstKredi</summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstKredi", CanSort=true, CanFilter=true, Name="IstKredi", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual bool? IstKredi
        {
            get
            {
                return _IstKredi;
            }
            set
            {
                SetProperty(PropertyIstKredi, ref _IstKredi, value);
            }
        }

        /// <summary>
        /// AverageLength 15 gives MaximumLength 2 × 15 + 1 = 31.
        /// </summary>
        private string _KontaktPerson;
        /// <summary>Gets/sets the KontaktPerson</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="KontaktPerson", CanSort=true, CanFilter=true, Name="KontaktPerson", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=15, Nillable=true, MaximumLength=31)]
        public virtual string KontaktPerson
        {
            get
            {
                return _KontaktPerson;
            }
            set
            {
                SetProperty(PropertyKontaktPerson, ref _KontaktPerson, value);
            }
        }

        /// <summary>
        /// Stored as a string with limits 10 and 21, so leading zeros and symbols are kept exactly
        /// as they were entered.
        /// </summary>
        private string _KontaktTelefon;
        /// <summary>Gets/sets the KontaktTelefon</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="KontaktTelefon", CanSort=true, CanFilter=true, Name="KontaktTelefon", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=10, Nillable=true, MaximumLength=21)]
        public virtual string KontaktTelefon
        {
            get
            {
                return _KontaktTelefon;
            }
            set
            {
                SetProperty(PropertyKontaktTelefon, ref _KontaktTelefon, value);
            }
        }

        /// <summary>
        /// Held as text rather than as a number, so an ordinal string comparison orders "100"
        /// before "20". Its limits are 6 and 13.
        /// </summary>
        private string _KontoNr;
        /// <summary>Gets/sets the KontoNr</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="KontoNr", CanSort=true, CanFilter=true, Name="KontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string KontoNr
        {
            get
            {
                return _KontoNr;
            }
            set
            {
                SetProperty(PropertyKontoNr, ref _KontoNr, value);
            }
        }

        /// <summary>
        /// A nullable double, kept in its own field. No accessor here compares it with Saldo or any
        /// other amount.
        /// </summary>
        private double? _Kreditlimite;
        /// <summary>Gets/sets the Kreditlimite</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Kreditlimite", CanSort=true, CanFilter=true, Name="Kreditlimite", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Kreditlimite
        {
            get
            {
                return _Kreditlimite;
            }
            set
            {
                SetProperty(PropertyKreditlimite, ref _Kreditlimite, value);
            }
        }

        /// <summary>
        /// Limits 12 and 25, matching BankKto.
        /// </summary>
        private string _KundenNr;
        /// <summary>Gets/sets the KundenNr</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="KundenNr", CanSort=true, CanFilter=true, Name="KundenNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=12, Nillable=true, MaximumLength=25)]
        public virtual string KundenNr
        {
            get
            {
                return _KundenNr;
            }
            set
            {
                SetProperty(PropertyKundenNr, ref _KundenNr, value);
            }
        }

        /// <summary>
        /// AverageLength 5 gives MaximumLength 2 × 5 + 1 = 11.
        /// </summary>
        private string _Kurzname;
        /// <summary>Gets/sets the Kurzname</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Kurzname", CanSort=true, CanFilter=true, Name="Kurzname", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=5, Nillable=true, MaximumLength=11)]
        public virtual string Kurzname
        {
            get
            {
                return _Kurzname;
            }
            set
            {
                SetProperty(PropertyKurzname, ref _Kurzname, value);
            }
        }

        /// <summary>
        /// Typed as long? rather than bool?, so it can hold any whole number or null. Nothing in
        /// this class narrows that range.
        /// </summary>
        private long? _Mahngebuehrlock;
        /// <summary>Gets/sets the Mahngebuehrlock</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Mahngebuehrlock", CanSort=true, CanFilter=true, Name="Mahngebuehrlock", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? Mahngebuehrlock
        {
            get
            {
                return _Mahngebuehrlock;
            }
            set
            {
                SetProperty(PropertyMahngebuehrlock, ref _Mahngebuehrlock, value);
            }
        }

        /// <summary>
        /// Also a nullable long with no range check in either accessor, stored separately from
        /// Mahngebuehrlock.
        /// </summary>
        private long? _Mahnlock;
        /// <summary>Gets/sets the Mahnlock</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Mahnlock", CanSort=true, CanFilter=true, Name="Mahnlock", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? Mahnlock
        {
            get
            {
                return _Mahnlock;
            }
            set
            {
                SetProperty(PropertyMahnlock, ref _Mahnlock, value);
            }
        }

        /// <summary>
        /// A string with limits 8 and 17, stored apart from PkNr. Unlike PkNr, its attribute marks
        /// it neither mandatory nor as a key.
        /// </summary>
        private string _PkIndex;
        /// <summary>Gets/sets the PkIndex</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="PkIndex", CanSort=true, CanFilter=true, Name="PkIndex", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=8, Nillable=true, MaximumLength=17)]
        public virtual string PkIndex
        {
            get
            {
                return _PkIndex;
            }
            set
            {
                SetProperty(PropertyPkIndex, ref _PkIndex, value);
            }
        }

        /// <summary>
        /// The only non-nullable field, so it cannot be cleared to null, and a new instance holds
        /// long's default until a value is set. Its attribute alone sets IsMandatory and
        /// IsUniqueKey and omits Nillable, which marks PkNr as the record's key.
        /// </summary>
        private long _PkNr;
        /// <summary>Gets/sets the PkNr</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="PkNr", IsMandatory=true, CanSort=true, CanFilter=true, IsUniqueKey=true, Name="PkNr", Namespace="http://schemas.sage.com/ch/Privolia")]
        public virtual long PkNr
        {
            get
            {
                return _PkNr;
            }
            set
            {
                // SetProperty is called here with a ref long, and elsewhere with ref string,
                // long?, double?, bool? and DateTime?, so it accepts every one of these field
                // types.
                SetProperty(PropertyPkNr, ref _PkNr, value);
            }
        }

        /// <summary>
        /// A nullable double. The getter returns null rather than 0 when no value has been given.
        /// </summary>
        private double? _Saldo;
        /// <summary>Gets/sets the Saldo</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Saldo", CanSort=true, CanFilter=true, Name="Saldo", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Saldo
        {
            get
            {
                return _Saldo;
            }
            set
            {
                SetProperty(PropertySaldo, ref _Saldo, value);
            }
        }

        /// <summary>
        /// Stored separately from Saldo. Nothing in this class computes one from the other.
        /// </summary>
        private double? _SaldoFW;
        /// <summary>Gets/sets the SaldoFW</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="SaldoFW", CanSort=true, CanFilter=true, Name="SaldoFW", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? SaldoFW
        {
            get
            {
                return _SaldoFW;
            }
            set
            {
                SetProperty(PropertySaldoFW, ref _SaldoFW, value);
            }
        }

        /// <summary>
        /// A nullable double, the first of three separately stored Umsatz values.
        /// </summary>
        private double? _Umsatz;
        /// <summary>Gets/sets the Umsatz</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Umsatz", CanSort=true, CanFilter=true, Name="Umsatz", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Umsatz
        {
            get
            {
                return _Umsatz;
            }
            set
            {
                SetProperty(PropertyUmsatz, ref _Umsatz, value);
            }
        }

        /// <summary>
        /// Independent of Umsatz and Umsatz2. Each setter passes only its own constant and its own
        /// field.
        /// </summary>
        private double? _Umsatz1;
        /// <summary>Gets/sets the Umsatz1</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Umsatz1", CanSort=true, CanFilter=true, Name="Umsatz1", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Umsatz1
        {
            get
            {
                return _Umsatz1;
            }
            set
            {
                SetProperty(PropertyUmsatz1, ref _Umsatz1, value);
            }
        }

        /// <summary>
        /// The third Umsatz value, also a nullable double with its own backing field.
        /// </summary>
        private double? _Umsatz2;
        /// <summary>Gets/sets the Umsatz2</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Umsatz2", CanSort=true, CanFilter=true, Name="Umsatz2", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Umsatz2
        {
            get
            {
                return _Umsatz2;
            }
            set
            {
                SetProperty(PropertyUmsatz2, ref _Umsatz2, value);
            }
        }

        /// <summary>
        /// String limits 6 and 13, the same as KontoNr and GKontoNr.
        /// </summary>
        private string _VKontoNr;
        /// <summary>Gets/sets the VKontoNr</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="VKontoNr", CanSort=true, CanFilter=true, Name="VKontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=6, Nillable=true, MaximumLength=13)]
        public virtual string VKontoNr
        {
            get
            {
                return _VKontoNr;
            }
            set
            {
                SetProperty(PropertyVKontoNr, ref _VKontoNr, value);
            }
        }

        /// <summary>
        /// A nullable long, stored as a whole number with no range check in either accessor.
        /// </summary>
        private long? _RechnungsArt;
        /// <summary>Gets/sets the RechnungsArt</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="RechnungsArt", CanSort=true, CanFilter=true, Name="RechnungsArt", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? RechnungsArt
        {
            get
            {
                return _RechnungsArt;
            }
            set
            {
                SetProperty(PropertyRechnungsArt, ref _RechnungsArt, value);
            }
        }

        /// <summary>
        /// A nullable double, kept apart from VortragFW.
        /// </summary>
        private double? _Vortrag;
        /// <summary>Gets/sets the Vortrag</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Vortrag", CanSort=true, CanFilter=true, Name="Vortrag", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? Vortrag
        {
            get
            {
                return _Vortrag;
            }
            set
            {
                SetProperty(PropertyVortrag, ref _Vortrag, value);
            }
        }

        /// <summary>
        /// A separate nullable double. As with the other FW amounts, no accessor here derives it
        /// from its counterpart.
        /// </summary>
        private double? _VortragFW;
        /// <summary>Gets/sets the VortragFW</summary>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="VortragFW", CanSort=true, CanFilter=true, Name="VortragFW", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual double? VortragFW
        {
            get
            {
                return _VortragFW;
            }
            set
            {
                SetProperty(PropertyVortragFW, ref _VortragFW, value);
            }
        }

        /// <summary>
        /// A nullable long, while Zahlungsbedingung below is a string. The two are stored and set
        /// independently.
        /// </summary>
        private long? _Zahlungsart;
        /// <summary>Gets/sets the Zahlungsart</summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Zahlungsart", CanSort=true, CanFilter=true, Name="Zahlungsart", Namespace="http://schemas.sage.com/ch/Privolia", Nillable=true)]
        public virtual long? Zahlungsart
        {
            get
            {
                return _Zahlungsart;
            }
            set
            {
                SetProperty(PropertyZahlungsart, ref _Zahlungsart, value);
            }
        }

        /// <summary>
        /// Shares the smallest string limits in the class with BankNr: AverageLength 2 and
        /// MaximumLength 5.
        /// </summary>
        private string _Zahlungsbedingung;
        /// <summary>Gets/sets the Zahlungsbedingung</summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Zahlungsbedingung", CanSort=true, CanFilter=true, Name="Zahlungsbedingung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", AverageLength=2, Nillable=true, MaximumLength=5)]
        public virtual string Zahlungsbedingung
        {
            get
            {
                return _Zahlungsbedingung;
            }
            set
            {
                // Last of the 46 setters, built the same way as the rest. Whether the value is
                // actually written is left to SetProperty.
                SetProperty(PropertyZahlungsbedingung, ref _Zahlungsbedingung, value);
            }
        }
    }
}
