/*
 * Payment order purpose with codes 1 and 2; default 0 names neither member.
 */
namespace MimeLin.Iso20022.Data
{
	public enum ZweckZahlungsauftrag
	{
		Salaerzahlung = 1,
		Rentenzahlung = 2
	}
}
