/*
 * Unit as free text and a decimal quantity for one trade line.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Lines
{
	public class TradeLineDelivery
    {
		public string Unit { get; set; }

		public decimal Quantity { get; set; }
    }
}
