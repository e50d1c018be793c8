namespace PriraFen
{
    /// <summary>
    /// Enumeration of sales voucher line table index ids.
    /// </summary>
    public enum eWwrTableCdlIndexIds
    {
        /// <summary>
        /// Index 5 orders lines by their origin line reference.
        /// </summary>
        kWwrTixCdlLineId = 1,  // Sales voucher line id.
        kWwrTixCdlIxCdLine = 2,  // TixCdl_IxCdLine.
        kWwrTixCdlArticle = 3,  // Article code index.
        kWwrTixCdlIxLineType = 4,  // LineType.
        kWwrTixCdlRefLineId = 5,  // Reference line id.
    }
}
