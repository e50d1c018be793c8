namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Scs (stock card stock entries).
    /// </summary>
    public enum eWwrTableScsIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Scs field ids.
        /// </summary>
        kWwrTixScsSCSID = 1, // Ordered by stock entry (SCS) 
        kWwrTixScsStpID = 2, // Ordered by SStkPlace (STP) and stock entry (SCS) 
        kWwrTixScsSCID = 3, // Ordered by stock card 
        kWwrTixScsSCSTyp = 4, // Ordered by kWwrFidScsSCSTyp 
    }
}
