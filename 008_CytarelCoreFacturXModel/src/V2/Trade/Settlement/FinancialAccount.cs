/*
 * Holds one string identifying the payee's account for PaymentMeans.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Settlement
{
	public class FinancialAccount
    {
        public string ProprietaryID { get; set; }
    }
}
