namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Pcd (payment conditions).
    /// </summary>
    public enum eWwrTablePcdFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this payment-condition field. The ids run from 1
        /// to 12 with no gaps.
        /// </summary>
        kWwrFidPcdCode = 1, // Code 
        kWwrFidPcdText = 2, // Short text 
        kWwrFidPcdDisc1 = 3, // 1% discount 
        kWwrFidPcdDays1 = 4, // Days for 1% discount 
        kWwrFidPcdDisc2 = 5, // 2% discount 
        kWwrFidPcdDays2 = 6, // Days for 2% discount 
        kWwrFidPcdDaysNet = 7, // Days Net 
        kWwrFidPcdDueCde = 8, // Code for the due date calculation 
        kWwrFidPcdTextDe = 9, // See kWwrFidPcdText for language=DE 
        kWwrFidPcdTextFr = 10, // See kWwrFidPcdText for language=FR 
        kWwrFidPcdTextIt = 11, // See kWwrFidPcdText for language=IT 
        kWwrFidPcdTextEn = 12, // See kWwrFidPcdText for language=EN 
    }
}
