namespace PriraFen
{
    /// <summary>
    /// Enumeration of table account index IDs.  These IDs determine the index order for some tables.
    /// </summary>
    public enum eWwrTableAccIndexIds
    {
        /// <summary>
        /// This is the only account index, so the account table is ordered only by code.
        /// </summary>
        kWwrTixAccCode = 1,  // Account code.
    }
}
