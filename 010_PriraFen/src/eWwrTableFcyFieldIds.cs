namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Fcy (financial year).
    /// </summary>
    public enum eWwrTableFcyFieldIds
    {
        /// <summary>
        /// The same id range of 1 to 9 applies wherever Ddh and Fth store a financial year id.
        /// </summary>
        kWwrFidFcyId = 1, // User code selectable id of financial year in range 1 - 9
        kWwrFidFcyStartDte = 2, // Start date of the financial year 
        kWwrFidFcyEndDte = 3, // End date of the financial year 
    }
}
