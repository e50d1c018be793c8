#region Usings

using System;
using System.Collections.Generic;
using System.Globalization;

using MahnToolEx.Model;

#endregion Usings

namespace MahnToolEx.Report.Helper
{
    public  class LLReminderHelper
    {
        #region Public Constructors

        public LLReminderHelper()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Builds the payment-slip reference from the token pattern: £ marks bank digits, $ debtor
        /// digits, § item digits, and the last position holds the check digit.
        /// </summary>
        public string FormatESR(uint nextFreeOpNr, string refNrToken, string bankKto, string EsrKto, MahnData.RemindersRow ReminderRow)
        {
            string formattedRefNr;
            string bankNr = bankKto;
            string opNr = ReminderRow.ID;                // Reference Nr
            string pkId = ReminderRow.PKID.ToString();

            // An item id that is not all digits is replaced by the next free item number.
            if (!IsNumeric(opNr))
            {
                opNr = nextFreeOpNr.ToString();
            }
            opNr = opNr.TrimStart('0');


            formattedRefNr = refNrToken;

            // IMPORTANT: at the following lines of code we consider that the quantity of opNr's digits is superior than the pkId ones!!!
            int noDigitBank = 0;
            int noDigitPK = 0;
            int noDigitOP = 0;

            for (int iter = 0; iter < formattedRefNr.Length; iter++)
            {
                if (formattedRefNr[iter] == '£') // Bank...
                {
                    noDigitBank++;
                }
                if (formattedRefNr[iter] == '$') // PK...
                {
                    noDigitPK++;
                }
                if (formattedRefNr[iter] == '§') // Op...
                {
                    noDigitOP++;
                }
            }
            // The bank number is padded on the right and cut to its slots, while item and debtor
            // ids are padded on the left and keep their rightmost digits. For example, with 6 §
            // slots, item 1234567 becomes 234567.
            bankNr = bankNr.PadRight(noDigitBank, '0');
            bankNr = bankNr.Substring(0, noDigitBank);

            opNr = opNr.PadLeft(noDigitOP, '0');
            opNr = opNr.Substring(opNr.Length - noDigitOP, noDigitOP);

            pkId = pkId.PadLeft(noDigitPK, '0');
            pkId = pkId.Substring(pkId.Length - noDigitPK, noDigitPK);

            formattedRefNr = refNrToken;
            // An extra character is appended so the string is one longer than the token; the final
            // line replaces it with the real check digit.
            formattedRefNr += modulo10(bankNr + pkId + opNr);

            char[] arrFRefNr = formattedRefNr.ToCharArray();
            char[] arrBank = bankNr.ToCharArray();
            char[] arrOP = opNr.ToCharArray();
            char[] arrPK = pkId.ToCharArray();

            if (formattedRefNr.IndexOf('£') >= 0)
            {
                Array.Copy(arrBank, 0, arrFRefNr, formattedRefNr.IndexOf('£'), arrBank.Length);
            }
            if (formattedRefNr.IndexOf('§') >= 0)
            {
                Array.Copy(arrOP, 0, arrFRefNr, formattedRefNr.IndexOf('§'), arrOP.Length);
            }
            if (formattedRefNr.IndexOf('$') >= 0)
            {
                Array.Copy(arrPK, 0, arrFRefNr, formattedRefNr.IndexOf('$'), arrPK.Length);
            }

            formattedRefNr = new string(arrFRefNr);
            // The check digit covers every character before the last, after the numbers have been
            // copied in.
            formattedRefNr = formattedRefNr.Substring(0, formattedRefNr.Length - 1) + modulo10(formattedRefNr.Substring(0, formattedRefNr.Length - 1));
            return formattedRefNr;
        }

        /// <summary>
        /// ReformatESR()
        /// 
        /// This function re-formats a esr to a digestable format for the printing
        /// system "list label".  Basically a space is placed every fifth
        /// character, counted from the end, to make it readable by the system.
        /// </summary>
        /// <param name="esr">esr to be reformated</param>
        /// <returns>
        /// re-formatted esr string.  This string is ment to be printed by
        /// the list labe system
        /// </returns>
        public string ReformatESR(string esr)
        {
            int length = esr.Length;
            List<string> items = new List<string>();

            // Groups are counted from the end, so the first group may be short. For example,
            // "1234567" becomes "12 34567".
            while (length > 5)
            {
                items.Add(esr.Substring(length - 5, 5));
                length = length - 5;
            }

            items.Add(esr.Substring(0, length));

            string[] result = items.ToArray();
            Array.Reverse(result);

            return string.Join(" ", result);
        }

