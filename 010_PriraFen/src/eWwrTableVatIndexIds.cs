namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Vat (value added tax).
    /// </summary>
    public enum eWwrTableVatIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the Vat field ids.
        /// </summary>
        kWwrTixVatCode = 1, // User code selectable identification string 
    }
}
