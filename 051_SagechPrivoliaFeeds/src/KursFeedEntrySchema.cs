using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;
namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Maps to the "Kurs" element; each rate entry is keyed by the pair GueltigAb and ID.
	/// </summary>
	[Browsable(false)]
	[XmlType("Kurs", Namespace="http://schemas.sage.com/ch/Privolia")]
	public class KursFeedEntrySchema : FeedEntry
	{
		#region PropertyNames

		/// <summary>
		///  GueltigAb Property Name using unified resource model name GueltigAb 
		/// </summary>
		public const string PropertyGueltigAb = "GueltigAb";
			/// <summary>
		///  ID Property Name using unified resource model name ID 
		/// </summary>
		public const string PropertyID = "ID";
			/// <summary>
		///  ISOCode Property Name using unified resource model name ISOCode 
		/// </summary>
		public const string PropertyISOCode = "ISOCode";
			/// <summary>
		///  ValorenNr Property Name using unified resource model name ValorenNr 
		/// </summary>
		public const string PropertyValorenNr = "ValorenNr";
			/// <summary>
		///  GeldKurs Property Name using unified resource model name GeldKurs 
		/// </summary>
		public const string PropertyGeldKurs = "GeldKurs";
			/// <summary>
		///  BriefKurs Property Name using unified resource model name BriefKurs 
		/// </summary>
		public const string PropertyBriefKurs = "BriefKurs";
			/// <summary>
		///  MittelKurs Property Name using unified resource model name MittelKurs 
		/// </summary>
		public const string PropertyMittelKurs = "MittelKurs";
			/// <summary>
		///  NISOCode Property Name using unified resource model name NISOCode 
		/// </summary>
		public const string PropertyNISOCode = "NISOCode";
			#endregion


		#region Fields

		/// <summary>
		/// Not nullable, because GueltigAb is part of the key and mandatory; an unset value stays
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _GueltigAb;
		private string _ID;
		private string _ISOCode;
		private string _ValorenNr;
		private Nullable<float> _GeldKurs;
		private Nullable<float> _BriefKurs;
		private Nullable<float> _MittelKurs;
		/// <summary>
		/// Stored as a nullable short, apart from the string ISOCode, so both forms of the code can
		/// be carried.
		/// </summary>
		private Nullable<short> _NISOCode;

		#endregion

		#region Constructors

		public KursFeedEntrySchema()
		{
		}

		#endregion

		#region Properties

			/// <summary>
		///  GueltigAb Property using unified resource model name GueltigAb  Key(Primary) Project specific key fields 
		/// </summary>
			[SMEDateTimePropertyAttribute(Label="GueltigAb", Name="GueltigAb", IsMandatory=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual DateTime GueltigAb
	{
		get
		{
			return _GueltigAb;
		}
		set
		{
			// Every setter goes through SetProperty under its constant name, so the constants must
			// keep the exact spelling of the service fields.
			SetProperty(PropertyGueltigAb, ref _GueltigAb, value);
		}
	}

			/// <summary>
		///  ID Property using unified resource model name ID  Key(Primary) Project specific key fields 
		/// </summary>
			[SMEStringPropertyAttribute(Label="ID", DataType="string", Name="ID", IsMandatory=true, MaximumLength=5, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=2, CanSort=true, CanFilter=true)]
	public virtual string ID
	{
		get
		{
			return _ID;
		}
		set
		{
			// Second key part; mandatory and at most 5 characters, the same limits as the currency
			// ID.
			SetProperty(PropertyID, ref _ID, value);
		}
	}

			/// <summary>
		///  ISOCode Property using unified resource model name ISOCode  
		/// </summary>
			[SMEStringPropertyAttribute(Label="ISOCode", DataType="string", Nillable=true, Name="ISOCode", MaximumLength=5, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=2, CanSort=true, CanFilter=true)]
	public virtual string ISOCode
	{
		get
		{
			return _ISOCode;
		}
		set
		{
			SetProperty(PropertyISOCode, ref _ISOCode, value);
		}
	}

			/// <summary>
		///  ValorenNr Property using unified resource model name ValorenNr  
		/// </summary>
			[SMEStringPropertyAttribute(Label="ValorenNr", DataType="string", Nillable=true, Name="ValorenNr", MaximumLength=13, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=6, CanSort=true, CanFilter=true)]
	public virtual string ValorenNr
	{
		get
		{
			return _ValorenNr;
		}
		set
		{
			// Capped at 13 characters by the schema attribute.
			SetProperty(PropertyValorenNr, ref _ValorenNr, value);
		}
	}

			/// <summary>
		///  GeldKurs Property using unified resource model name GeldKurs  
		/// </summary>
			[SMEFloatPropertyAttribute(Label="GeldKurs", Name="GeldKurs", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<float> GeldKurs
	{
		get
		{
			return _GeldKurs;
		}
		set
		{
			// GeldKurs, BriefKurs and MittelKurs are each nullable floats, so any one of them may
			// be absent on its own.
			SetProperty(PropertyGeldKurs, ref _GeldKurs, value);
		}
	}

			/// <summary>
		///  BriefKurs Property using unified resource model name BriefKurs  
		/// </summary>
			[SMEFloatPropertyAttribute(Label="BriefKurs", Name="BriefKurs", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<float> BriefKurs
	{
		get
		{
			return _BriefKurs;
		}
		set
		{
			SetProperty(PropertyBriefKurs, ref _BriefKurs, value);
		}
	}

			/// <summary>
		///  MittelKurs Property using unified resource model name MittelKurs  
		/// </summary>
			[SMEFloatPropertyAttribute(Label="MittelKurs", Name="MittelKurs", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<float> MittelKurs
	{
		get
		{
			return _MittelKurs;
		}
		set
		{
			SetProperty(PropertyMittelKurs, ref _MittelKurs, value);
		}
	}

			/// <summary>
		///  NISOCode Property using unified resource model name NISOCode  
		/// </summary>
			[SMEShortPropertyAttribute(Label="NISOCode", Name="NISOCode", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<short> NISOCode
	{
		get
		{
			return _NISOCode;
		}
		set
		{
			SetProperty(PropertyNISOCode, ref _NISOCode, value);
		}
	}

		#endregion
	}
}
