namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Dth (document template).
    /// </summary>
    public enum eWwrTableDthFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this template field. The total, subtotal and
        /// balance amounts come in bc and mc pairs like those in Ddh.
        /// </summary>
        kWwrFidDthHeaderId = 1, // Id of the document header 
        kWwrFidDthText = 2, // Text of the template 
        kWwrFidDthDotCode = 3, // Style code of document 
        kWwrFidDthLangId = 4, // Id of the language 
        kWwrFidDthCurr = 5, // Currency used for the document 
        kWwrFidDthRate = 6, // Rate of currency used for the document 
        kWwrFidDthCreated = 7, // Date of the creation 
        kWwrFidDthTotalInclVatBc = 8, // Total Amount incl VAT in bc currency 
        kWwrFidDthTotalInclVatMc = 9, // Total Amount incl VAT in mc currency 
        kWwrFidDthTotalExclVatBc = 10, // Total Amount excl VAT in bc currency 
        kWwrFidDthTotalExclVatMc = 11, // Total Amount excl VAT in mc currency 
        kWwrFidDthTotalVatBc = 12, // Total VAT Amount in bc currency 
        kWwrFidDthTotalVatMc = 13, // Total VAT Amount in mc currency 
        kWwrFidDthTblAllow = 14, // Discount calculation table 
        kWwrFidDthTitleText = 15, // Text block of the title 
        kWwrFidDthHeaderText = 16, // Text block of the document header 
        kWwrFidDthFooterText = 17, // Text block of the document footer 
        kWwrFidDthSubTotalInclVatBc = 18, // Amount incl VAT in bc currency 
        kWwrFidDthSubTotalInclVatMc = 19, // Amount incl VAT in mc currency 
        kWwrFidDthSubTotalExclVatBc = 20, // Amount excl VAT in bc currency 
        kWwrFidDthSubTotalExclVatMc = 21, // Amount excl VAT in mc currency 
        kWwrFidDthSubTotalVatBc = 22, // VAT amount in bc currency 
        kWwrFidDthSubTotalVatMc = 23, // VAT amount in mc currency 
        kWwrFidDthDotDesc = 24, // Designation of the document type 
        kWwrFidDthBalanceBc = 25, // Total Balance in bc currency 
        kWwrFidDthBalanceMc = 26, // Total Balance in mc currency 
        kWwrFidDthType = 27, // Type of template (user/document/interval) 
    }
}
