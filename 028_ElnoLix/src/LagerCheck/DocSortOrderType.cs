using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
    /// <summary>
    /// The three sort criteria, by priority, that the multi-document check orders the documents by.
    /// </summary>
    [ComVisible(false)]
    public struct DocSortOrderType
    {
        public DocSortType Prio1;
        public DocSortType Prio2;
        public DocSortType Prio3;
    }
}
