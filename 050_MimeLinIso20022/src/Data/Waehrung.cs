/*
 * Currency choice; AndereWaehrung is implicitly 0, so it is the default value.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Waehrung
	{
		AndereWaehrung,
		SchweizerFranken,
		Euro
	}
}
