/*
 * Holds one Buchung record as a flat set of backing fields, each exposed through a virtual
 * property whose getter returns the field and whose setter passes that field by reference, with
 * its string key, to the inherited SetProperty. The public string constants supply those keys, and
 * each matches the Name given in the property's SData attribute, so the key and the element name
 * stay in step. The attributes carry the metadata for each element: its type, nillability, sort
 * and filter flags, string length hints, and whether it is mandatory or read-only. No property
 * reads or changes another, so values may be assigned in any order.
 */
namespace Sage.ch.Privolia.Feeds {
    /// <summary>
    /// Feed entry for one ledger booking. Each property is exposed as an SData element in the
    /// Privolia schema namespace, and the attribute on it tells the service whether it may be sorted,
    /// filtered, left nil or written.
    /// </summary>
    [System.Xml.Serialization.XmlType("Buchung", Namespace="http://schemas.sage.com/ch/Privolia")]
    [System.ComponentModel.Browsable(false)]
    public class BuchungFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        /// Each key constant is used three ways: it equals the C# property name, it equals the Name
        /// in that property's attribute, and it is the first argument to SetProperty in the
        /// matching setter. Renaming one without the other two leaves the key passed to SetProperty
        /// different from the element name.
        /// </summary>
        public const string PropertyBelegNr = "BelegNr";

        public const string PropertyBelegIndex = "BelegIndex";

        public const string PropertyBetrag = "Betrag";

        public const string PropertyBetragFW = "BetragFW";

        public const string PropertyBetragSteuer = "BetragSteuer";

        public const string PropertyBuchmaske = "Buchmaske";

        public const string PropertyCode = "Code";

        public const string PropertyDatum = "Datum";

        public const string PropertyGFNr = "GFNr";

        public const string PropertyGKontoNr = "GKontoNr";

        public const string PropertyGruppe = "Gruppe";

        public const string PropertyIstErsteBOP = "IstErsteBOP";

        public const string PropertyIstFixiert = "IstFixiert";

        public const string PropertyIstFwBuchung = "IstFwBuchung";

        public const string PropertyIstGesperrt = "IstGesperrt";

        public const string PropertyIstHaben = "IstHaben";

        public const string PropertyKontoNr = "KontoNr";

        public const string PropertyKstIndex = "KstIndex";

        public const string PropertyNoFwKonto = "NoFwKonto";

        public const string PropertyOpNr = "OpNr";

        public const string PropertyPkNr = "PkNr";

        public const string PropertySteuerID = "SteuerID";

        public const string PropertySteuerIndex = "SteuerIndex";

        public const string PropertySteuerNr = "SteuerNr";

        public const string PropertyText = "Text";

        public const string PropertyDocId = "DocId";

        public const string PropertyTimeStamp = "TimeStamp";

        public const string PropertyTyp = "Typ";

        public const string PropertyTypTrans = "TypTrans";

        public const string PropertyUrsprung = "Ursprung";

        public const string PropertyJournalNr = "JournalNr";

        /// <summary>
        /// The last two keys belong to CalculatedAmount and CalculatedKonto, which are marked
        /// IsReadOnly in their attributes.
        /// </summary>
        public const string PropertyCalculatedAmount = "CalculatedAmount";

        public const string PropertyCalculatedKonto = "CalculatedKonto";

        /// <summary>
        /// BelegNr and BelegIndex are plain long rather than nullable. A new entry therefore holds
        /// 0 for both until they are set, and an unset value cannot be told apart from an explicit
        /// 0.
        /// </summary>
        private long _BelegNr;

        private long _BelegIndex;

        /// <summary>
        /// The three amount fields are nullable double, so null (element absent) is kept distinct
        /// from 0.0. CalculatedAmount further down uses decimal instead, so copying between them
        /// converts between the two types.
        /// </summary>
        private System.Nullable<double> _Betrag;

        private System.Nullable<double> _BetragFW;

