/*
 * Holds the name, address lines, street and house number, postal code, town and country shared by
 * Creditor and Debtor. Type holds one of the AddressType kinds.
 */
using Cytarel.Core.Payment.BO.DTOs.V1.QR.Enums;

namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Model
{
    /// <summary>
    /// Common part of creditor and debtor addresses.
    /// </summary>
    public abstract class Address
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string Street { get; set; }
        public string HouseNo { get; set; }
        public string PostalCode { get; set; }
        public string Town { get; set; }
        public string CountryCode { get; set; }
        public AddressType Type { get; set; }
    }
}
