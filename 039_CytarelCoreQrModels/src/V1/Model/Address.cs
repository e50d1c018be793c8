/*
 * Holds the name, street and town fields shared by creditor and debtor. It derives the address
 * type only from which street or address-line fields are filled.
 */
using Cytarel.Core.Qr.Models.V1.Enums;
using Cytarel.Core.Qr.Models.V1.Model.Interfaces;

namespace Cytarel.Core.Qr.Models.V1.Model
{
    /// <summary>
    /// Common part of creditor and debtor addresses.
    /// </summary>
    public abstract class Address : IAddress
    {
        public string Name { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string CountryCode { get; set; }

        public string HouseNo { get; set; }

        public string Street { get; set; }

        public string PostalCode { get; set; }

        public string Town { get; set; }

        public AddressType Type
        {
            get
            {
                // Street or house number marks the address as structured, and either address line
                // marks it as combined. For example, Street "Main" with AddressLine1 "x" gives
                // Conflicting. All four empty gives Undetermined, even when Name or Town is set.
                var structured = !string.IsNullOrEmpty(Street) || !string.IsNullOrEmpty(HouseNo);
                var combined = !string.IsNullOrEmpty(AddressLine1) || !string.IsNullOrEmpty(AddressLine2);
                if (structured && combined)
                {
                    return AddressType.Conflicting;
                }
                if (structured)
                {
                    return AddressType.Structured;
                }
                return combined ? AddressType.CombinedElements : AddressType.Undetermined;
            }
        }
    }
}
