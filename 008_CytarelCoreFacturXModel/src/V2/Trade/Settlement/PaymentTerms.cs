/*
 * Free-text terms plus a due date that reads DateTime.MinValue when unset.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Settlement
{
	using System;

    public class PaymentTerms
    {
		public string Description { get; set; }

		public DateTime DueDate { get; set; }
    }
}
