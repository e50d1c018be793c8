namespace PriraFen
{
    /// <summary>
    /// Enumeration of table article index IDs.  These IDs determine the index order for some tables.
    /// </summary>
    public enum eWwrTableArtIndexIds
    {
        /// <summary>
        /// The barcode and activity indexes give other orders over the same article table.
        /// </summary>
        kWwrTixArtCode = 1,  // Article code.
        kWwrTixArtBarCode = 2,  // Article barcode.
        kWwrTixArtActivity = 3,  // Activities.
    }
}
