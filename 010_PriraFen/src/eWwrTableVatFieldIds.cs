namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Vat (value added tax).
    /// </summary>
    public enum eWwrTableVatFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this VAT field, so the numbers must stay as
        /// written.
        /// </summary>
        kWwrFidVatCode = 1, // User code selectable identification string 
        kWwrFidVatDesc = 2, // Description 
        kWwrFidVatRate = 3, // Percentage VAT rate 
        kWwrFidVatRatio = 4, // Calculation ratio of VAT rate 
        kWwrFidVatAccCode = 5, // Code of the counter account 
        kWwrFidVatOldRate = 6, // Old percentage VAT rate 
        kWwrFidVatOldRateDte = 7, // Change date 
        kWwrFidVatDescDe = 8, // See kWwrFidVatDesc (language=DE) 
        kWwrFidVatDescFr = 9, // See kWwrFidVatDesc (language=FR) 
        kWwrFidVatDescIt = 10, // See kWwrFidVatDesc (language=IT) 
        kWwrFidVatDescEn = 11, // See kWwrFidVatDesc (language=EN) 
        kWwrFidVatVatType = 12, // VAT option (Standard, discount, export, outside the field, flat rated, construction) 
        kWwrFidVatSaldoRate = 13, // Rate for the VAT balance
        kWwrFidVatRatioDec = 14, // VAT factor for VAT expenses
        /// <summary>
        /// Id 15 is not used, so this member is 16.
        /// </summary>
        kWwrFidVatReadOnly = 16, // Is the record readonly?
    }
}
