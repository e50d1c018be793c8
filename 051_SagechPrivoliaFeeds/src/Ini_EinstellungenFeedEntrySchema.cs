using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;
namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Maps to "Ini_Einstellungen"; no property is marked as key or mandatory, so every field may
	/// come back empty.
	/// </summary>
	[Browsable(false)]
	[XmlType("Ini_Einstellungen", Namespace="http://schemas.sage.com/ch/Privolia")]
	public class Ini_EinstellungenFeedEntrySchema : FeedEntry
	{
		#region PropertyNames

		/// <summary>
		///  aktuelle_gj_von Property Name using unified resource model name aktuelle_gj_von 
		/// </summary>
		public const string Propertyaktuelle_gj_von = "aktuelle_gj_von";
			/// <summary>
		///  aktuelle_gj_bis Property Name using unified resource model name aktuelle_gj_bis 
		/// </summary>
		public const string Propertyaktuelle_gj_bis = "aktuelle_gj_bis";
			/// <summary>
		///  Debi_LetztePKNr Property Name using unified resource model name Debi_LetztePKNr 
		/// </summary>
		public const string PropertyDebi_LetztePKNr = "Debi_LetztePKNr";
			/// <summary>
		///  Kredi_LetztePKNr Property Name using unified resource model name Kredi_LetztePKNr 
		/// </summary>
		public const string PropertyKredi_LetztePKNr = "Kredi_LetztePKNr";
			/// <summary>
		///  Debi_Skonto2 Property Name using unified resource model name Debi_Skonto2 
		/// </summary>
		public const string PropertyDebi_Skonto2 = "Debi_Skonto2";
			/// <summary>
		///  Debi_Erloesminderung2 Property Name using unified resource model name Debi_Erloesminderung2 
		/// </summary>
		public const string PropertyDebi_Erloesminderung2 = "Debi_Erloesminderung2";
			/// <summary>
		///  Kredi_Skonto2 Property Name using unified resource model name Kredi_Skonto2 
		/// </summary>
		public const string PropertyKredi_Skonto2 = "Kredi_Skonto2";
			/// <summary>
		///  Kredi_Erloesminderung2 Property Name using unified resource model name Kredi_Erloesminderung2 
		/// </summary>
		public const string PropertyKredi_Erloesminderung2 = "Kredi_Erloesminderung2";
			#endregion


		#region Fields

		/// <summary>
		/// Both ends of the period are nullable, so code reading them must handle either being
		/// missing.
		/// </summary>
		private Nullable<System.DateTime> _aktuelle_gj_von;
		private Nullable<System.DateTime> _aktuelle_gj_bis;
		/// <summary>
		/// Nullable longs; null means no value was given, not zero.
		/// </summary>
		private Nullable<long> _Debi_LetztePKNr;
		private Nullable<long> _Kredi_LetztePKNr;
		/// <summary>
		/// The Skonto2 and Erloesminderung2 fields are plain strings with no length limit given in
		/// their attributes.
		/// </summary>
		private string _Debi_Skonto2;
		private string _Debi_Erloesminderung2;
		private string _Kredi_Skonto2;
		private string _Kredi_Erloesminderung2;

		#endregion

		#region Constructors

		public Ini_EinstellungenFeedEntrySchema()
		{
		}

		#endregion

		#region Properties

			/// <summary>
		///  aktuelle_gj_von Property using unified resource model name aktuelle_gj_von  
		/// </summary>
			[SMEDateTimePropertyAttribute(Label="aktuelle_gj_von", Name="aktuelle_gj_von", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<System.DateTime> aktuelle_gj_von
	{
		get
		{
			return _aktuelle_gj_von;
		}
		set
		{
			// Uses the lower-case constant name, which must match the service field exactly, case
			// included.
			SetProperty(Propertyaktuelle_gj_von, ref _aktuelle_gj_von, value);
		}
	}

			/// <summary>
		///  aktuelle_gj_bis Property using unified resource model name aktuelle_gj_bis  
		/// </summary>
			[SMEDateTimePropertyAttribute(Label="aktuelle_gj_bis", Name="aktuelle_gj_bis", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<System.DateTime> aktuelle_gj_bis
	{
		get
		{
			return _aktuelle_gj_bis;
		}
		set
		{
			SetProperty(Propertyaktuelle_gj_bis, ref _aktuelle_gj_bis, value);
		}
	}

			/// <summary>
		///  Debi_LetztePKNr Property using unified resource model name Debi_LetztePKNr  
		/// </summary>
			[SMELongPropertyAttribute(Label="Debi_LetztePKNr", Name="Debi_LetztePKNr", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<long> Debi_LetztePKNr
	{
		get
		{
			return _Debi_LetztePKNr;
		}
		set
		{
			// Debi and Kredi fields are set independently; nothing here keeps the pairs in step.
			SetProperty(PropertyDebi_LetztePKNr, ref _Debi_LetztePKNr, value);
		}
	}

			/// <summary>
		///  Kredi_LetztePKNr Property using unified resource model name Kredi_LetztePKNr  
		/// </summary>
			[SMELongPropertyAttribute(Label="Kredi_LetztePKNr", Name="Kredi_LetztePKNr", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<long> Kredi_LetztePKNr
	{
		get
		{
			return _Kredi_LetztePKNr;
		}
		set
		{
			SetProperty(PropertyKredi_LetztePKNr, ref _Kredi_LetztePKNr, value);
		}
	}

			/// <summary>
		///  Debi_Skonto2 Property using unified resource model name Debi_Skonto2  
		/// </summary>
			[SMEStringPropertyAttribute(Label="Debi_Skonto2", DataType="string", Nillable=true, Name="Debi_Skonto2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual string Debi_Skonto2
	{
		get
		{
			return _Debi_Skonto2;
		}
		set
		{
			// Each setter records its change through SetProperty under the matching constant.
			SetProperty(PropertyDebi_Skonto2, ref _Debi_Skonto2, value);
		}
	}

			/// <summary>
		///  Debi_Erloesminderung2 Property using unified resource model name Debi_Erloesminderung2  
		/// </summary>
			[SMEStringPropertyAttribute(Label="Debi_Erloesminderung2", DataType="string", Nillable=true, Name="Debi_Erloesminderung2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual string Debi_Erloesminderung2
	{
		get
		{
			return _Debi_Erloesminderung2;
		}
		set
		{
			SetProperty(PropertyDebi_Erloesminderung2, ref _Debi_Erloesminderung2, value);
		}
	}

			/// <summary>
		///  Kredi_Skonto2 Property using unified resource model name Kredi_Skonto2  
		/// </summary>
			[SMEStringPropertyAttribute(Label="Kredi_Skonto2", DataType="string", Nillable=true, Name="Kredi_Skonto2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual string Kredi_Skonto2
	{
		get
		{
			return _Kredi_Skonto2;
		}
		set
		{
			SetProperty(PropertyKredi_Skonto2, ref _Kredi_Skonto2, value);
		}
	}

			/// <summary>
		///  Kredi_Erloesminderung2 Property using unified resource model name Kredi_Erloesminderung2  
		/// </summary>
			[SMEStringPropertyAttribute(Label="Kredi_Erloesminderung2", DataType="string", Nillable=true, Name="Kredi_Erloesminderung2", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual string Kredi_Erloesminderung2
	{
		get
		{
			return _Kredi_Erloesminderung2;
		}
		set
		{
			SetProperty(PropertyKredi_Erloesminderung2, ref _Kredi_Erloesminderung2, value);
		}
	}

		#endregion
	}
}
