/*
 * Tax codes as strings and a percentage rate; base class of CalculatedTax.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Finance
{
	public class Tax
    {
		public string TypeCode { get; set; }

		public string CategoryCode { get; set; }

		public decimal ApplicableRateInPercent { get; set; }
    }
}
