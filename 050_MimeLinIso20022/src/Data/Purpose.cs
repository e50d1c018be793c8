/*
 * Declaration order sets the values: SALA is 0, PENS 1.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Purpose
	{
		SALA,
		PENS
	}
}
