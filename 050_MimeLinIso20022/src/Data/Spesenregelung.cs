/*
 * Declaration order sets the values: DebitorZahlt is 0, NachVereinbarung 3.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Spesenregelung
	{
		DebitorZahlt,
		KreditorZahlt,
		Gemeinsam,
		NachVereinbarung
	}
}
