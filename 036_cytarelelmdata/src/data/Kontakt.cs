/*
 * Plain mutable holder for a contact's name, phone, mobile and e-mail.
 */
namespace cytarel.elm.data.data
{
	public class Kontakt
	{
		public string? Name { get; set; }
		public string? Phone { get; set; }
		public string? Mobile { get; set; }
		public string? EMail { get; set; }
	}
}
