/*
 * Holds name, address parts, identifier, email and currency strings as public fields with no
 * logic.
 */
namespace MahnToolEx.Model
{
    public class ManInfo
    {
        public string ManName;
        public string ManAddress;
        public string ManStreet;
        public string ManHouseNr;
        public string ManGuid;
        public string ManZip;
        public string ManCity;
        public string ManEmail;
        public string ManCurrency;
    }
}
