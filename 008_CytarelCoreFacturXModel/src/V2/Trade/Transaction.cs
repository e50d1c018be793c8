/*
 * Trade part of an Invoice joining Seller, Buyer, delivery date, line items and Payment;
 * TradeLineItems stays null until assigned.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade
{
	using System;
	using System.Collections.Generic;

	using Settlement;

	using Lines;

	using Parties;

	public class Transaction
	{
		public Seller Seller { get; set; }

		public Buyer Buyer { get; set; }

		public DateTime DeliveryDate { get; set; }

		public IList<TradeLineItem> TradeLineItems { get; set; }

		public Payment Payment { get; set; }
	}
}
