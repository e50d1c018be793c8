namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Fcy (financial year).
    /// </summary>
    public enum eWwrTableFcyIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Fcy field ids.
        /// </summary>
        kWwrTixFcyId = 1, // User code selectable id of financial year in range 1 - 9
    }
}
