/*
 * Document-level totals held by Payment; the class only stores them, so keeping GrandTotalAmount
 * and DuePayableAmount consistent with the other amounts is left to the caller.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Settlement
{
	public class MonetarySummation
    {
		public decimal LineTotalAmount { get; set; }

		public decimal ChargeTotalAmount { get; set; }

		public decimal AllowanceTotalAmount { get; set; }

		public decimal TaxBasisTotalAmount { get; set; }

		public decimal TaxTotalAmount { get; set; }

		public decimal RoundingAmount { get; set; }

		public decimal GrandTotalAmount { get; set; }

		public decimal DuePayableAmount { get; set; }
    }
}
