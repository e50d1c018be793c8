namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Nbr (number sequences).
    /// </summary>
    public enum eWwrTableNbrIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Nbr field ids.
        /// </summary>
        kWwrTixNbrNbrID = 1, // Identifier code 
    }
}
