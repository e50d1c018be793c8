/*
 * The debtor address of a Bill, adding nothing to Address.
 */
namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Model
{
    public class Debtor : Address
    {
    }
}
