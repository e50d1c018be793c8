using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;
namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Maps to "BankInfo_Debi"; an entry is keyed by the pair BVId and PkNr.
	/// </summary>
	[Browsable(false)]
	[XmlType("BankInfo_Debi", Namespace="http://schemas.sage.com/ch/Privolia")]
	public class BankInfo_DebiFeedEntrySchema : FeedEntry
	{
		#region PropertyNames

		/// <summary>
		///  BankId Property Name using unified resource model name BankId 
		/// </summary>
		public const string PropertyBankId = "BankId";
			/// <summary>
		///  BankKonto Property Name using unified resource model name BankKonto 
		/// </summary>
		public const string PropertyBankKonto = "BankKonto";
			/// <summary>
		///  BVId Property Name using unified resource model name BVId 
		/// </summary>
		public const string PropertyBVId = "BVId";
			/// <summary>
		///  IBAN Property Name using unified resource model name IBAN 
		/// </summary>
		public const string PropertyIBAN = "IBAN";
			/// <summary>
		///  PkIndex Property Name using unified resource model name PkIndex 
		/// </summary>
		public const string PropertyPkIndex = "PkIndex";
			/// <summary>
		///  PkNr Property Name using unified resource model name PkNr 
		/// </summary>
		public const string PropertyPkNr = "PkNr";
			/// <summary>
		///  Zahlungsart Property Name using unified resource model name Zahlungsart 
		/// </summary>
		public const string PropertyZahlungsart = "Zahlungsart";
			#endregion


		#region Fields

		private string _BankId;
		private string _BankKonto;
		private string _BVId;
		private string _IBAN;
		/// <summary>
		/// PkIndex is a nullable string limited to 17 characters and is not part of the key.
		/// </summary>
		private string _PkIndex;
		/// <summary>
		/// A plain long because PkNr is a mandatory key part; when unset it defaults to 0.
		/// </summary>
		private long _PkNr;
		/// <summary>
		/// Nullable, so a missing payment type is null rather than zero.
		/// </summary>
		private Nullable<long> _Zahlungsart;

		#endregion

		#region Constructors

		public BankInfo_DebiFeedEntrySchema()
		{
		}

		#endregion

		#region Properties

			/// <summary>
		///  BankId Property using unified resource model name BankId  
		/// </summary>
			[SMEStringPropertyAttribute(Label="BankId", DataType="string", Nillable=true, Name="BankId", MaximumLength=13, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=6, CanSort=true, CanFilter=true)]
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
		///  BankKonto Property using unified resource model name BankKonto  
		/// </summary>
			[SMEStringPropertyAttribute(Label="BankKonto", DataType="string", Nillable=true, Name="BankKonto", MaximumLength=25, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=12, CanSort=true, CanFilter=true)]
	public virtual string BankKonto
	{
		get
		{
			return _BankKonto;
		}
		set
		{
			// BankKonto holds at most 25 characters.
			SetProperty(PropertyBankKonto, ref _BankKonto, value);
		}
	}

			/// <summary>
		///  BVId Property using unified resource model name BVId  Key(Primary) Project specific key fields 
		/// </summary>
			[SMEStringPropertyAttribute(Label="BVId", DataType="string", Name="BVId", IsMandatory=true, MaximumLength=13, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=6, CanSort=true, CanFilter=true)]
	public virtual string BVId
	{
		get
		{
			return _BVId;
		}
		set
		{
			// Mandatory key part, at most 13 characters.
			SetProperty(PropertyBVId, ref _BVId, value);
		}
	}

			/// <summary>
		///  IBAN Property using unified resource model name IBAN  
		/// </summary>
			[SMEStringPropertyAttribute(Label="IBAN", DataType="string", Nillable=true, Name="IBAN", MaximumLength=35, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=17, CanSort=true, CanFilter=true)]
	public virtual string IBAN
	{
		get
		{
			return _IBAN;
		}
		set
		{
			// The schema allows up to 35 characters here.
			SetProperty(PropertyIBAN, ref _IBAN, value);
		}
	}

			/// <summary>
		///  PkIndex Property using unified resource model name PkIndex  
		/// </summary>
			[SMEStringPropertyAttribute(Label="PkIndex", DataType="string", Nillable=true, Name="PkIndex", MaximumLength=17, Namespace="http://schemas.sage.com/ch/Privolia", AverageLength=8, CanSort=true, CanFilter=true)]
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
		///  PkNr Property using unified resource model name PkNr  Key(Primary) Project specific key fields 
		/// </summary>
			[SMELongPropertyAttribute(Label="PkNr", Name="PkNr", IsMandatory=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual long PkNr
	{
		get
		{
			return _PkNr;
		}
		set
		{
			// Key part set through SetProperty like the others, so changes to it are recorded as
			// well.
			SetProperty(PropertyPkNr, ref _PkNr, value);
		}
	}

			/// <summary>
		///  Zahlungsart Property using unified resource model name Zahlungsart  
		/// </summary>
			[SMELongPropertyAttribute(Label="Zahlungsart", Name="Zahlungsart", Nillable=true, Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true)]
	public virtual Nullable<long> Zahlungsart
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

		#endregion
	}
}
