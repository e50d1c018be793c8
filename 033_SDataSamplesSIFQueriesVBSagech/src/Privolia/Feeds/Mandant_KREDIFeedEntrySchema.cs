/*
 * Holds one Mandant_KREDI record for a feed: its name, start and end dates, three paths, a version
 * string, three flags, a password string and four counts. Each value lives in a private backing
 * field and is exposed through a virtual property. Each property carries SME metadata attributes
 * giving its XML name, namespace, data type, length hints and whether it can be sorted, filtered
 * or is read-only. Every getter returns its field unchanged. Every setter passes the matching name
 * constant and a reference to the field to SetProperty, which is inherited from FeedEntry, instead
 * of assigning the field itself.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Sage.Common.Syndication;
using Sage.Common.Metadata;

namespace Sage.ch.Privolia.Feeds
{
   /// <summary>
   /// Serialized under the type name Mandant_KREDI in the Privolia namespace, not under the class
   /// name, so feed XML stays the same if the class is renamed.
   /// </summary>
   [System.Xml.Serialization.XmlTypeAttribute("Mandant_KREDI", Namespace = "http://schemas.sage.com/ch/Privolia")]
   [System.ComponentModel.Browsable(false)]
   public class Mandant_KREDIFeedEntrySchema : FeedEntry
   {
      /// <summary>
      /// Each constant has the same text as its property's name and as the Name in that property's
      /// attribute. It is the key each setter hands to SetProperty, so a constant and its attribute
      /// Name have to change together.
      /// </summary>
      public const string PropertyName = "Name";
      public const string PropertyDatumAnfang = "DatumAnfang";
      public const string PropertyDatumEnde = "DatumEnde";
      public const string PropertyPfad = "Pfad";
      public const string PropertyPfadVorjahr = "PfadVorjahr";
      public const string PropertyPfadFolgejahr = "PfadFolgejahr";
      public const string PropertyVersion = "Version";
      public const string PropertyIstNurLesbar = "IstNurLesbar";
      public const string PropertyIstVorlage = "IstVorlage";
      public const string PropertyKrediModus = "KrediModus";
      public const string PropertyPasswort = "Passwort";
      public const string PropertyAnzBuchungen = "AnzBuchungen";
      public const string PropertyAnzKonten = "AnzKonten";
      public const string PropertyAnzOP = "AnzOP";
      public const string PropertyAnzPK = "AnzPK";

      /// <summary>
      /// Strings hold null by default, and the value types are wrapped in Nullable. A value that
      /// was never set therefore stays null instead of becoming 0, false or DateTime.MinValue,
      /// which fits Nillable = true on every property.
      /// </summary>
      private string _Name;
      private Nullable<DateTime> _DatumAnfang;
      private Nullable<DateTime> _DatumEnde;
      private string _Pfad;
      private string _PfadVorjahr;
      private string _PfadFolgejahr;
      private string _Version;
      private Nullable<bool> _IstNurLesbar;
      private Nullable<bool> _IstVorlage;
      private Nullable<bool> _KrediModus;
      private string _Passwort;
      private Nullable<long> _AnzBuchungen;
      private Nullable<long> _AnzKonten;
      private Nullable<long> _AnzOP;
      private Nullable<long> _AnzPK;

      /// <summary>
      /// The constructor does no work, so every field starts out null. XmlSerializer needs a public
      /// parameterless constructor like this one to create instances while reading feed XML.
      /// </summary>
      public Mandant_KREDIFeedEntrySchema()
      {
      }

		/// <summary>
		///	Name of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(MaximumLength = 127, Label="Name", Nillable = true, AverageLength = 63, Name = "Name", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual string Name
		{
			get 
			{ 
				return this._Name; 
			}
			set
			{ 
				// MaximumLength 127 and AverageLength 63 are only metadata on the attribute. The
				// setter does not check length, so a longer string is passed on to SetProperty as
				// given.
				this.SetProperty<string>(PropertyName, ref this._Name, value);
			}
		}

		/// <summary>
		///	StartDate of the Mandant_KREDI.
		/// </summary>
		[SMEDateTimeProperty(Label="DatumAnfang", Nillable = true, Name = "DatumAnfang", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual Nullable<DateTime> DatumAnfang
		{
			get 
			{ 
				return this._DatumAnfang; 
			}
			set
			{ 
				// Both dates are nullable and set independently. Nothing here checks that
				// DatumAnfang falls on or before DatumEnde.
				this.SetProperty<Nullable<DateTime>>(PropertyDatumAnfang, ref this._DatumAnfang, value);
			}
		}

		/// <summary>
		///	EndDate of the Mandant_KREDI.
		/// </summary>
		[SMEDateTimeProperty(Label="DatumEnde", Nillable = true, Name = "DatumEnde", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual Nullable<DateTime> DatumEnde
		{
			get 
			{ 
				return this._DatumEnde; 
			}
			set
			{ 
				this.SetProperty<Nullable<DateTime>>(PropertyDatumEnde, ref this._DatumEnde, value);
			}
		}

		/// <summary>
		///	Path of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(MaximumLength = 259, Label="Pfad", Nillable = true, AverageLength = 129, Name = "Pfad", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual string Pfad
		{
			get 
			{ 
				return this._Pfad; 
			}
			set
			{ 
				// Pfad, PfadVorjahr and PfadFolgejahr share the same metadata: MaximumLength 259
				// and AverageLength 129, read-only, sortable and filterable. None of these limits
				// is enforced in the setters.
				this.SetProperty<string>(PropertyPfad, ref this._Pfad, value);
			}
		}

		/// <summary>
		///	PastYearPath of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(MaximumLength = 259, Label="PfadVorjahr", Nillable = true, AverageLength = 129, Name = "PfadVorjahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual string PfadVorjahr
		{
			get 
			{ 
				return this._PfadVorjahr; 
			}
			set
			{ 
				this.SetProperty<string>(PropertyPfadVorjahr, ref this._PfadVorjahr, value);
			}
		}

		/// <summary>
		///	NextYearPath of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(MaximumLength = 259, Label="PfadFolgejahr", Nillable = true, AverageLength = 129, Name = "PfadFolgejahr", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual string PfadFolgejahr
		{
			get 
			{ 
				return this._PfadFolgejahr; 
			}
			set
			{ 
				this.SetProperty<string>(PropertyPfadFolgejahr, ref this._PfadFolgejahr, value);
			}
		}

		/// <summary>
		///	Version of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(Label="Version", Nillable = true, Name = "Version", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true)]
		public virtual string Version
		{
			get 
			{ 
				return this._Version; 
			}
			set
			{ 
				// Unlike the string properties above, Version has no MaximumLength or
				// AverageLength in its attribute. It is also not marked IsReadOnly.
				this.SetProperty<string>(PropertyVersion, ref this._Version, value);
			}
		}

		/// <summary>
		///	ReadOnly of the Mandant_KREDI.
		/// </summary>
		[SMEBoolProperty(Label="IstNurLesbar", Nillable = true, Name = "IstNurLesbar", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual Nullable<bool> IstNurLesbar
		{
			get 
			{ 
				return this._IstNurLesbar; 
			}
			set
			{ 
				// Nullable<bool> gives three states: true, false, or null when the value is
				// absent. Code that reads this property must handle null before using it as a
				// condition.
				this.SetProperty<Nullable<bool>>(PropertyIstNurLesbar, ref this._IstNurLesbar, value);
			}
		}

		/// <summary>
		///	Template of the Mandant_KREDI.
		/// </summary>
		[SMEBoolProperty(Label="IstVorlage", Nillable = true, Name = "IstVorlage", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual Nullable<bool> IstVorlage
		{
			get 
			{ 
				return this._IstVorlage; 
			}
			set
			{ 
				// IstVorlage has the same metadata as IstNurLesbar: nillable, sortable, filterable
				// and read-only.
				this.SetProperty<Nullable<bool>>(PropertyIstVorlage, ref this._IstVorlage, value);
			}
		}

		/// <summary>
		///	KrediModus of the Mandant_KREDI.
		/// </summary>
		[SMEBoolProperty(Label="KrediModus", Nillable = true, Name = "KrediModus", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
		public virtual Nullable<bool> KrediModus
		{
			get 
			{ 
				return this._KrediModus; 
			}
			set
			{ 
				// KrediModus is the only flag without IsReadOnly = true in its attribute, which
				// sets it apart from IstNurLesbar and IstVorlage.
				this.SetProperty<Nullable<bool>>(PropertyKrediModus, ref this._KrediModus, value);
			}
		}

		/// <summary>
		///	Password of the Mandant_KREDI.
		/// </summary>
		[SMEStringProperty(MaximumLength = 7, Label="Passwort", Nillable = true, AverageLength = 3, Name = "Passwort", Namespace = "http://schemas.sage.com/ch/Privolia", DataType = "string", CanSort = true, CanFilter = true, IsReadOnly = true)]
		public virtual string Passwort
		{
			get 
			{ 
				return this._Passwort; 
			}
			set
			{ 
				// The attribute gives Passwort MaximumLength 7 and AverageLength 3. The setter
				// enforces neither limit and stores the string through SetProperty like every
				// other property. The getter returns it unchanged.
				this.SetProperty<string>(PropertyPasswort, ref this._Passwort, value);
			}
		}

		/// <summary>
		///	Number of Booking of the Mandant_KREDI.
		/// </summary>
		[SMELongProperty(Label="AnzBuchungen", Nillable = true, Name = "AnzBuchungen", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
		public virtual Nullable<long> AnzBuchungen
		{
			get 
			{ 
				return this._AnzBuchungen; 
			}
			set
			{ 
				// The four counts are Nullable<long>, so null (not supplied) stays distinct from
				// an actual count of 0. None of their attributes sets IsReadOnly.
				this.SetProperty<Nullable<long>>(PropertyAnzBuchungen, ref this._AnzBuchungen, value);
			}
		}

		/// <summary>
		///	Number of Accounts of the Mandant_KREDI.
		/// </summary>
		[SMELongProperty(Label="AnzKonten", Nillable = true, Name = "AnzKonten", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
		public virtual Nullable<long> AnzKonten
		{
			get 
			{ 
				return this._AnzKonten; 
			}
			set
			{ 
				// AnzKonten follows the same pattern as AnzBuchungen: no range check, so negative
				// values are also passed through unchanged.
				this.SetProperty<Nullable<long>>(PropertyAnzKonten, ref this._AnzKonten, value);
			}
		}

		/// <summary>
		///	Number of OP of the Mandant_KREDI.
		/// </summary>
		[SMELongProperty(Label="AnzOP", Nillable = true, Name = "AnzOP", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
		public virtual Nullable<long> AnzOP
		{
			get 
			{ 
				return this._AnzOP; 
			}
			set
			{ 
				// AnzOP uses the same nullable long pattern and SME long metadata as the other
				// counts.
				this.SetProperty<Nullable<long>>(PropertyAnzOP, ref this._AnzOP, value);
			}
		}

		/// <summary>
		///	Number of PK of the Mandant_KREDI.
		/// </summary>
		[SMELongProperty(Label="AnzPK", Nillable = true, Name = "AnzPK", Namespace = "http://schemas.sage.com/ch/Privolia", CanSort = true, CanFilter = true)]
		public virtual Nullable<long> AnzPK
		{
			get 
			{ 
				return this._AnzPK; 
			}
			set
			{ 
				// AnzPK is the last property. Like the others, it reaches its backing field only
				// through SetProperty with its own name constant.
				this.SetProperty<Nullable<long>>(PropertyAnzPK, ref this._AnzPK, value);
			}
}
	}
}
