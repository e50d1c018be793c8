/*
 * Seller party; unlike Buyer it also carries a telephone number and a tax registration id.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Parties
{
	public class Seller
    {
		public string Name { get; set; }

		public string Telephone { get; set; }

		public string Email { get; set; }

		public PostalAddress PostalAddress { get; set; }

		public string TaxRegistrationId { get; set; }
    }
}
