namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Dac (debitor/creditor).
    /// </summary>
    public enum eWwrTableDacIndexIds
    {
        /// <summary>
        /// This index id is separate from the field id numbering. Index 1 and field 1 both happen
        /// to name the code, but they are different id spaces.
        /// </summary>
        kWwrTixDacCode = 1, // User code selectable identification string 
    }
}
