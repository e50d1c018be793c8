namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Scy (stock card stock links).
    /// </summary>
    public enum eWwrTableScyFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this link field. A link joins one stock-in entry
        /// and one stock-out entry of Scs with a quantity.
        /// </summary>
        kWwrFidScySCYID = 1, // Id of link between the stock in and stock out 
        kWwrFidScySCSIDStkIn = 2, // Id of stock entry (in) 
        kWwrFidScySCSIDStkOut = 3, // Id of stock entry (out) 
        kWwrFidScyQty = 4, // Quantity of movement between the stock in and the stock out 
    }
}
