/*
 * Holds the layout settings of a data browser dialog: page size, flags for which functions are
 * shown, and the dialog's size and screen position. It has only auto-properties, so a default
 * instance is all zeros and false.
 */
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public struct DataBrowserLayout
    {
        public int     PageSize           { get; set; }
        public bool    showExportFunc     { get; set; }
        public bool    showSearchProfileFunc { get; set; }
        public bool    StdProductCode     { get; set; }
        public bool    showGroupFunc      { get; set; }
        public bool    showRecInfo        { get; set; }
        public int     DialogSizeWidth    { get; set; }
        public int     DialogSizeHeight   { get; set; }
        public int     DialogXPos         { get; set; }
        public int     DialogYPos         { get; set; }
    }
}
