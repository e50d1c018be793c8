/*
 * Contract exposing only a read-only Id for the standard an Invoice uses.
 */
namespace Cytarel.Core.FacturX.Model.V2.Standards
{
	public interface ICrossIndustryInvoiceStandard
	{
		string Id { get; }
	}
}
