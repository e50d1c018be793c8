/*
 * Declaration order sets the values: KeineAngaben is 0, the default.
 */
namespace MimeLin.Iso20022.Data
{
	public enum BelastungsanzeigeSammelbuchung
	{
		KeineAngaben,
		KeineAnzeige,
		SammelanzeigeOhneDetails,
		SammelanzeigeMitDetails
	}
}
