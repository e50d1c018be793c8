/*
 * Describes a Kontakt entry as a FeedEntry with thirteen properties, under the same XML namespace
 * as the other Privolia types. KontaktNr is the only unique key. It and AdressID are the two
 * mandatory fields; the other eleven are marked nillable. Reads return the backing field. Writes
 * pass the matching name constant and a field reference to the inherited SetProperty.
 */
namespace Sage.ch.Privolia.Feeds
{
    using System;
    
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [XmlType("Kontakt", Namespace="http://schemas.sage.com/ch/Privolia")]
    [global::System.ComponentModel.Browsable(false)]
    public class KontaktFeedEntrySchema : FeedEntry
    {

        /// <summary>
        /// Each constant equals its property's attribute Name and is the name handed to
        /// SetProperty. Change a name in both places, or the two will no longer match.
        /// </summary>
        public const string PropertyAbteilung = "Abteilung";

        public const string PropertyAdressID = "AdressID";

        public const string PropertyAnrede = "Anrede";

        public const string PropertyFunktion = "Funktion";

        public const string PropertyGebDatum = "GebDatum";

        public const string PropertyIstStandard = "IstStandard";

        public const string PropertyKontaktNr = "KontaktNr";

        public const string PropertyKontaktTyp = "KontaktTyp";

        public const string PropertyKuerzel = "Kuerzel";

        public const string PropertyName = "Name";

        public const string PropertyTitel = "Titel";

        public const string PropertyVorname = "Vorname";

        public const string PropertyZustaendig = "Zustaendig";

        /// <summary>
        /// All fields start as null, including those behind the mandatory AdressID and KontaktNr,
        /// because the constructor assigns nothing.
        /// </summary>
        private string _Abteilung;

        private string _AdressID;

        private string _Anrede;

        private string _Funktion;

        private System.Nullable<System.DateTime> _GebDatum;

        private System.Nullable<bool> _IstStandard;

        private string _KontaktNr;

        private System.Nullable<long> _KontaktTyp;

        private string _Kuerzel;

        private string _Name;

        private string _Titel;

        private string _Vorname;

        private string _Zustaendig;

        /// <summary>
        /// Parameterless and public, as XmlSerializer requires.
        /// </summary>
        public KontaktFeedEntrySchema()
        {
        }

        /// <summary>
        /// Every AverageLength in this type is MaximumLength halved and rounded down, so 31 gives
        /// 15. Keep that relation when a maximum changes.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Abteilung", Nillable=true, AverageLength=15, Name="Abteilung", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Abteilung
        {
            get
            {
                return this._Abteilung;
            }
            set
            {
                this.SetProperty(PropertyAbteilung, ref this._Abteilung, value);
            }
        }

        /// <summary>
        /// AdressID is mandatory and not nillable, with a maximum of 13 characters and an average
        /// of 6 (13 halved, rounded down). It is not marked as a unique key.
        /// </summary>
        [SMEStringProperty(MaximumLength=13, Label="AdressID", AverageLength=6, Name="AdressID", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string AdressID
        {
            get
            {
                return this._AdressID;
            }
            set
            {
                this.SetProperty(PropertyAdressID, ref this._AdressID, value);
            }
        }

        /// <summary>
        /// Anrede, Name, Titel and Vorname share MaximumLength 41. Abteilung, Funktion, Kuerzel and
        /// Zustaendig use 31.
        /// </summary>
        [SMEStringProperty(MaximumLength=41, Label="Anrede", Nillable=true, AverageLength=20, Name="Anrede", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Anrede
        {
            get
            {
                return this._Anrede;
            }
            set
            {
                this.SetProperty(PropertyAnrede, ref this._Anrede, value);
            }
        }

        [SMEStringProperty(MaximumLength=31, Label="Funktion", Nillable=true, AverageLength=15, Name="Funktion", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Funktion
        {
            get
            {
                return this._Funktion;
            }
            set
            {
                this.SetProperty(PropertyFunktion, ref this._Funktion, value);
            }
        }

        /// <summary>
        /// Nullable&lt;DateTime&gt; lets a contact have no date at all, which matches
        /// Nillable=true.
        /// </summary>
        [SMEDateTimeProperty(Label="GebDatum", Nillable=true, Name="GebDatum", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<System.DateTime> GebDatum
        {
            get
            {
                return this._GebDatum;
            }
            set
            {
                this.SetProperty(PropertyGebDatum, ref this._GebDatum, value);
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, true, false and null, so a null value is
        /// distinct from false.
        /// </summary>
        [SMEBoolProperty(Label="IstStandard", Nillable=true, Name="IstStandard", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<bool> IstStandard
        {
            get
            {
                return this._IstStandard;
            }
            set
            {
                this.SetProperty(PropertyIstStandard, ref this._IstStandard, value);
            }
        }

        /// <summary>
        /// KontaktNr is the one property marked IsUniqueKey, besides being mandatory. It allows up
        /// to 18 characters, with an average of 9.
        /// </summary>
        [SMEStringProperty(MaximumLength=18, Label="KontaktNr", AverageLength=9, Name="KontaktNr", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
        public virtual string KontaktNr
        {
            get
            {
                return this._KontaktNr;
            }
            set
            {
                // Writing the field directly instead of calling SetProperty would bypass it for
                // the key property.
                this.SetProperty(PropertyKontaktNr, ref this._KontaktNr, value);
            }
        }

        /// <summary>
        /// A Nullable&lt;long&gt; with no range in its metadata, so any long or null is accepted.
        /// </summary>
        [SMELongProperty(Label="KontaktTyp", Nillable=true, Name="KontaktTyp", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
        public virtual System.Nullable<long> KontaktTyp
        {
            get
            {
                return this._KontaktTyp;
            }
            set
            {
                this.SetProperty(PropertyKontaktTyp, ref this._KontaktTyp, value);
            }
        }

        [SMEStringProperty(MaximumLength=31, Label="Kuerzel", Nillable=true, AverageLength=15, Name="Kuerzel", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Kuerzel
        {
            get
            {
                return this._Kuerzel;
            }
            set
            {
                this.SetProperty(PropertyKuerzel, ref this._Kuerzel, value);
            }
        }

        [SMEStringProperty(MaximumLength=41, Label="Name", Nillable=true, AverageLength=20, Name="Name", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.SetProperty(PropertyName, ref this._Name, value);
            }
        }

        [SMEStringProperty(MaximumLength=41, Label="Titel", Nillable=true, AverageLength=20, Name="Titel", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Titel
        {
            get
            {
                return this._Titel;
            }
            set
            {
                this.SetProperty(PropertyTitel, ref this._Titel, value);
            }
        }

        [SMEStringProperty(MaximumLength=41, Label="Vorname", Nillable=true, AverageLength=20, Name="Vorname", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Vorname
        {
            get
            {
                return this._Vorname;
            }
            set
            {
                this.SetProperty(PropertyVorname, ref this._Vorname, value);
            }
        }

        /// <summary>
        /// Zustaendig is the last of the 31-character fields. Like the other optional strings, it
        /// is nillable and both sortable and filterable.
        /// </summary>
        [SMEStringProperty(MaximumLength=31, Label="Zustaendig", Nillable=true, AverageLength=15, Name="Zustaendig", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true)]
        public virtual string Zustaendig
        {
            get
            {
                return this._Zustaendig;
            }
            set
            {
                this.SetProperty(PropertyZustaendig, ref this._Zustaendig, value);
            }
        }
    }
}
