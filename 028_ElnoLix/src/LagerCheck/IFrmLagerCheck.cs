/*
 * Form contract for the stock check: refresh the UI, close with a dialog result, and report
 * whether the dialog is needed at all.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    [ComVisible(false)]
    public interface IFrmLagerCheck
    {
        void SetCurrentUI();
        void ResultClose(DialogResult res);
        bool IsDlgNeeded { get; }
    }
}
