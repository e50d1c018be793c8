/*
 * One invoice line made of product, agreement, delivery, taxes and the Lines MonetarySummation.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Lines
{
	using System.Collections.Generic;

	using Finance;

	public class TradeLineItem
    {
		public int Id { get; set; }

		public string Note { get; set; }

		public TradeLineProduct Product { get; set; }

		public TradeLineAgreement Agreement { get; set; }

		public TradeLineDelivery Delivery { get; set; }

		/// <summary>
		/// Typed as Tax, so it also accepts CalculatedTax; null until assigned.
		/// </summary>
		public IList<Tax> ApplicableTradeTaxes { get; set; }

		public MonetarySummation MonetarySummation { get; set; }
    }
}
