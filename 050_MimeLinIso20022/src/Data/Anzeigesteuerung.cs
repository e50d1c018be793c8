/*
 * Declaration order sets the values: NOA is 0, CWD 3.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Anzeigesteuerung
	{
		NOA,
		SIA,
		CND,
		CWD
	}
}