        private System.Nullable<double> _BetragSteuer;

        private System.Nullable<long> _Buchmaske;

        /// <summary>
        /// String fields start as null. Their length limits appear only in the property attributes,
        /// not here.
        /// </summary>
        private string _Code;

        private System.Nullable<System.DateTime> _Datum;

        private System.Nullable<long> _GFNr;

        private string _GKontoNr;

        private System.Nullable<long> _Gruppe;

        /// <summary>
        /// The Ist... flags and NoFwKonto are three-state: true, false, or null when no value was
        /// given.
        /// </summary>
        private System.Nullable<bool> _IstErsteBOP;

        private System.Nullable<bool> _IstFixiert;

        private System.Nullable<bool> _IstFwBuchung;

        private System.Nullable<bool> _IstGesperrt;

        private System.Nullable<bool> _IstHaben;

        private string _KontoNr;

        private System.Nullable<long> _KstIndex;

        private System.Nullable<bool> _NoFwKonto;

        private string _OpNr;

        private string _PkNr;

        private string _SteuerID;

        private System.Nullable<long> _SteuerIndex;

        private System.Nullable<long> _SteuerNr;

        private string _Text;

        private string _DocId;

        private System.Nullable<System.DateTime> _TimeStamp;

        private System.Nullable<long> _Typ;

        private System.Nullable<long> _TypTrans;

        private System.Nullable<long> _Ursprung;

        private System.Nullable<long> _JournalNr;

        /// <summary>
        /// This is the only decimal field in the class; every other amount is a double.
        /// </summary>
        private System.Nullable<decimal> _CalculatedAmount;

        private string _CalculatedKonto;

        /// <summary>
        /// This constructor leaves every field at its default: 0 for the two long fields and null
        /// for all the others. A public parameterless constructor is also what XmlSerializer needs
        /// to create the type named by the XmlType attribute.
        /// </summary>
        public BuchungFeedEntrySchema() {
        }

