/*
 * Payment method code and payee account; the byte type limits TypeCode to 0 through 255.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Settlement
{
	public class PaymentMeans
	{
		public byte TypeCode { get; set; }

		public FinancialAccount PayeePartyFinancialAccount { get; set; }
	}
}
