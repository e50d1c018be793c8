namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Dth (document template).
    /// </summary>
    public enum eWwrTableDthIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Dth field ids.
        /// </summary>
        kWwrTixDthHeaderId = 1, // Id of the header (autoincrement field) 
    }
}
