/*
 * Address shape shared by Buyer and Seller; every field is a free string, unvalidated and null
 * until set.
 */
namespace Cytarel.Core.FacturX.Model.V2.Trade.Parties
{
	public class PostalAddress
    {
		public string PostcodeCode { get; set; }

        public string LineOne { get; set; }

        public string LineTwo { get; set; }

        public string CityName { get; set; }

        public string CountryID { get; set; }

        public string CountrySubDivisionName { get; set; }
    }
}
