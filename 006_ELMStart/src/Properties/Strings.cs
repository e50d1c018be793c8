/*
 * Reads the message view texts from the embedded Strings resource, one property per key. Each
 * property asks the resource manager again on every access, using the culture held in Culture.
 */
namespace ELMStart.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texts of the message view (resource Strings.resx).
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The base name must match the embedded resource name; otherwise every lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("ELMStart.Properties.Strings", typeof(Strings).Assembly);

        /// <summary>
        /// While this is null, lookups use the current UI culture. Setting it switches every text
        /// at once.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key missing from the resource yields null rather than an exception.
        /// </summary>
        internal static string txtAHV => resourceManager.GetString("txtAHV", Culture);

        internal static string txtAhvMutation => resourceManager.GetString("txtAhvMutation", Culture);

        internal static string txtAkBranchNo => resourceManager.GetString("txtAkBranchNo", Culture);

        internal static string txtBFS => resourceManager.GetString("txtBFS", Culture);

        internal static string txtCanton => resourceManager.GetString("txtCanton", Culture);

        internal static string txtFAK => resourceManager.GetString("txtFAK", Culture);

        internal static string txtInsuranceCompanyNo => resourceManager.GetString("txtInsuranceCompanyNo", Culture);

        internal static string txtKSTV => resourceManager.GetString("txtKSTV", Culture);

        internal static string txtKTG => resourceManager.GetString("txtKTG", Culture);

        internal static string txtQST => resourceManager.GetString("txtQST", Culture);

        internal static string txtStatistic => resourceManager.GetString("txtStatistic", Culture);

        internal static string txtUVG => resourceManager.GetString("txtUVG", Culture);

        internal static string txtUVGZ => resourceManager.GetString("txtUVGZ", Culture);

        internal static string txtWageStatement => resourceManager.GetString("txtWageStatement", Culture);
    }
}
