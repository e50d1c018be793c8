namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Dot (document styles).
    /// </summary>
    public enum eWwrTableDotIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Dot field ids.
        /// </summary>
        kWwrTixDotDotId = 1, // User code selectable identification string 
    }
}
