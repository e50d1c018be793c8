// Stand-in for the accounting host's helper library under its older name Sesam.Tools: the old names of the
// Belvara.Tools helpers (forwarding there), the host's install key and its language setting.
using System;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using B = Belvara.Tools;

namespace Sesam.Tools
{
    public static class SesamTools
    {
        public static DateTime ParseTimeValueYMD(string value) { return B.BelvaraTools.ParseTimeValueYMD(value); }

        /// <summary>
        /// Sets the thread's culture from the host's language setting (HKCU "Software\BELVARA Software\5.0",
        /// value "Sprache": D, F, I, E or a culture name); without the setting the culture stays.
        /// </summary>
        public static void SetCultureInfoBySesamLanguage()
        {
            string lang;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryUtil.ProductKey))
                lang = key == null ? null : key.GetValue("Sprache") as string;
            if (string.IsNullOrEmpty(lang))
                return;
            string name;
            switch (lang.ToUpperInvariant())
            {
                case "D": name = "de-CH"; break;
                case "F": name = "fr-CH"; break;
                case "I": name = "it-CH"; break;
                case "E": name = "en-US"; break;
                default: name = lang; break;
            }
            CultureInfo culture = CultureInfo.GetCultureInfo(name);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }

    public static class RegistryUtil
    {
        internal const string ProductKey = @"Software\BELVARA Software\5.0";

        /// <summary>The host's installation key (value "ProgDir" = program folder).</summary>
        public static RegistryKey SesamInstallDir
        {
            get { return Registry.CurrentUser.CreateSubKey(ProductKey + @"\Install"); }
        }
    }

    /// <summary>Old name of Belvara.Tools.Tool.</summary>
    public static class Tool
    {
        public static void ShowError(string text) { B.Tool.ShowError(text); }
        public static bool IsZero(double value) { return B.Tool.IsZero(value); }
        public static DateTime LastDayOfMonth(DateTime date) { return B.Tool.LastDayOfMonth(date); }
        public static string SelectMandate() { return B.Tool.SelectMandate(); }
    }

    /// <summary>Old name of Belvara.Tools.AdmTool.</summary>
    public static class AdmTool
    {
        public static string CallManNew(IntPtr parent) { return B.AdmTool.CallManNew(parent); }
    }

    /// <summary>
    /// Expands jokers in a text: "$n" (n = digits) is replaced by ExpandJoker(n); other text stays.
    /// </summary>
    public abstract class JokerBase
    {
        public abstract string ExpandJoker(int code);

        public string Expand(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                int j = i + 1;
                while (text[i] == '$' && j < text.Length && char.IsDigit(text[j]))
                    j++;
                if (j > i + 1 && text[i] == '$')
                {
                    sb.Append(ExpandJoker(int.Parse(text.Substring(i + 1, j - i - 1), CultureInfo.InvariantCulture)));
                    i = j - 1;
                }
                else
                    sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }
}

namespace Sesam.Util
{
    /// <summary>Old name of Belvara.Tools.FileUtil.</summary>
    public static class FileUtil
    {
        public static string SageApplicationFolder { get { return B.FileUtil.SageApplicationFolder; } }
    }
}
