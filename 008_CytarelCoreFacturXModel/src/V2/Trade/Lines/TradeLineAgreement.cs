/*
 * Gross and net prices for one trade line, stored without any checks.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Lines
{
	public class TradeLineAgreement
    {
		public decimal GrossPrice { get; set; }

		public decimal NetPrice { get; set; }
    }
}
