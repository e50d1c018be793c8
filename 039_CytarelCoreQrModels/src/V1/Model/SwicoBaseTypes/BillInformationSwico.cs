/*
 * Reads and writes the Swico S1 bill information text, keeping only the invoice number and date.
 * ApplyPropertiesFromSwico clears both values, then splits the text after the prefix into
 * tag/value pairs. GetSwicoFromProperties builds the text back, escaping the characters the reader
 * unescapes, so a number containing slashes round-trips.
 */
using System;
using System.Globalization;
using Cytarel.Core.Qr.Models.V1.Model.SwicoBaseTypes.Interfaces;

namespace Cytarel.Core.Qr.Models.V1.Model.SwicoBaseTypes
{
    /// <summary>
    /// Swico S1 bill information ("//S1/10/invoice number/11/date YYMMDD/..."): the invoice number
    /// (tag 10) and the invoice date (tag 11).
    /// </summary>
    public class BillInformationSwico : ISwicoBaseTypes
    {
        private const string Prefix = "//S1";

        public string VoucherNumber { get; set; }

        /// <summary>
        /// DateTime.MinValue when the bill information carries no date.
        /// </summary>
        public DateTime VoucherDate { get; set; }

        public void SetBillInformation(string billInformation)
        {
            ApplyPropertiesFromSwico(billInformation);
        }

        public string GetSwicoFromProperties()
        {
            var text = Prefix;
            if (!string.IsNullOrEmpty(VoucherNumber))
            {
                // Backslashes are doubled before slashes are escaped; in the reverse order, the
                // backslash added for each slash would be doubled too. Example: a/b becomes a\/b.
                text += "/10/" + VoucherNumber.Replace(@"\", @"\\").Replace("/", @"\/");
            }
            // MinValue marks the date as unset, so that day itself is never written.
            if (VoucherDate != DateTime.MinValue)
            {
                text += "/11/" + VoucherDate.ToString("yyMMdd", CultureInfo.InvariantCulture);
            }
            return text;
        }

        public void ApplyPropertiesFromSwico(string details)
        {
            // Cleared first, so text without these tags leaves no values behind from an earlier
            // call.
            VoucherNumber = null;
            VoucherDate = DateTime.MinValue;
            if (details == null || !details.StartsWith(Prefix + "/"))
            {
                return;
            }

            // Split at "/" that is not escaped by a backslash; "\/" and "\\" stand for "/" and "\".
            var parts = new System.Collections.Generic.List<string>();
            var current = new System.Text.StringBuilder();
            // Starts just past "//S1/". A backslash takes the next character literally, and a lone
            // trailing backslash is kept as is. Example: "//S1/10/a\/b/30/x" yields 10, a/b, 30,
            // x.
            for (var i = Prefix.Length + 1; i < details.Length; i++)
            {
                if (details[i] == '\\' && i + 1 < details.Length)
                {
                    current.Append(details[++i]);
                }
                else if (details[i] == '/')
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(details[i]);
                }
            }
            parts.Add(current.ToString());

            // Parts are read in pairs as tag then value. Unknown tags are skipped, and an odd last
            // part is ignored. A later repeat of a tag overwrites the earlier value, except that
            // an unparseable date leaves VoucherDate as it was.
            for (var i = 0; i + 1 < parts.Count; i += 2)
            {
                switch (parts[i])
                {
                    case "10":
                        VoucherNumber = parts[i + 1];
                        break;
                    case "11":
                        if (DateTime.TryParseExact(parts[i + 1], "yyMMdd", CultureInfo.InvariantCulture,
                            DateTimeStyles.None, out var date))
                        {
                            VoucherDate = date;
                        }
                        break;
                }
            }
        }
    }
}
