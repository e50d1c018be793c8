namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Pcd (payment conditions).
    /// </summary>
    public enum eWwrTablePcdIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Pcd field ids.
        /// </summary>
        kWwrTixPcdCode = 1, // Selectable user code identification 
    }
}
