/*
 * Root of the V2 model: an Invoice ties header fields to one Transaction and a Standard whose Id
 * identifies it.
 */
namespace Cytarel.Core.FacturX.Model.V2
{
	using System;

	using Trade;

	using Standards;

	public class Invoice
	{
		public int Id { get; set; }

		public int TypeCode { get; set; }

		public DateTime IssueDate { get; set; }

		public Transaction Transaction { get; set; }

		public ICrossIndustryInvoiceStandard Standard { get; set; }
	}
}
