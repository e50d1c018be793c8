/*
 * Values for DocumentType; Credit is 0, so it is the default when unset.
 */
namespace Cytarel.Core.FacturX.Model.V1.Model.Enums
{
	public enum DocumentType
	{
		Credit,
		Debit,
	}
}
