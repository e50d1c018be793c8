namespace PriraFen
{
    /// <summary>
    /// Enumeration of index table IDs in the business partners' table term index. 
    /// </summary>
    public enum eWwrTableBpaIndexIds
    {
        /// <summary>
        /// This is the only index, ordered by business partner code.
        /// </summary>
        kWwrTixBpaCode = 1,  // Business partners code.
    }
}
