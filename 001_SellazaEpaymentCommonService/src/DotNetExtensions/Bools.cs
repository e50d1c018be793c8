namespace Sellaza.Epayment.DotNetExtensions
{
    public static class Bools
    {
        /// <summary>
        /// Sets value only when s parses as a bool ("true"/"false", any case); otherwise value is left
        /// untouched and false is returned.
        /// </summary>
        public static bool TryParse(string s, ref bool value)
        {
            bool parsed;
            if (!bool.TryParse(s, out parsed))
                return false;
            value = parsed;
            return true;
        }
    }
}
