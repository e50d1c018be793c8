namespace PriraFen
{
    /// <summary>
    /// Enumeration of sales voucher header table index ids.
    /// </summary>
    public enum eWwrTableCdhIndexIds
    {
        kWwrTixCdhHeaderId = 1,  // Sales voucher header id.
        /// <summary>
        /// Indexes 2 and 11 are free indexes with no fixed sort order given.
        /// </summary>
        kWwrTixCdhFree1 = 2,  // TixCdh_Free1.
        kWwrTixCdhIxVouType = 3,  // Voucher type sorting index.
        /// <summary>
        /// This index and index 6 sort newest first, and the others give no direction.
        /// </summary>
        kWwrTixCdhIxDocs = 4,  // Document sorting from the new to the old date.
        kWwrTixCdhPmtRunId = 5,  // Payment run.
        kWwrTixCdhDocPmts = 6,  // Payment header list sorting from the new to the old date.
        kWwrTixCdhIxSuppVouType = 7,  // Sorting index voucher type.
        kWwrTixCdhCollAcc = 8,  // Collective account, Bookingdate.
        kWwrTixCdhPmtTransfer = 9,  // Payment transfer.
        kWwrTixCdhCurr = 10,  // Currency code.
        kWwrTixCdhFree2 = 11,  // Free index.
        kWwrTixCdhIxSsp = 12,  // SSP, booking date desc.
        kWwrTixCdhIxRefDocId = 13,  // Reference doc id.
        kWwrTixCdhDocNbr = 14,  // Document number.
    }
}
