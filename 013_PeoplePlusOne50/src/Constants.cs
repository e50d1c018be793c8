/*
 * Holds string constants whose values serve as setting key names for an endpoint, credentials,
 * tenant, directories and language.
 */
namespace PeoplePlusOne50
{
    public class Constants
    {
        public const string EndpointURL = "EndpointURL";
        /// <summary>
        /// The key text is shortened here and in several constants below, so a setting must use the
        /// value, such as "MandPassword", not the constant name.
        /// </summary>
        public const string MandatePassword = "MandPassword";
        public const string MandateUser = "MandUser";
        public const string TenantId = "TenantId";
        public const string MandateDirectory = "MandantDir";
        public const string CommonDirectory = "CommonDir";
        public const string PersonalExportDirectory = "PersonalExportDir";
        public const string Language = "Language";
    }
}
