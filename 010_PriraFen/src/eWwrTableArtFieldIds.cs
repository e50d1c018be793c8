namespace PriraFen
{
    /// <summary>
    /// Enumeration of field IDs in the article card table.
    /// </summary>
    public enum eWwrTableArtFieldIds
    {
        /// <summary>
        /// The field numbers are not grouped by meaning, since the base text is 56 while its German
        /// variant is 2.
        /// </summary>
        kWwrFidArtCode = 1,  // Article code.
        /// <summary>
        /// This German text field sits at 2, apart from the other Text language variants at 57 to
        /// 59.
        /// </summary>
        kWwrFidArtTextDe = 2,  // Article (catalogue)text 1 in german.
        kWwrFidArtDesc = 3,  // Article short description.
        kWwrFidArtDescDe = 4,  // Article short description & remark texts in german.
        kWwrFidArtDescFr = 5,  // Article short description & remark texts in french.
        kWwrFidArtDescIt = 6,  // Article short description & remark texts in italian.
        kWwrFidArtDescEn = 7,  // Article short description & remark texts in english.
        kWwrFidArtPicture = 8,  // Article picture name.
        kWwrFidArtUnit = 9,  // Article unit.
        kWwrFidArtUnitDe = 10,  // Article unit in german.
        kWwrFidArtUnitFr = 11,  // Article unit in french.
        kWwrFidArtUnitIt = 12,  // Article unit in italian.
        kWwrFidArtUnitEn = 13,  // Article unit in english.
        kWwrFidArtIsSalesPriceInclVat = 14,  // Flag which shows if the article price contains vat (False/True).
        /// <summary>
        /// This field holds incl. or excl. vat according to kWwrFidArtIsSalesPriceInclVat, and 16
        /// and 17 are filled from it.
        /// </summary>
        kWwrFidArtSalesPriceMc = 15,  // Article sales price excl. or incl. vat in booking currency.
        kWwrFidArtSalesPriceMcExclVat = 16,  // Article sales price excl. vat in booking currency (readonly automatic fill).
        kWwrFidArtSalesPriceMcInclVat = 17,  // Article sales price incl. vat in booking currency (readonly automatic fill).
        kWwrFidArtSalesAccCode = 18,  // Accounting code for article related output.
        kWwrFidArtSalesVatCode = 19,  // Vat code.
        kWwrFidArtSalesAllowPerc = 20,  // Article allowance percentage.
        kWwrFidArtTurnoverMc = 21,  // Article turnover in booking currency.
        /// <summary>
        /// Value 22 is skipped, and the numbering then jumps from 23 to 56.
        /// </summary>
        kWwrFidArtQuantSold = 23,  // Article quantity sold.
        kWwrFidArtText = 56,  // Article (catalogue)text 1 in default language.
        kWwrFidArtTextFr = 57,  // Article (catalogue)text 1 in french.
        kWwrFidArtTextIt = 58,  // Article (catalogue)text 1 in italian.
        kWwrFidArtTextEn = 59,  // Article (catalogue)text 1 in english.
        kWwrFidArtText2 = 60,  // Article (catalogue)text 2 in default language.
        kWwrFidArtText2De = 61,  // Article (catalogue)text 2 in german.
        kWwrFidArtText2Fr = 62,  // Article (catalogue)text 2 in french.
        kWwrFidArtText2It = 63,  // Article (catalogue)text 2 in italian.
        kWwrFidArtText2En = 64,  // Article (catalogue)text 2 in english.
        kWwrFidArtText3 = 65,  // Article (catalogue)text 3 in default language.
        kWwrFidArtText3De = 66,  // Article (catalogue)text 3 in german.
        kWwrFidArtText3Fr = 67,  // Article (catalogue)text 3 in french.
        kWwrFidArtText3It = 68,  // Article (catalogue)text 3 in italian.
        kWwrFidArtText3En = 69,  // Article (catalogue)text 3 in english.
        kWwrFidArtArtTrnvr = 70,  // Article turnover on sales side.
        kWwrFidArtQtyInitial = 71,  // Article initial stock quantity.
        kWwrFidArtQtyMin = 72,  // Article minimum stock quantity.
        kWwrFidArtQtyAct = 73,  // Article actual stock quantity.
        kWwrFidArtQtyReserve = 74,  // Article reservation quantity.
        kWwrFidArtStkLocal = 75,  // Stock location.
        kWwrFidArtStkArea = 76,  // Stock area.
        kWwrFidArtCostValuated = 77,  // Valuated costs.
        kWwrFidArtCostAverage = 78,  // Moving average costs.
        kWwrFidArtCostActual = 79,  // Actual value in booking currency.
        kWwrFidArtExpAccCode = 80,  // Expense account code.
        kWwrFidArtExpVatCode = 81,  // Purchase vat code.
        kWwrFidArtQtyOrder = 82,  // Ordered article quantity.
        /// <summary>
        /// This price follows kWwrFidArtIsPrchsPriceInclVat at 86, and 84 and 85 are filled from
        /// it.
        /// </summary>
        kWwrFidArtPrchsPriceMc = 83,  // Article purchase price excl. or incl. vat in booking currency (read only).
        kWwrFidArtPrchsPriceMcExclVat = 84,  // Article purchase price excl. vat in booking currency (readonly automatic fill).
        kWwrFidArtPrchsPriceMcInclVat = 85,  // Article purchase price incl. vat in booking currency (readonly automatic fill).
        kWwrFidArtIsPrchsPriceInclVat = 86,  // Flag which shows if the article price contains vat (False/True).
        kWwrFidArtPrchsPriceMcHighest = 87,  // Article highest purchase price in booking currency.
        kWwrFidArtPrchsPriceMcLowest = 88,  // Article lowest purchase price in booking currency.
        kWwrFidArtArtTrnvrSup = 89,  // Article turnover on supplier side.
        /// <summary>
        /// This field is the supplier-side twin of kWwrFidArtTurnoverMc at 21.
        /// </summary>
        kWwrFidArtTurnoverMcSup = 90,  // Article turnover in booking currency.
        kWwrFidArtQuantBought = 91,  // Article quantity bought.
        kWwrFidArtIsArticleSet = 92,  // Article (not) consists of other subarticles.
        kWwrFidArtOrderFlag = 93,  // Order by standard supplier or article source supplier.
        kWwrFidArtQtyBest = 94,  // Best quantity in article units.
        kWwrFidArtArtSta = 95,  // Article status, positive, negative or none.
        /// <summary>
        /// Inactive (96) and locked (98) are separate flags, and 1 sets each one.
        /// </summary>
        kWwrFidArtIsInactive = 96,  // Article locked, inactive, temporary out of use; inactive = 1
        kWwrFidArtIsIgnoreQtyChk = 97,  // Ignore quantity checking.
        kWwrFidArtIsLocked = 98,  // Article locked, protected from changing, 1 = Locked
        kWwrFidArtUntID = 99,  // Unit of measure ID.
        kWwrFidArtIsActivity = 100,  // Is activity.
        kWwrFidArtIsExpense = 101,  // Investments are expenses.
        kWwrFidArtIsPrcIntInclVat = 102,  // Internal price including vat.
        /// <summary>
        /// This price follows kWwrFidArtIsPrcIntInclVat at 102, in the same filled-pair pattern as
        /// the sales and purchase prices.
        /// </summary>
        kWwrFidArtInternPriceMc = 103,  // Internal price (excl. or incl. VAT) in booking currency.
        kWwrFidArtInternPriceMcExclVat = 104,  // Internal price excl. VAT in booking currency (readonly automatic fill).
        kWwrFidArtInternPriceMcInclVat = 105,  // Internal price incl. VAT in booking currency (readonly automatic fill).
        /// <summary>
        /// The comments here repeat those of 80 and 81, but these are separate fields with their
        /// own numbers.
        /// </summary>
        kWwrFidArtActAccCode = 106,  // Expense account code.
        kWwrFidArtActVatCode = 107,  // Purchase vat code.
        kWwrFidArtGrpDir = 108,  // Directory of article group.
        kWwrFidArtBarcode = 109,  // Barcode value.
        kWwrFidArtSCType = 110,  // Article subclassification.
        kWwrFidArtStkStrat = 111,  // Stock place management.
        /// <summary>
        /// Values 112 to 119 hold the previous-year and next-year counterparts of 21, 23, 90 and
        /// 91.
        /// </summary>
        kWwrFidArtPrevTurnoverMc = 112,  // TURNOVER_MC in previous year.
        kWwrFidArtPrevQuantSold = 113,  // QUANT_SOLD in previous year.
        kWwrFidArtNextTurnoverMc = 114,  // TURNOVER_MC in next year.
        kWwrFidArtNextQuantSold = 115,  // QUANT_SOLD in next year.
        kWwrFidArtPrevTurnoverMcSup = 116,  // TURNOVER_MC_SUP in previous year.
        kWwrFidArtPrevQuantBought = 117,  // QUANT_BOUGHT in previous year.
        kWwrFidArtNextTurnoverMcSup = 118,  // TURNOVER_MC_SUP in next year.
        kWwrFidArtNextQuantBought = 119,  // QUANT_BOUGHT in next year.
    }
}
