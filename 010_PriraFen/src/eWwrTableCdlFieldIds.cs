using System;

namespace PriraFen
{
    /// <summary>
    /// Enumeration of Field Ids in the sales voucher line table.
    /// </summary>
    public enum eWwrTableCdlFieldIds
    {
        /// <summary>
        /// The line id is the line's own key, and kWwrFidCdlHeaderId links the line to
        /// kWwrFidCdhHeaderId.
        /// </summary>
        kWwrFidCdlLineId = 1,  // Key number of last main record.
        kWwrFidCdlHeaderId = 2,  // Sales voucher header id.
        /// <summary>
        /// The line index gives the ascending order within one voucher.
        /// </summary>
        kWwrFidCdlLineIndex = 3,  // Ascending line number.
        kWwrFidCdlArtCode = 4,  // Article code.
        kWwrFidCdlCntAccCode = 5,  // Accounting code.
        kWwrFidCdlVatCode = 6,  // Vat code.
        kWwrFidCdlIsTurnover = 7,  // Article is turnover relevant.
        kWwrFidCdlQty1 = 8,  // Primary article quantity.
        kWwrFidCdlQty2 = 9,  // Secondary article quantity.
        kWwrFidCdlQty3 = 10,  // Tertiary article quantity.
        /// <summary>
        /// Qty is the quantity in units, apart from the three partial quantities above it and
        /// kWwrFidCdlQtyForCalc.
        /// </summary>
        kWwrFidCdlQty = 11,  // Quantity in units.
        kWwrFidCdlUnit = 12,  // Unit text.
        kWwrFidCdlDesc = 13,  // Article description.
        kWwrFidCdlCurr = 14,  // Currency code.
        kWwrFidCdlRate = 15,  // Exchange rate.
        kWwrFidCdlUnitPriceBcInclVat = 16,  // Unit price incl. vat in currency.
        kWwrFidCdlUnitPriceMcInclVat = 17,  // Unit price incl. vat in booking currency.
        kWwrFidCdlUnitPriceBcExclVat = 18,  // Unit price excl. vat in currency.
        kWwrFidCdlUnitPriceMcExclVat = 19,  // Unit price excl. vat in booking currency.
        kWwrFidCdlAmntInclVatBc = 20,  // Line amount incl. vat in currency.
        kWwrFidCdlAmntInclVatMc = 21,  // Line amount incl. vat in booking currency.
        kWwrFidCdlAmntExclVatBc = 22,  // Line amount excl. vat in currency.
        kWwrFidCdlAmntExclVatMc = 23,  // Line amount excl. vat in booking currency.
        kWwrFidCdlAmntVatBc = 24,  // Line amount vat in currency.
        kWwrFidCdlAmntVatMc = 25,  // Line amount vat in booking currency.
        /// <summary>
        /// The allowance, subtotal, header-allowance and total groups each come as InclVat, ExclVat
        /// and Vat in Bc/Mc pairs.
        /// </summary>
        kWwrFidCdlAllowLinePerc = 26,  // Line allowance in percentage.
        kWwrFidCdlAllowLineInclVatBc = 27,  // Incl. vat line allowance in currency.
        kWwrFidCdlAllowLineInclVatMc = 28,  // Incl. vat line allowance in booking currency.
        kWwrFidCdlAllowLineExclVatBc = 29,  // Excl. vat line allowance in currency.
        kWwrFidCdlAllowLineExclVatMc = 30,  // Excl. vat line allowance in booking currency.
        kWwrFidCdlAllowLineVatBc = 31,  // Vat part of the line allowance in currency.
        kWwrFidCdlAllowLineVatMc = 32,  // Vat part of the line allowance in booking currency.
        kWwrFidCdlSubTotalInclVatBc = 33,  // Subtotals incl. vat in currency.
        kWwrFidCdlSubTotalInclVatMc = 34,  // Subtotals incl. vat in booking currency.
        kWwrFidCdlSubTotalExclVatBc = 35,  // Subtotals excl. vat in currency.
        kWwrFidCdlSubTotalExclVatMc = 36,  // Subtotals excl. vat in booking currency.
        kWwrFidCdlSubTotalVatBc = 37,  // Subtotals vat in currency.
        kWwrFidCdlSubTotalVatMc = 38,  // Subtotals vat in booking currency.
        /// <summary>
        /// These fields hold this line's share of the header allowance.
        /// </summary>
        kWwrFidCdlAllowHeadInclVatBc = 39,  // Incl. vat header allowance in currency.
        kWwrFidCdlAllowHeadInclVatMc = 40,  // Incl. vat header allowance in booking ccurency.
        kWwrFidCdlAllowHeadExclVatBc = 41,  // Excl. vat header allowance in currency.
        kWwrFidCdlAllowHeadExclVatMc = 42,  // Excl. vat header allowance in booking ccurency.
        kWwrFidCdlAllowHeadVatBc = 43,  // Vat part of the header allowance in currency.
        kWwrFidCdlAllowHeadVatMc = 44,  // Vat part of the header allowance in booking currency.
        kWwrFidCdlTotalInclVatBc = 45,  // Total including vat in currency.
        kWwrFidCdlTotalInclVatMc = 46,  // Total including vat in booking currency.
        kWwrFidCdlTotalExclVatBc = 47,  // Total excluding vat in currency.
        kWwrFidCdlTotalExclVatMc = 48,  // Total excluding vat in booking currency.
        kWwrFidCdlTotalVatBc = 49,  // Total vat in currency.
        kWwrFidCdlTotalVatMc = 50,  // Total vat in booking currency.
        kWwrFidCdlVatRate = 51,  // Vat rate in percentage.
        kWwrFidCdlIsLineComment = 52,  // Is a line comment.
        kWwrFidCdlIsSubtotal = 53,  // Is a subtotal.
        kWwrFidCdlQtyForCalc = 54,  // Quantity for calculation.
        /// <summary>
        /// The numbering jumps from 54 to 65, and fields 65 to 71 link this line to its origin
        /// document line.
        /// </summary>
        kWwrFidCdlRefLineId = 65,  // References this line to the origin line id.
        kWwrFidCdlRefState = 66,  // References this line to the origin state.
        kWwrFidCdlQtyReferenced = 67,  // References this line to the origin quantity.
        kWwrFidCdlDocVouNbr = 68,  // References document or voucher number.
        kWwrFidCdlVouTypeCode = 69,  // References voucher type code.
        kWwrFidCdlDotCode = 70,  // References document type code.
        kWwrFidCdlVouType = 71,  // References voucher type.
        kWwrFidCdlStkArea = 72,  // Stock area name.
        kWwrFidCdlUntID = 73,  // Unit of measure ID.
        kWwrFidCdlKstCode = 74,  // Cost unit code.
        kWwrFidCdlLineType = 75,  // Type of sales voucher line record.
        kWwrFidCdlTextScn = 76,  // Line text to print including sub texts.
        kWwrFidCdlReportingText = 77,  // Reporting text (search, sorting, ESR short description, LSV short description).
        kWwrFidCdlIsInclVat = 78,  // If the article is incl. or excl. vat.
    }
}
