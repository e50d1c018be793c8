/*
 * Per-line totals; a separate type from the Settlement MonetarySummation that Payment uses.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Lines
{
	public class MonetarySummation
    {
		public decimal LineTotalAmount { get; set; }

		public decimal TotalAllowanceChargeAmount { get; set; }
    }
}
