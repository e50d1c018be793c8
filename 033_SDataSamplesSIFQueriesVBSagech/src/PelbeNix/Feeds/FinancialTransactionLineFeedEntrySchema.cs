using Sage.Integration.Client;
using Sage.Common.Syndication;
using System.ComponentModel;
using System.Xml.Serialization;
using Sage.Common.Metadata;
namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
	/// <summary>
	/// The EntryXML schema
    /// </summary>
	[Browsable(false)]
	[XmlType("FinancialTransactionLine", Namespace="http://schemas.sage.com/ch/PelbeNix")]
	public class FinancialTransactionLineFeedEntrySchema : FeedEntry
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FinancialTransactionLineFeedEntrySchema"/> class.
		/// </summary>
		public FinancialTransactionLineFeedEntrySchema()
		{
		}
		#endregion

		#region Property LineId

		/// <summary>
		/// Zeilen-ID
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: no 
		/// </remarks>
		[SMELongProperty(Label = "Zeilen-ID", Name = "LineId", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsUniqueKey = true, IsLocalized = true, IsReadOnly = true)]
		public virtual long LineId
		{
			get 
			{
				// Every getter returns its backing field directly, so reads have no side effects.
				return _LineId;
			}
			// Every setter routes through SetProperty with the matching Property* constant. Keep
			// each constant equal to the Name in the property's attribute so the two names stay
			// aligned; the constant is passed in place of a literal so a rename stays consistent
			// in one place.
			set 
			{
				// LineId is the unique key of this entry (IsUniqueKey) and is marked read-only and
				// mandatory in its metadata. Because it is a non-nullable long, an entry that was
				// never assigned one still carries 0 rather than an absent value.
				SetProperty<long>(PropertyLineId, ref _LineId, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="LineId" /> property
		/// </summary>
		private long _LineId;
		/// <summary>
		/// Gets the name of the <see cref="LineId" /> property
		/// </summary>
		public const string PropertyLineId = "LineId";
		
		#endregion

		#region Property AccountCode

		/// <summary>
		/// Kontonummer
		/// </summary>
		/// <remarks>
		/// MaxLength: 15, Nillable: no 
		/// </remarks>
		[SMEStringProperty(MaximumLength = 15, Label = "Kontonummer", AverageLength = 7, Name = "AccountCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
		public virtual string AccountCode
		{
			get 
			{
				return _AccountCode;
			}
			set 
			{
				// AccountCode is mandatory and declared with a maximum length of 15. This setter
				// does not check the length or null, so any such rule can only apply where the
				// attribute metadata is read.
				SetProperty<string>(PropertyAccountCode, ref _AccountCode, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AccountCode" /> property
		/// </summary>
		private string _AccountCode;
		/// <summary>
		/// Gets the name of the <see cref="AccountCode" /> property
		/// </summary>
		public const string PropertyAccountCode = "AccountCode";
		
		#endregion

		#region Property AccountCurrency

		/// <summary>
		/// Kontowährung
		/// </summary>
		/// <remarks>
		/// MaxLength: 3, Nillable: Yes 
		/// </remarks>
		[SMEStringProperty(MaximumLength = 3, Label = "Kontowährung", Nillable = true, AverageLength = 1, Name = "AccountCurrency", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
		public virtual string AccountCurrency
		{
			get 
			{
				return _AccountCurrency;
			}
			set 
			{
				// AccountCurrency is declared with a maximum length of 3, is nillable, and is
				// read-only in metadata.
				SetProperty<string>(PropertyAccountCurrency, ref _AccountCurrency, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AccountCurrency" /> property
		/// </summary>
		private string _AccountCurrency;
		/// <summary>
		/// Gets the name of the <see cref="AccountCurrency" /> property
		/// </summary>
		public const string PropertyAccountCurrency = "AccountCurrency";
		
		#endregion

		#region Property LineText

		/// <summary>
		/// Buchungstext
		/// </summary>
		/// <remarks>
		/// MaxLength: 100, Nillable: Yes 
		/// </remarks>
		[SMEStringProperty(MaximumLength = 100, Label = "Buchungstext", Nillable = true, AverageLength = 50, Name = "LineText", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual string LineText
		{
			get 
			{
				return _LineText;
			}
			set 
			{
				// LineText is declared with a maximum length of 100 characters and may be null.
				SetProperty<string>(PropertyLineText, ref _LineText, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="LineText" /> property
		/// </summary>
		private string _LineText;
		/// <summary>
		/// Gets the name of the <see cref="LineText" /> property
		/// </summary>
		public const string PropertyLineText = "LineText";
		
		#endregion

		#region Property AmountInclVatBc

		/// <summary>
		/// Betrag
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag", Nillable = true, Name = "AmountInclVatBc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual double? AmountInclVatBc
		{
			get 
			{
				return _AmountInclVatBc;
			}
			set 
			{
				// The "Bc" amounts are in booking currency, and the "Mc" amounts carry the "HW"
				// (home currency) label.
				SetProperty<double?>(PropertyAmountInclVatBc, ref _AmountInclVatBc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AmountInclVatBc" /> property
		/// </summary>
		private double? _AmountInclVatBc;
		/// <summary>
		/// Gets the name of the <see cref="AmountInclVatBc" /> property
		/// </summary>
		public const string PropertyAmountInclVatBc = "AmountInclVatBc";
		
		#endregion

		#region Property AmountExclVatBc

		/// <summary>
		/// Betrag exkl. MwSt.
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag exkl. MwSt.", Nillable = true, Name = "AmountExclVatBc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual double? AmountExclVatBc
		{
			get 
			{
				return _AmountExclVatBc;
			}
			set 
			{
				// The amount properties are nullable doubles, so null means no amount was given,
				// which is different from 0.0. Code that sums or compares them must handle null
				// before doing arithmetic.
				SetProperty<double?>(PropertyAmountExclVatBc, ref _AmountExclVatBc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AmountExclVatBc" /> property
		/// </summary>
		private double? _AmountExclVatBc;
		/// <summary>
		/// Gets the name of the <see cref="AmountExclVatBc" /> property
		/// </summary>
		public const string PropertyAmountExclVatBc = "AmountExclVatBc";
		
		#endregion

		#region Property AmountInclVatMc

		/// <summary>
		/// Betrag HW
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag HW", Nillable = true, Name = "AmountInclVatMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual double? AmountInclVatMc
		{
			get 
			{
				return _AmountInclVatMc;
			}
			set 
			{
				// This holds the home-currency amount including VAT. It is paired with
				// AmountInclVatBc, the booking-currency amount.
				SetProperty<double?>(PropertyAmountInclVatMc, ref _AmountInclVatMc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AmountInclVatMc" /> property
		/// </summary>
		private double? _AmountInclVatMc;
		/// <summary>
		/// Gets the name of the <see cref="AmountInclVatMc" /> property
		/// </summary>
		public const string PropertyAmountInclVatMc = "AmountInclVatMc";
		
		#endregion

		#region Property AmountExclVatMc

		/// <summary>
		/// Betrag exkl. MwSt. HW
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag exkl. MwSt. HW", Nillable = true, Name = "AmountExclVatMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual double? AmountExclVatMc
		{
			get 
			{
				return _AmountExclVatMc;
			}
			set 
			{
				// This holds the home-currency amount excluding VAT. It is paired with
				// AmountExclVatBc, the booking-currency amount.
				SetProperty<double?>(PropertyAmountExclVatMc, ref _AmountExclVatMc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="AmountExclVatMc" /> property
		/// </summary>
		private double? _AmountExclVatMc;
		/// <summary>
		/// Gets the name of the <see cref="AmountExclVatMc" /> property
		/// </summary>
		public const string PropertyAmountExclVatMc = "AmountExclVatMc";
		
		#endregion

		#region Property VatAmountBc

		/// <summary>
		/// Betrag MwSt.
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag MwSt.", Nillable = true, Name = "VatAmountBc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
		public virtual double? VatAmountBc
		{
			get 
			{
				return _VatAmountBc;
			}
			set 
			{
				// VatAmountBc is marked read-only in its metadata, while the setter stays public.
				// The read-only flag is declared for the feed schema and is not checked in this
				// accessor.
				SetProperty<double?>(PropertyVatAmountBc, ref _VatAmountBc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="VatAmountBc" /> property
		/// </summary>
		private double? _VatAmountBc;
		/// <summary>
		/// Gets the name of the <see cref="VatAmountBc" /> property
		/// </summary>
		public const string PropertyVatAmountBc = "VatAmountBc";
		
		#endregion

		#region Property VatAmountMc

		/// <summary>
		/// Betrag MwSt. HW
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEDoubleProperty(Label = "Betrag MwSt. HW", Nillable = true, Name = "VatAmountMc", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
		public virtual double? VatAmountMc
		{
			get 
			{
				return _VatAmountMc;
			}
			set 
			{
				// This holds the VAT amount in home currency ("HW"). It is read-only in metadata
				// like its booking-currency counterpart VatAmountBc.
				SetProperty<double?>(PropertyVatAmountMc, ref _VatAmountMc, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="VatAmountMc" /> property
		/// </summary>
		private double? _VatAmountMc;
		/// <summary>
		/// Gets the name of the <see cref="VatAmountMc" /> property
		/// </summary>
		public const string PropertyVatAmountMc = "VatAmountMc";
		
		#endregion

		#region Property VatCode

		/// <summary>
		/// MwSt-Code
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEStringProperty(Label = "MwSt-Code", Nillable = true, Name = "VatCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual string VatCode
		{
			get 
			{
				return _VatCode;
			}
			set 
			{
				// VatCode has no declared maximum length, unlike AccountCode and KstCode.
				SetProperty<string>(PropertyVatCode, ref _VatCode, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="VatCode" /> property
		/// </summary>
		private string _VatCode;
		/// <summary>
		/// Gets the name of the <see cref="VatCode" /> property
		/// </summary>
		public const string PropertyVatCode = "VatCode";
		
		#endregion

		#region Property DebiCredi

		/// <summary>
		/// Soll/Haben
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: no 
		/// </remarks>
		[SMELongProperty(Label = "Soll/Haben", Name = "DebiCredi", Namespace = "http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
		public virtual long DebiCredi
		{
			get 
			{
				return _DebiCredi;
			}
			set 
			{
				// DebiCredi is a mandatory non-nullable long that records the Soll/Haben side.
				// Nothing in this class restricts which numbers count as debit or credit, so any
				// long is stored unchanged.
				SetProperty<long>(PropertyDebiCredi, ref _DebiCredi, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="DebiCredi" /> property
		/// </summary>
		private long _DebiCredi;
		/// <summary>
		/// Gets the name of the <see cref="DebiCredi" /> property
		/// </summary>
		public const string PropertyDebiCredi = "DebiCredi";
		
		#endregion

		#region Property KstCode

		/// <summary>
		/// KST/KTR
		/// </summary>
		/// <remarks>
		/// MaxLength: 15, Nillable: Yes 
		/// </remarks>
		[SMEStringProperty(MaximumLength = 15, Label = "KST/KTR", Nillable = true, AverageLength = 7, Name = "KstCode", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true)]
		public virtual string KstCode
		{
			get 
			{
				return _KstCode;
			}
			set 
			{
				// KstCode is the cost centre or cost unit field ("KST/KTR"). It may be null and is
				// declared with a maximum length of 15, the same limit as AccountCode.
				SetProperty<string>(PropertyKstCode, ref _KstCode, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="KstCode" /> property
		/// </summary>
		private string _KstCode;
		/// <summary>
		/// Gets the name of the <see cref="KstCode" /> property
		/// </summary>
		public const string PropertyKstCode = "KstCode";
		
		#endregion

		#region Property VatAccount

		/// <summary>
		/// MwSt-Gegenkonto
		/// </summary>
		/// <remarks>
		/// MaxLength: None, Nillable: Yes 
		/// </remarks>
		[SMEStringProperty(Label = "MwSt-Gegenkonto", Nillable = true, Name = "VatAccount", Namespace = "http://schemas.sage.com/ch/PelbeNix", DataType = "string", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
		public virtual string VatAccount
		{
			get 
			{
				return _VatAccount;
			}
			set 
			{
				// VatAccount is read-only in metadata and has no declared maximum length.
				SetProperty<string>(PropertyVatAccount, ref _VatAccount, value);
			}
		}

		/// <summary>
		/// Backing field for the <see cref="VatAccount" /> property
		/// </summary>
		private string _VatAccount;
		/// <summary>
		/// Gets the name of the <see cref="VatAccount" /> property
		/// </summary>
		public const string PropertyVatAccount = "VatAccount";
		#endregion
		
	}
}
