// Stand-in for Codecrete.SwissQRBill.Generator's Address: creditor or debtor address data.
namespace Codecrete.SwissQRBill.Generator
{
    /// <summary>
    /// Unlike the library's Address, this stub only holds the values and works out no address type
    /// from which fields are set.
    /// </summary>
    public class Address
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string Street { get; set; }
        public string HouseNo { get; set; }
        public string PostalCode { get; set; }
        public string Town { get; set; }
        public string CountryCode { get; set; }
    }
}
