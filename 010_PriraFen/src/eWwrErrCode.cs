namespace PriraFen
{
    /// <summary>
    /// Enumeration of business server error codes.
    /// </summary>
    public enum eWwrErrCode
    {
        /// <summary>
        /// The values start at 112001 and overlap the eWsIds WWR range, so store and compare them
        /// only as eWwrErrCode.
        /// </summary>
        kWwrErrCodeLnkCOM = 112001,  // COM server error.
        kWwrErrCodeFthNoExist = 112002,  // Journal entry file header don't exist.
        kWwrErrCodeRdOnly = 112003,  // File locked, we are in read only.
    }
}
