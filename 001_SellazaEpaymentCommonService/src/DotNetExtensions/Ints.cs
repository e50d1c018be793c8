namespace Sellaza.Epayment.DotNetExtensions
{
    public static class Ints
    {
        /// <summary>
        /// Sets value only when s parses as an int; otherwise value is left untouched and false is returned.
        /// </summary>
        public static bool TryParse(string s, ref int value)
        {
            int parsed;
            if (!int.TryParse(s, out parsed))
                return false;
            value = parsed;
            return true;
        }
    }
}
