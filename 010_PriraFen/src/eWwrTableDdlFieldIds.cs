namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Ddl (document lines).
    /// </summary>
    public enum eWwrTableDdlFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this document-line field, so the numbers must
        /// stay as written.
        /// </summary>
        kWwrFidDdlLineId = 1, // Identification of the document line 
        /// <summary>
        /// This holds a Ddh header id and links the line to its document header.
        /// </summary>
        kWwrFidDdlHeaderId = 2, // Id of the header of the document 
        kWwrFidDdlLineIndex = 3, // Line index 
        kWwrFidDdlArtCode = 4, // Article code 
        kWwrFidDdlCntAccCode = 5, // Code of counter account 
        kWwrFidDdlVatCode = 6, // VAT code 
        kWwrFidDdlIsTurnover = 7, // Turnover calculation? 
        kWwrFidDdlQty1 = 8, // Quantity 1 
        kWwrFidDdlQty2 = 9, // Quantity 2 
        kWwrFidDdlQty3 = 10, // Quantity 3 
        kWwrFidDdlQty = 11, // Quantity 
        kWwrFidDdlUnit = 12, // Unit 
        kWwrFidDdlDesc = 13, // Description of article 
        kWwrFidDdlCurr = 14, // Currency used for the line 
        kWwrFidDdlRate = 15, // Rate of the currency used for the line 
        kWwrFidDdlUnitPriceBcInclVat = 16, // Unit price incl VAT in bc currency 
        kWwrFidDdlUnitPriceMcInclVat = 17, // Unit price incl VAT in mc currency 
        kWwrFidDdlUnitPriceBcExclVat = 18, // Unit price excl VAT in bc currency 
        kWwrFidDdlUnitPriceMcExclVat = 19, // Unit price excl VAT in mc currency 
        kWwrFidDdlAmntInclVatBc = 20, // Line total amount incl VAT in bc currency 
        kWwrFidDdlAmntInclVatMc = 21, // Line total amount incl VAT in mc currency 
        kWwrFidDdlAmntExclVatBc = 22, // Line total amount excl VAT in bc currency 
        kWwrFidDdlAmntExclVatMc = 23, // Line total amount excl VAT in mc currency 
        kWwrFidDdlAmntVatBc = 24, // Line total VAT amount in bc currency 
        kWwrFidDdlAmntVatMc = 25, // Line total VAT amount in mc currency 
        kWwrFidDdlAllowLinePerc = 26, // Rate of the line allowance 
        kWwrFidDdlAllowLineInclVatBc = 27, // Amount incl VAT of the line allowance in bc currency 
        kWwrFidDdlAllowLineInclVatMc = 28, // Amount incl VAT of the line allowance in mc currency 
        kWwrFidDdlAllowLineExclVatBc = 29, // Amount excl VAT of the line allowance in bc currency 
        kWwrFidDdlAllowLineExclVatMc = 30, // Amount excl VAT of the line allowance in mc currency 
        kWwrFidDdlAllowLineVatBc = 31, // VAT amount on the line allowance in bc currency 
        kWwrFidDdlAllowLineVatMc = 32, // VAT amount on the line allowance in mc currency 
        kWwrFidDdlSubTotalInclVatBc = 33, // Amount incl VAT in bc currency 
        kWwrFidDdlSubTotalInclVatMc = 34, // Amount incl VAT in mc currency 
        kWwrFidDdlSubTotalExclVatBc = 35, // Amount excl VAT in bc currency 
        kWwrFidDdlSubTotalExclVatMc = 36, // Amount excl VAT in mc currency 
        kWwrFidDdlSubTotalVatBc = 37, // VAT amount in bc currency 
        kWwrFidDdlSubTotalVatMc = 38, // VAT amount in mc currency 
        kWwrFidDdlAllowHeadInclVatBc = 39, // Amount incl VAT of the header allowance in bc currency 
        kWwrFidDdlAllowHeadInclVatMc = 40, // Amount incl VAT of the header allowance in mc currency 
        kWwrFidDdlAllowHeadExclVatBc = 41, // Amount excl VAT of the header allowance in bc currency 
        kWwrFidDdlAllowHeadExclVatMc = 42, // Amount excl VAT of the header allowance in mc currency 
        kWwrFidDdlAllowHeadVatBc = 43, // VAT amount on the line allowance in bc currency 
        kWwrFidDdlAllowHeadVatMc = 44, // VAT amount on the line allowance in mc currency 
        kWwrFidDdlTotalInclVatBc = 45, // Total line amount incl VAT in bc currency 
        kWwrFidDdlTotalInclVatMc = 46, // Total line amount incl VAT in mc currency 
        kWwrFidDdlTotalExclVatBc = 47, // Total line amount excl VAT in bc currency 
        kWwrFidDdlTotalExclVatMc = 48, // Total line amount excl VAT in mc currency 
        kWwrFidDdlTotalVatBc = 49, // Total line VAT amount in bc currency 
        kWwrFidDdlTotalVatMc = 50, // Total line VAT amount in mc currency 
        kWwrFidDdlVatRate = 51, // VAT rate 
        kWwrFidDdlIsLineComment = 52, // Is this line without calculation? 
        kWwrFidDdlIsSubtotal = 53, // Is this line a subtotal? 
        kWwrFidDdlQtyForCalc = 54, // Quantity for price calculation 
        /// <summary>
        /// The ids jump from 54 to 65 here, and later skip 73 and 75. A field's id cannot be
        /// derived from its position.
        /// </summary>
        kWwrFidDdlRefLineId = 65, // Id fo the predecessor line 
        kWwrFidDdlRefState = 66, // State of reference by parand child 
        kWwrFidDdlQtyReferenced = 67, // Count of references from child 
        kWwrFidDdlDocVouNbr = 68, // Document voucher number 
        kWwrFidDdlVouTypeCode = 69, // Code of the entry type 
        kWwrFidDdlDotCode = 70, // Style code of document 
        kWwrFidDdlVouType = 71, // Booking entry type 
        kWwrFidDdlStkArea = 72, // Stock Area 
        kWwrFidDdlUntID = 74, // Unit id for runtime 
        kWwrFidDdlKstCode = 76, // Cost of sales code 
        kWwrFidDdlSrvId = 77, // Service Id 
        kWwrFidDdlTextScn = 78, // Stock keeping number for the pack 
        kWwrFidDdlLineType = 79, // Type of document line 
        kWwrFidDdlReportingText = 80, // Reporting text 
        kWwrFidDdlPrtSup = 81, // Has the line a supplement 
        /// <summary>
        /// This and the next field tie lines that belong to an ArtSet article to the header of that
        /// set.
        /// </summary>
        kWwrFidDdlArtSetLink = 82, // ArtSet Line number for ArtSet article 
        kWwrFidDdlArtSetHeaderId = 83, // This is the header ID of the corresponding pakage (ArtSet) 
        kWwrFidDdlIsInclVat = 84, // Sale LineAmount has vat included ( 1 = incl 0 = excl ) 
        kWwrFidDdlCostActual = 85, // Actual cost price unit
    }
}
