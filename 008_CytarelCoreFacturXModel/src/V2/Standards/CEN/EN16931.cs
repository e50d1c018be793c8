/*
 * Returns a fixed identifier string through the read-only ICrossIndustryInvoiceStandard.Id.
 */
namespace Cytarel.Core.FacturX.Model.V2.Standards.CEN
{
	public class EN16931 : ICrossIndustryInvoiceStandard
    {
		public string Id { get { return "urn:cen.eu:en16931:2017"; } }
	}
}
