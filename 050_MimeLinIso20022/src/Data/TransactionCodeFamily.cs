using MimeLin.Iso20022.Data.Intern;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Zero is NichtDefiniert, the value of any field never assigned; the real families run from 1
	/// to 13 without gaps. All = 99 sits apart from them as a value for search criteria only, so
	/// code that walks every member must skip it along with zero.
	/// </summary>
	public enum TransactionCodeFamily
	{
		/// <summary>
		/// TransactionCode noch nicht definiert.
		/// </summary>
		NichtDefiniert = 0,

		/// <summary>
		/// Barzahlungen und Checkzahlungen. Checks werden nicht als ESR unterstützt.
		/// </summary>
		CNTR = 1,

		/// <summary>
		/// Kartenzahlungen
		/// </summary>
		CCRD = 2,

		/// <summary>
		/// Wechsel
		/// </summary>
		DRFT = 3,

		/// <summary>
		/// Schweizer Credit Transfers
		/// </summary>
		ICCN = 4,

		/// <summary>
		/// Checks national mit CH Clearing
		/// </summary>
		ICHQ = 5,

		/// <summary>
		/// Schweizer Credit Transfers national
		/// </summary>
		ICDT = 6,

		/// <summary>
		/// Schweizer Direct Debits
		/// </summary>
		IDDT = 7,

		/// <summary>
		/// Schweizer Credit Transfers eingehend
		/// </summary>
		RCCN = 8,

		/// <summary>
		/// Eingehende Check-Zahlungen auf dem Postnetz. Wird für TransactionCode STDO verwendet.
		/// Im base311 von PostFinance kommen alle eingehenden Schweizer Checks unter dieser Adresse an.
		/// </summary>
		RCHQ = 9,

		/// <summary>
		/// Schweizer Credit Transfers in CHF
		/// </summary>
		RCDT = 10,

		/// <summary>
		/// Schweizer Direct Debits in CHF
		/// </summary>
		RDDT = 11,

		/// <summary>
		/// Frankenkurs
		/// </summary>
		MDOP = 12,

		/// <summary>
		/// Internationale Credit Transfers
		/// </summary>
		RRCT = 13,

		/// <summary>
		/// Für Suchkriterium Alle
		/// </summary>
		All = 99,
	}
}
