using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Globalization;
using System.Threading;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public static class Tools
    {
        //
        // Escapes characters and puts it in double quotes
        //
        public static string StrParm(string s)
        {
            if (String.IsNullOrEmpty(s))
            {
                return "\"\"";
            }
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        //
        // Simple string reverse
        //
        public static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        //
        // Pfad Funktionen
        //
        public static string IncludeTrailingPathDelimiter(string path)
        {
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                return path;
            }
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Removes at most one trailing separator: "C:\a\\" becomes "C:\a\".
        /// </summary>
        public static string ExcludeTrailingPathDelimiter(string path)
        {
            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                return path.Remove(path.Length - 1, 1);
            }
            return path;
        }

        // 
        // Sesam Language Code aus der Windows Registry auslesen (Sprache=CHD)
        // 
        private static string GetSesamLanguage()
        {
            string retVal = "";

            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Sage Sesam\Setup");
            if (key != null)
            {
                retVal = key.GetValue("Sprache", "").ToString().Trim();
            }

            if (String.IsNullOrEmpty(retVal))
            {
                return "CHD"; // Wenn nichts gefunden wurde, dann Basis Deutsch
            }

            return retVal;
        }

        public static void SetCultureInfoBySesamLanguage()
        {
            string sesamLanguage;

            // Only CHI and CHF map to their own culture. CHD and any unknown code fall back to
            // de-ch.
            switch (GetSesamLanguage())
            { 
                case "CHI":
                    sesamLanguage = "it-ch";
                    break;

                case "CHF":
                    sesamLanguage = "fr-ch";
                    break;

                default:
                    sesamLanguage = "de-ch";
                    break;
            }


            // A culture built with new CultureInfo is writable, which the NumberFormat change
            // below requires. A cached read-only culture would throw there.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(sesamLanguage);

            // Currently (Jan.2016), the Infragistics V15WinControl CultureInfo type handling isn't able to handle the special
            // "-ch" locale culture info's -in Infragistics a Swiss Format Culture must be build with "de-DE" CultureInfo.
            // So we need to set NumberDecimalSeparator property to "." to avoid conversion problems in Infragistic's dependent code.  
            //
            if (Thread.CurrentThread.CurrentCulture.Name.Contains(@"-CH"))
            {
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            }

            // The UI culture follows the culture set above.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
        }
    }
}
