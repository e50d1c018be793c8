// Stand-in for the accounting host's helper library Belvara.Tools: the installation folder and the
// date parser the host's add-ins share.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Belvara.Tools
{
    public static class FileUtil
    {
        /// <summary>
        /// The host program's installation folder: the environment variable BELVARA_APPDIR when set,
        /// else the folder of the running program.
        /// </summary>
        public static string SageApplicationFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("BELVARA_APPDIR");
                return string.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir;
            }
        }
    }

    public static class BelvaraTools
    {
        /// <summary>
        /// Reads a date written year-month-day with or without separators ("20240131",
        /// "2024-01-31", "2024-01-31T10:20:30"), an optional time following; empty gives MinValue.
        /// </summary>
        public static DateTime ParseTimeValueYMD(string value)
        {
            if (string.IsNullOrEmpty(value))
                return DateTime.MinValue;
            var digits = new StringBuilder();
            foreach (char c in value)
                if (char.IsDigit(c)) digits.Append(c);
            string d = digits.ToString().PadRight(14, '0');
            if (digits.Length < 8)
                throw new FormatException("Not a year-month-day value: " + value);
            return new DateTime(
                int.Parse(d.Substring(0, 4), CultureInfo.InvariantCulture),
                int.Parse(d.Substring(4, 2), CultureInfo.InvariantCulture),
                int.Parse(d.Substring(6, 2), CultureInfo.InvariantCulture),
                int.Parse(d.Substring(8, 2), CultureInfo.InvariantCulture),
                int.Parse(d.Substring(10, 2), CultureInfo.InvariantCulture),
                int.Parse(d.Substring(12, 2), CultureInfo.InvariantCulture));
        }
    }
}
