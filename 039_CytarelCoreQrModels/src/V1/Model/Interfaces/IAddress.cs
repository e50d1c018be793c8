/*
 * Describes an address with settable name, street, house number, postal code, town, country code
 * and two free address lines.
 */
using Cytarel.Core.Qr.Models.V1.Enums;

namespace Cytarel.Core.Qr.Models.V1.Model.Interfaces
{
    public interface IAddress
    {
        string Name { get; set; }

        string AddressLine1 { get; set; }

        string AddressLine2 { get; set; }

        string CountryCode { get; set; }

        string HouseNo { get; set; }

        string Street { get; set; }

        string PostalCode { get; set; }

        string Town { get; set; }

        /// <summary>
        /// Has only a getter, so callers can read the type but never assign it.
        /// </summary>
        AddressType Type { get; }
    }
}
