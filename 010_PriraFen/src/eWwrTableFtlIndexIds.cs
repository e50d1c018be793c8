namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Ftl (financial transaction lines).
    /// </summary>
    public enum eWwrTableFtlIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Ftl field ids.
        /// </summary>
        kWwrTixFtlLineId = 1, // Ordered by line identification 
        kWwrTixFtlHeaderId = 2, // Ordered by financial transaction identification 
        kWwrTixFtlAccounts = 3, // Ordered by index 
        kWwrTixFtlLineIndex = 4,
        /// <summary>
        /// The key is made of account, date, header id and line id, in that order.
        /// </summary>
        kWwrTixFtlVasDate = 5, // index for VAT Anaysis with SQL (Account-ID+Date+HeaderID+LineID) 
        kWwrTixFtlValDte = 6,
        kWwrTixFtlValAccDte = 7,
        kWwrTixFtlVatNetLineId = 8,
        kWwrTixFtlKstCode = 9,
        kWwrTixFtlValKstDte = 10,
    }
}
