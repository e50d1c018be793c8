/*
 * Tax plus two amounts; CalculatedAmount is stored as given, not derived from BasisAmount.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Finance
{
	public class CalculatedTax : Tax
	{
		public decimal BasisAmount { get; set; }

		public decimal CalculatedAmount { get; set; }
	}
}
