/*
 * Plain mutable record for an institution, whose type is an ElmDetail.InstitutionType; the nested
 * Search enum offers Kanton and Id.
 */
namespace cytarel.elm.data.data
{
	public class Institution
	{
		public enum Search : int
		{
			Kanton, Id
		}

		public string? Id { get; set; }
		public string? Name { get; set; }
		public string? AbrId { get; set; }
		public string? Vertrag { get; set; }
		public string? KasseId { get; set; }
		public string? BrokerId { get; set; }
		public string? Code { get; set; }
		public ElmDetail.InstitutionType Typ { get; set; }
	}
}
