/*
 * Declaration order sets the values: CH01 is 0, CHE2 4.
 */
namespace MimeLin.Iso20022.Data
{
	public enum LocalInstrument
	{
		CH01,
		CH02,
		CH03,
		CHE1,
		CHE2
	}
}
