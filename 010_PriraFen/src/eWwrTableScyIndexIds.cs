namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Scy (stock card stock links).
    /// </summary>
    public enum eWwrTableScyIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Scy field ids. Links can be looked
        /// up from either end.
        /// </summary>
        kWwrTixScySCYID = 1, // Ordered by SCY.SCYID 
        kWwrTixScySCSIDStkIn = 2, // Ordered by SCY.SCSID_StockIn 
        kWwrTixScySCSIDStkOut = 3, // Ordered by SCY.SCSID_StockOut 
    }
}
