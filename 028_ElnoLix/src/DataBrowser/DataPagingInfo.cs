/*
 * Holds the paging state as auto-properties: whether paging is on, the record totals, the page
 * size and page count, and the current page and record positions. A default instance is all zeros
 * and false.
 */
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    [ComVisible(false)]
    public struct DataPagingInfo
    {
        public bool IsPagingActiv { get; set; }
        public int  TotalRecCount { get; set; } 
        public int  RecCount { get; set; }    
        public int  PagingSize { get; set; }
        public int  PageCount { get; set; }
        public int  CurrentPage { get; set; }
        public int  RecNo { get; set; }
        public int  CurrentRecNo { get; set; }
        public bool LoadAllRecords { get; set; }
    }
}
