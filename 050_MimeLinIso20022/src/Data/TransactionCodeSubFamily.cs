using MimeLin.Iso20022.Data.Intern;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Numbering has a gap: 11 is not assigned, so SMRT = 10 is followed directly by DDFT = 12.
	/// Zero is NichtDefiniert, the default of any field never assigned. Renaming a member changes
	/// which text Enum.Parse accepts and which text ToString returns.
	/// </summary>
	public enum TransactionCodeSubFamily
	{
		/// <summary>
		/// TransactionCode noch nicht definiert.
		/// </summary>
		NichtDefiniert = 0,

		/// <summary>
		/// ID für kassiertes Bargeld
		/// </summary>
		CDPT = 1,

		/// <summary>
		/// ID für ausbezahltes Bargeld
		/// </summary>
		CWDL = 2,

		/// <summary>
		/// ID für Checkzahlungen
		/// </summary>
		CHKD = 3,

		/// <summary>
		/// ID für Fremdwährung kassiert
		/// </summary>
		FCDP = 4,

		/// <summary>
		/// ID für Fremdwährung ausbezahlt
		/// </summary>
		FCWD = 5,

		/// <summary>
		/// ID für Travellers Cheques kassiert
		/// </summary>
		TCDP = 6,

		/// <summary>
		/// ID für Travellers Cheques ausbezahlt
		/// </summary>
		TCWD = 7,

		/// <summary>
		/// ID für Cross-Border Cash Withdrawal
		/// </summary>
		XBCW = 8,

		/// <summary>
		/// ID für POS Kartentransaktionen
		/// </summary>
		POSD = 9,

		/// <summary>
		/// ID für Sammelgeldgeschäft
		/// </summary>
		SMRT = 10,

		/// <summary>
		/// ID für Credit Transfers Einzahlung kleiner Umfang
		/// </summary>
		DDFT = 12,

		/// <summary>
		/// ID für Credit Transfers Einzahlung
		/// </summary>
		UDFT = 13,

		/// <summary>
		/// ID für Debit Memo
		/// </summary>
		DMCG = 14,

		/// <summary>
		/// ID für Standing Order National
		/// </summary>
		STAM = 15,

		/// <summary>
		/// ID für Salärzahlung
		/// </summary>
		STLR = 16,

		/// <summary>
		/// ID für interne Überweisung
		/// </summary>
		ICCT = 17,

		/// <summary>
		/// ID für Einzahlung gegen Check national
		/// </summary>
		BCHQ = 18,

		/// <summary>
		/// ID für Einzahlung Bargeld national
		/// </summary>
		CASH = 19,

		/// <summary>
		/// ID für Einzahlung Bargeld national getag
		/// </summary>
		CSHA = 20,

		/// <summary>
		/// ID für Einzahlung gegen Check National eingezahlt
		/// Transaction Code: RCHQ
		/// </summary>
		CCHQ = 21,

		/// <summary>
		/// ID für Einzahlung gegen Check Revocation
		/// </summary>
		CQRV = 22,

		/// <summary>
		/// ID für Creditaufträge inländische Checks
		/// </summary>
		CRCQ = 23,

		/// <summary>
		/// ID für Einzahlung gegen Committed Schecks national
		/// </summary>
		XBCQ = 24,

		/// <summary>
		/// ID für UPAG Check
		/// </summary>
		UPCQ = 25,

		/// <summary>
		/// ID für Kartenzahlung POS
		/// </summary>
		AUTT = 26,

		/// <summary>
		/// ID für Debito Punkt Item
		/// </summary>
		DMCT = 27,

		/// <summary>
		/// ID für Kommissionen
		/// </summary>
		VCOM = 28,

		/// <summary>
		/// ID für Ausgehende Zahlung (international)
		/// </summary>
		XBCT = 29,

		/// <summary>
		/// ID für Cross Border Standing Order
		/// </summary>
		XBSA = 30,

		/// <summary>
		/// ID für Eingehende Zahlung (national)
		/// </summary>
		XSTD = 31,

		/// <summary>
		/// ID für Eingehende Delivery Confirmation
		/// </summary>
		FICT = 32,

		/// <summary>
		/// ID für Booked Check Delivery Confirmation zb
		/// </summary>
		BOOK = 33,

		/// <summary>
		/// ID für Salärzahlung
		/// </summary>
		SALA = 34,

		/// <summary>
		/// ID für Eingehende Zahlung (Postgiro Erfassungstotal)
		/// </summary>
		PRCT = 35,

		/// <summary>
		/// ID für Eingehende Zahlung (national)
		/// </summary>
		RRTN = 36,

		/// <summary>
		/// ID für Eingehende SEPA Überweisungen
		/// </summary>
		ESCT = 37,

		/// <summary>
		/// ID für Eingehende Zahlung (national)
		/// </summary>
		STDO = 38,

		/// <summary>
		/// ID für SellerProtection
		/// </summary>
		XBDD = 39,

		/// <summary>
		/// ID für Debit Mandat Postgiro
		/// </summary>
		PMDD = 40,

		/// <summary>
		/// ID für Direct Debit Postgiro
		/// </summary>
		URDD = 41, // Nur XML
		/// <summary>
		/// URDD and RCDD share the value 41, one for XML and one for ISO as the trailing notes say.
		/// Enum.Parse of either name gives the same value, URDD == RCDD is true, and ToString on 41
		/// may return either name, so output text must not depend on which name is used. A switch
		/// statement cannot list both as separate cases, because C# rejects duplicate case values.
		/// </summary>
		RCDD = 41, // Nur ISO

		/// <summary>
		/// ID für Direct Debit
		/// </summary>
		UPDD = 42,

		/// <summary>
		/// ID für Direct Debit Payment
		/// </summary>
		PRDD = 43,

		/// <summary>
		/// ID für Bank to Bank Direct Debit
		/// </summary>
		BBDD = 44,

		/// <summary>
		/// ID für eingehende SEPA Lastschrift
		/// </summary>
		ESDD = 45,

		/// <summary>
		/// ID für Bargeldauszahlung inländische Checks
		/// </summary>
		URCQ = 46,

		/// <summary>
		/// ID für UPAG eingereichte Checks
		/// </summary>
		XRCQ = 47,

		/// <summary>
		/// ID für Gutschrift inländische Checks
		/// </summary>
		XPCQ = 48,

		/// <summary>
		/// ID für Rückruf von eingehenden internationalen Checks
		/// </summary>
		RPCR = 49,

		/// <summary>
		/// ID für Buchungsposten für Kommissionen, Porti usw. in Rechnung gestellt als Sammelbuchung
		/// </summary>
		CHRG = 50,

		/// <summary>
		/// ID für Wertschriftenlagerbuchungen mit Kontoführungsmitteilung Kontokorrent
		/// </summary>
		CAJT = 51,

		/// <summary>
		/// ID für Wertschriftenlagerbuchungen mit Depotauszugsmitteilung
		/// </summary>
		DAJT = 52,

		/// <summary>
		/// ID Sammelposten National
		/// </summary>
		ATXN = 53,

		/// <summary>
		/// ID Sammelposten International
		/// </summary>
		OTHR = 54,
	}
}