        /// <summary>
        /// BelegNr is mandatory and, with BelegIndex, one of only two elements that lack
        /// Nillable=true. Every other element in this class may be nil.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="BelegNr", Name="BelegNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual long BelegNr {
            get {
                return this._BelegNr;
            }
            set {
                // Each setter in the class has this shape: it passes the key constant and the
                // backing field by reference, so the inherited SetProperty can assign the new
                // value. An override of this virtual property that writes the field directly would
                // bypass that call.
                this.SetProperty<long>(PropertyBelegNr, ref this._BelegNr, value);
            }
        }

        /// <summary>
        /// BelegIndex is the second mandatory long element. Like BelegNr, it has no null state, so
        /// 0 is its unset value.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="BelegIndex", Name="BelegIndex", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual long BelegIndex {
            get {
                return this._BelegIndex;
            }
            set {
                this.SetProperty<long>(PropertyBelegIndex, ref this._BelegIndex, value);
            }
        }

        /// <summary>
        /// Betrag, BetragFW and BetragSteuer share one metadata shape: a nillable double that can
        /// be sorted and filtered. The attribute gives no range or scale.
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

        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragFW", Nillable=true, Name="BetragFW", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> BetragFW {
            get {
                return this._BetragFW;
            }
            set {
                this.SetProperty<System.Nullable<double>>(PropertyBetragFW, ref this._BetragFW, value);
            }
        }

        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="BetragSteuer", Nillable=true, Name="BetragSteuer", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<double> BetragSteuer {
            get {
                return this._BetragSteuer;
            }
            set {
                this.SetProperty<System.Nullable<double>>(PropertyBetragSteuer, ref this._BetragSteuer, value);
            }
        }

        /// <summary>
        /// Buchmaske, GFNr, Gruppe, KstIndex and the other nillable long elements declare no
        /// allowed range. Any long value, or null, is accepted by the setter.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Buchmaske", Nillable=true, Name="Buchmaske", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Buchmaske {
            get {
                return this._Buchmaske;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyBuchmaske, ref this._Buchmaske, value);
            }
        }

        /// <summary>
        /// Code allows at most 11 characters, with an average length of 5 as a size hint. The
        /// setter shown does not check the length itself.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=11, Label="Code", Nillable=true, AverageLength=5, Name="Code", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Code {
            get {
                return this._Code;
            }
            set {
                this.SetProperty<string>(PropertyCode, ref this._Code, value);
            }
        }

        /// <summary>
        /// Datum and TimeStamp are both nillable DateTime elements. This class adds no time-zone
        /// handling, so the stored DateTime.Kind is whatever the caller assigns.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="Datum", Nillable=true, Name="Datum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> Datum {
            get {
                return this._Datum;
            }
            set {
                this.SetProperty<System.Nullable<System.DateTime>>(PropertyDatum, ref this._Datum, value);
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
        /// GKontoNr, KontoNr, OpNr and CalculatedKonto share the same limits: 13 characters at
        /// most, 6 on average. A value that fits one of them fits the others.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="GKontoNr", Nillable=true, AverageLength=6, Name="GKontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string GKontoNr {
            get {
                return this._GKontoNr;
            }
            set {
                this.SetProperty<string>(PropertyGKontoNr, ref this._GKontoNr, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Gruppe", Nillable=true, Name="Gruppe", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Gruppe {
            get {
                return this._Gruppe;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyGruppe, ref this._Gruppe, value);
            }
        }

        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstErsteBOP", Nillable=true, Name="IstErsteBOP", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstErsteBOP {
            get {
                return this._IstErsteBOP;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyIstErsteBOP, ref this._IstErsteBOP, value);
            }
        }

        /// <summary>
        /// IstFixiert is the first element marked IsReadOnly. The C# setter below still stores any
        /// value passed to it; the flag only changes what the attribute reports for the element.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstFixiert", Nillable=true, Name="IstFixiert", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<bool> IstFixiert {
            get {
                return this._IstFixiert;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyIstFixiert, ref this._IstFixiert, value);
            }
        }

        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstFwBuchung", Nillable=true, Name="IstFwBuchung", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstFwBuchung {
            get {
                return this._IstFwBuchung;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyIstFwBuchung, ref this._IstFwBuchung, value);
            }
        }

        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstGesperrt", Nillable=true, Name="IstGesperrt", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstGesperrt {
            get {
                return this._IstGesperrt;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyIstGesperrt, ref this._IstGesperrt, value);
            }
        }

        /// <summary>
        /// IstHaben is nillable like the other flags. A consumer must handle null as well as true
        /// and false.
        /// </summary>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="IstHaben", Nillable=true, Name="IstHaben", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstHaben {
            get {
                return this._IstHaben;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyIstHaben, ref this._IstHaben, value);
            }
        }

        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="KontoNr", Nillable=true, AverageLength=6, Name="KontoNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string KontoNr {
            get {
                return this._KontoNr;
            }
            set {
                this.SetProperty<string>(PropertyKontoNr, ref this._KontoNr, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="KstIndex", Nillable=true, Name="KstIndex", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> KstIndex {
            get {
                return this._KstIndex;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyKstIndex, ref this._KstIndex, value);
            }
        }

        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="NoFwKonto", Nillable=true, Name="NoFwKonto", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> NoFwKonto {
            get {
                return this._NoFwKonto;
            }
            set {
                this.SetProperty<System.Nullable<bool>>(PropertyNoFwKonto, ref this._NoFwKonto, value);
            }
        }

        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="OpNr", Nillable=true, AverageLength=6, Name="OpNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string OpNr {
            get {
                return this._OpNr;
            }
            set {
                this.SetProperty<string>(PropertyOpNr, ref this._OpNr, value);
            }
        }

        /// <summary>
        /// PkNr is the only string element in this class whose attribute gives neither
        /// MaximumLength nor AverageLength.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="PkNr", Nillable=true, Name="PkNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string PkNr {
            get {
                return this._PkNr;
            }
            set {
                this.SetProperty<string>(PropertyPkNr, ref this._PkNr, value);
            }
        }

        /// <summary>
        /// SteuerID allows at most 5 characters, with an average of 2. This is the shortest string
        /// limit in the class.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="SteuerID", Nillable=true, AverageLength=2, Name="SteuerID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string SteuerID {
            get {
                return this._SteuerID;
            }
            set {
                this.SetProperty<string>(PropertySteuerID, ref this._SteuerID, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="SteuerIndex", Nillable=true, Name="SteuerIndex", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> SteuerIndex {
            get {
                return this._SteuerIndex;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertySteuerIndex, ref this._SteuerIndex, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="SteuerNr", Nillable=true, Name="SteuerNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> SteuerNr {
            get {
                return this._SteuerNr;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertySteuerNr, ref this._SteuerNr, value);
            }
        }

        /// <summary>
        /// Text allows up to 61 characters, with an average of 30. This is the longest string limit
        /// here, and Text in DauerauftragFeedEntrySchema carries the same limits.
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
        /// DocId allows at most 15 characters, with an average of 7.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=15, Label="DocId", Nillable=true, AverageLength=7, Name="DocId", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string DocId {
            get {
                return this._DocId;
            }
            set {
                this.SetProperty<string>(PropertyDocId, ref this._DocId, value);
            }
        }

        [global::Sage.Common.Metadata.SMEDateTimePropertyAttribute(Label="TimeStamp", Nillable=true, Name="TimeStamp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> TimeStamp {
            get {
                return this._TimeStamp;
            }
            set {
                this.SetProperty<System.Nullable<System.DateTime>>(PropertyTimeStamp, ref this._TimeStamp, value);
            }
        }

        /// <summary>
        /// Typ, TypTrans and Ursprung are nillable longs. No set of allowed values is declared for
        /// them here.
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Typ", Nillable=true, Name="Typ", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Typ {
            get {
                return this._Typ;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyTyp, ref this._Typ, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="TypTrans", Nillable=true, Name="TypTrans", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> TypTrans {
            get {
                return this._TypTrans;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyTypTrans, ref this._TypTrans, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="Ursprung", Nillable=true, Name="Ursprung", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> Ursprung {
            get {
                return this._Ursprung;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyUrsprung, ref this._Ursprung, value);
            }
        }

        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Label="JournalNr", Nillable=true, Name="JournalNr", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> JournalNr {
            get {
                return this._JournalNr;
            }
            set {
                this.SetProperty<System.Nullable<long>>(PropertyJournalNr, ref this._JournalNr, value);
            }
        }

        /// <summary>
        /// CalculatedAmount is read-only in the metadata and the only decimal element in the class.
        /// A value assigned here keeps decimal precision, unlike the double amounts above.
        /// </summary>
        [global::Sage.Common.Metadata.SMEDecimalPropertyAttribute(Label="CalculatedAmount", Nillable=true, Name="CalculatedAmount", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual System.Nullable<decimal> CalculatedAmount {
            get {
                return this._CalculatedAmount;
            }
            set {
                this.SetProperty<System.Nullable<decimal>>(PropertyCalculatedAmount, ref this._CalculatedAmount, value);
            }
        }

        /// <summary>
        /// CalculatedKonto is the last read-only element. It uses the same 13-character maximum and
        /// 6-character average as KontoNr and GKontoNr.
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=13, Label="CalculatedKonto", Nillable=true, AverageLength=6, Name="CalculatedKonto", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsReadOnly=true)]
        public virtual string CalculatedKonto {
            get {
                return this._CalculatedKonto;
            }
            set {
                this.SetProperty<string>(PropertyCalculatedKonto, ref this._CalculatedKonto, value);
            }
        }
    }
}