        public string modulo10(string digits)
        {
            int[] squareTable = new int[] { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };
            int remainder = 0;
            string cNr = digits;

            foreach (char c in cNr)
            {
                // Recursive modulo 10 using the carry table; the input must contain only digits.
                // For example, "0" gives check digit 0.
                remainder = squareTable[(remainder + c - '0') % 10];
            }

            int res = (10 - remainder) % 10;

            return res.ToString();
        }

        /// <summary>This function formats an amount so that it has exactly two digits after the dot and returns
        /// the whole and partial parts as well as the amount part of the coding line with its check digit.
        /// If the reminder is not the last one and has no Waehrung, the amount is first rounded to the next 0.05.</summary>
        public string FormatBetrag(int noOfRem, int remindersLength, MahnData.RemindersRow reminder, decimal amount, out string whole, out string partial)
        {
            // apply no alteration on last reminder, because in that case it wont be listed in Remlist 

            if (noOfRem < remindersLength && reminder != null && reminder.FWID == "")
            {
                // Gesamtbetrag immer auf 5 Rappen runden
                amount = Math.Round(Math.Round(amount * 20, MidpointRounding.AwayFromZero) / 20, 2);
            }

            // get parts of amount
            string[] arrHlp = amount.ToString("0.00", CultureInfo.InvariantCulture).Split(new char[] { '.' });
            decimal dHlp = decimal.Parse(arrHlp[0]); // Formatting of whole
            // The whole part uses an apostrophe as the thousands separator, so 1234 becomes 1'234.
            // Zero gives an empty string, because "#,#" prints no digits for zero.
            whole = dHlp.ToString("#,#", CultureInfo.InvariantCulture).Replace(',', '\'');
            partial = arrHlp[1];

            // create authorizationNr
            string strHlp = arrHlp[0].Replace("-", "") + arrHlp[1];
            // The amount part of the coding line: "01", then the amount in cents padded to 10
            // digits, then a check digit and ">". For example, 12.30 gives "010000001230", its
            // check digit and ">".
            strHlp = "01" + strHlp.PadLeft(10, '0');
            return strHlp + modulo10(strHlp) + ">";
        }

        public static string FormatKtoNr(string kto)
        {
            // The account is split at '-' or '.'; the first part is the type and the rest forms
            // the number.
            string[] ktoTypeBanknr = kto.Split(new char[] { '-', '.' });
            string type = ktoTypeBanknr[0];
            string bankNr = string.Join("", ktoTypeBanknr, 1, ktoTypeBanknr.Length - 1);

            if (!IsNumeric(type) || !IsNumeric(bankNr))
            {
                return "000000000";
            }

            // Short accounts are filled with zeros after the type so that the result has 9 digits.
            // For example, "1-234-5" becomes "100002345".
            if (type.Length + bankNr.Length < 9)
            {
                int padSize = 9 - bankNr.Length;
                type = type.PadRight(padSize, '0');
            }

            return (type + bankNr).Substring(0, 9);
        }

        public string GetRegisteredText(bool bIsChecked, char cLang)
        {
            if (!bIsChecked)
            {
                return string.Empty;
            }

            switch (cLang)
            {
                case 'D':
                    return "Einschreiben";

                case 'F':
                    return "Recommandé";

                case 'I':
                    return "Raccomandata";

                case 'E':
                    return "Registered mail";

                default:
                    return string.Empty;
            }
        }

        public string ReplaceJoker(DateTime date, string txt)
        {
            txt = txt.Replace("{d.m.y}", date.ToShortDateString());
            // replace Carriage Return + Line Feed with Line Feed
            txt = txt.Replace("\r\n", "\n");
            return txt;
        }

        /// <summary>
        /// True for an empty string; only the ASCII digits 0 to 9 count.
        /// </summary>
        public static bool IsNumeric(string op)
        {
            foreach (char numres in op)
            {
                if (numres < '0' || numres > '9')
                {
                    return false;
                }
            }

            return true;
        }

        #endregion Public Methods
    }
}
