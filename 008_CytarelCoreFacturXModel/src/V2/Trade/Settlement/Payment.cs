/*
 * Settlement data: reference, currency, means, terms, totals and a list of CalculatedTax.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Settlement
{
	using System.Collections.Generic;

	using Finance;

	public class Payment
	{
		public string PaymentReference { get; set; }

		public string Currency { get; set; }

		public PaymentMeans PaymentMeans { get; set; }

		public PaymentTerms PaymentTerms { get; set; }

		public MonetarySummation MonetarySummation { get; set; }

		/// <summary>
		/// Null until assigned; callers must create the list before adding taxes.
		/// </summary>
		public IList<CalculatedTax> Taxes { get; set; }
	}
}
