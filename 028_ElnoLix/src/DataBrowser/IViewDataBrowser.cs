/*
 * Defines the view contract that the data browser presenter drives. The view receives its
 * presenter through a write-only property, copies configuration into and out of the dialog and
 * grid columns, and reports the title, errors, search text and dialog result.
 */
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public interface IViewDataBrowser
    {
        PresenterDataBrowser Presenter { set; }
        DataBrowserLayout dataBrowserLayout { get; set; }
        void setProductLinie(bool stdProductLinie);

        void setBrowserDialog(BrowserKonfig brwKonfig);
        /// <summary>
        /// The configuration is passed by ref, so the view may write back into the caller's
        /// variable.
        /// </summary>
        void getBrowserDialog(ref BrowserKonfig brwKonfig);

        void setKonfigGridColumns();
        void getKonfigGridColumns();
        void getKonfigGridColumns(ref BrowserKonfig brwKonfig, UltraGridBand band);

        void setColor(System.Drawing.Color objColor);

        string FormTitel { get; set; }

        string ErrorMessage { set; }

        string SearchCriteria { get; }

        void ResultClose(DialogResult res);
    }
}
