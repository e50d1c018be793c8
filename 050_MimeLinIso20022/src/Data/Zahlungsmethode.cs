/*
 * Payment method; Überweisung is implicitly 0 and so the default value.
 */
namespace MimeLin.Iso20022.Data
{
	public enum Zahlungsmethode
	{
		Überweisung,
		Checkzahlungen
	}
}
