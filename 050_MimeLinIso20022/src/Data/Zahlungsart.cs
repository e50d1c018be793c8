/*
 * Payment kinds with explicit codes 1 to 4, 6 and 7; no member has 0 or 5.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Zahlungsart
	{
		EsrZahlungAnFinanzinstitutInland = 1,
		EsZahlungAnPostInland = 2,
		EsZahlungAnFinanzinstitutInland = 3,
		BankzahlungAnFinanzinstitutInland = 4,
		SepaZahlungAnFinanzinstitutAusland = 6,
		ZahlungAnFinanzinstitutAusland = 7
	}
}
