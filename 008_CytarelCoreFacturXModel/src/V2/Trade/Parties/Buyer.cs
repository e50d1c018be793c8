/*
 * Buyer party: name, e-mail and a PostalAddress of the same type Seller uses.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Parties
{
	public class Buyer
    {
		public string Name { get; set; }

		public string Email { get; set; }

		public PostalAddress PostalAddress { get; set; }
    }
}
