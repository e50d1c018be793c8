/*
 * Creditor address; it adds nothing to the shared address fields or the type rule.
 */
namespace Cytarel.Core.Qr.Models.V1.Model
{
    public class Creditor : Address
    {
    }
}
