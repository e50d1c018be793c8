namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Scs (stock card stock entries).
    /// </summary>
    public enum eWwrTableScsFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this stock-entry field. The ids run from 1 to 17
        /// with no gaps.
        /// </summary>
        kWwrFidScsSCSID = 1, // Id of transaction 
        kWwrFidScsSCID = 2, // Id of stock card record 
        kWwrFidScsStpId = 3, // Id of stock place where the articles with this stock card record are allocated 
        kWwrFidScsQty = 4, // Quantity of the stock card entry 
        kWwrFidScsDotType = 5, // Document type code 
        kWwrFidScsArtCode = 6, // Article code 
        kWwrFidScsStockType = 7, // Stock entry type kWwrVsp_Stock... 
        kWwrFidScsStkArea = 8, // Stock area code 
        kWwrFidScsHeaderId = 9, // Document header id 
        kWwrFidScsScnStockQty = 10, // Supplementary stock keeping number (a grouping of artcile numbers to form one unique number) 
        kWwrFidScsPrice = 11, // Purchase price 
        kWwrFidScsDocDte = 12, // Document date 
        kWwrFidScsStockQty = 13, // Quantity of the first stock area code kWwrFidScsStkArea1 
        kWwrFidScsIsBooked = 14, // Was this movment booked ? 
        /// <summary>
        /// This field relates to the Scy stock-in entry id.
        /// </summary>
        kWwrFidScsLnkID = 15, // Ordered by: SCY.SCSID_StockIn 
        kWwrFidScsSCSTyp = 16, // Kombination from kWwrFidScsStockType and SCY.SCYID 
        kWwrFidScsStockAreaQty = 17, // Quantity of the second stock area code kWwrFidScsStkArea2 
    }
}
