// Stand-in for the accounting host's helper library Belvara.Tools: small dialogs and number/date
// helpers the add-ins share (error box, mandate folder pickers, zero test, month end).
using System;
using System.IO;
using System.Windows.Forms;

namespace Belvara.Tools
{
    public static class Tool
    {
        public static void ShowError(string text)
        {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>True when the value rounds to zero at the fifth decimal.</summary>
        public static bool IsZero(double value) { return Math.Abs(value) < 0.000005; }

        /// <summary>The last day of the date's month, at the date's time of day.</summary>
        public static DateTime LastDayOfMonth(DateTime date)
        {
            return date.AddDays(1 - date.Day).AddMonths(1).AddDays(-1);
        }

        /// <summary>Lets the user pick a mandate (company) folder; null when cancelled.</summary>
        public static string SelectMandate()
        {
            using (var dlg = new FolderBrowserDialog { Description = "Mandant wählen", ShowNewFolderButton = false })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : null;
        }
    }

    /// <summary>The host's mandate administration.</summary>
    public static class AdmTool
    {
        /// <summary>
        /// Creates a new, empty mandate: the user picks or makes a folder, which becomes the company
        /// folder. Gives its path, or null when cancelled.
        /// </summary>
        public static string CallManNew(IntPtr parent)
        {
            using (var dlg = new FolderBrowserDialog { Description = "Neuer Mandant: Ordner wählen", ShowNewFolderButton = true })
            {
                if (dlg.ShowDialog(parent == IntPtr.Zero ? null : Control.FromHandle(parent)) != DialogResult.OK)
                    return null;
                Directory.CreateDirectory(dlg.SelectedPath);
                return dlg.SelectedPath;
            }
        }
    }
}
