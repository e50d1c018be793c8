namespace Sellaza.Epayment.DotNetExtensions
{
    public static class Strings
    {
        /// <summary>
        /// True when the text holds something other than white space.
        /// </summary>
        public static bool IsVisible(this string s)
        {
            return !string.IsNullOrWhiteSpace(s);
        }

        /// <summary>
        /// True for null, empty or white space only.
        /// </summary>
        public static bool IsInvisible(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
    }
}
