/*
 * Address kinds for Address.Type. Undetermined is the default value.
 */
namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Enums
{
    public enum AddressType
    {
        Undetermined,
        Structured,
        CombinedElements,
        Conflicting
    }
}
