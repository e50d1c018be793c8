/*
 * Seller-assigned identifier, name and description of a line's product.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Lines
{
	public class TradeLineProduct
    {
		public string SellerAssignedID { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }
    }
}
