namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Kst (cost of sales).
    /// </summary>
    public enum eWwrTableKstIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Kst field ids.
        /// </summary>
        kWwrTixKstCode = 1, // Selectable user code identification 
    }
}
