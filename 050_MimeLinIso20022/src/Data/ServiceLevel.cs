/*
 * Declaration order sets the values: SEPA is 0, URGP 3.
 */
namespace MimeLin.Iso20022.Data
{
	public enum ServiceLevel
	{
		SEPA,
		PRPT,
		SDVA,
		URGP
	}
}
