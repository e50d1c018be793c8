using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;
namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Serialised as the "Waehrung" element in the Privolia namespace, so the XmlType name must match
	/// the service's resource name.
	/// </summary>
	[XmlType("Waehrung", Namespace="http://schemas.sage.com/ch/Privolia")]
	[Browsable(false)]
	public class WaehrungFeedEntrySchema : FeedEntry
	{
		#region PropertyNames

		/// <summary>
		///  Konto Property Name using unified resource model name Konto 
		/// </summary>
		public const string PropertyKonto = "Konto";
			/// <summary>
		///  Kurs Property Name using unified resource model name Kurs 
		/// </summary>
		public const string PropertyKurs = "Kurs";
			/// <summary>
		///  Einheit Property Name using unified resource model name Einheit 
		/// </summary>
		public const string PropertyEinheit = "Einheit";
			/// <summary>
		///  ID Property Name using unified resource model name ID 
		/// </summary>
		public const string PropertyID = "ID";
			#endregion


		#region Fields

		private string _Konto;
		/// <summary>
		/// Nullable so that a missing or nil rate can be told apart from a rate of zero.
		/// </summary>
		private Nullable<float> _Kurs;
		private Nullable<long> _Einheit;
		private string _ID;

		#endregion

		#region Constructors

		public WaehrungFeedEntrySchema()
		{
		}

		#endregion

		#region Properties

			/// <summary>
		///  Konto Property using unified resource model name Konto  
		/// </summary>
			[SMEStringPropertyAttribute(Label="Konto", DataType="string", Nillable=true, Name="Konto", MaximumLength=13, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=6, CanSort=true, CanFilter=true)]
	public virtual string Konto
	{
		get
		{
			return _Konto;
		}
		set
		{
			// Goes through SetProperty with the name constant so the change is recorded under the
			// name the service uses.
			SetProperty(PropertyKonto, ref _Konto, value);
		}
	}

			/// <summary>
		///  Kurs Property using unified resource model name Kurs  
		/// </summary>
			[SMEFloatPropertyAttribute(Label="Kurs", Name="Kurs", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<float> Kurs
	{
		get
		{
			return _Kurs;
		}
		set
		{
			// Passes null through as the property's empty value, which the Nillable attribute
			// permits.
			SetProperty(PropertyKurs, ref _Kurs, value);
		}
	}

			/// <summary>
		///  Einheit Property using unified resource model name Einheit  
		/// </summary>
			[SMELongPropertyAttribute(Label="Einheit", Name="Einheit", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<long> Einheit
	{
		get
		{
			return _Einheit;
		}
		set
		{
			SetProperty(PropertyEinheit, ref _Einheit, value);
		}
	}

			/// <summary>
		///  ID Property using unified resource model name ID  Key(Primary) Project specific key fields 
		/// </summary>
			[SMEStringPropertyAttribute(Label="ID", DataType="string", Name="ID", MaximumLength=5, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=2, CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true)]
	public virtual string ID
	{
		get
		{
			return _ID;
		}
		set
		{
			// ID is the unique, mandatory key and holds at most 5 characters; longer values do not
			// fit the schema.
			SetProperty(PropertyID, ref _ID, value);
		}
	}

		#endregion
	}
}
