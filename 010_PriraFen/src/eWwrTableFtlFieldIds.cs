namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Ftl (financial transaction lines).
    /// </summary>
    public enum eWwrTableFtlFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this transaction-line field. The ids run from 1
        /// to 29 with no gaps.
        /// </summary>
        kWwrFidFtlLineId = 1, // Id of line (starts with 1) 
        /// <summary>
        /// This holds an Fth header id and links the line to its transaction.
        /// </summary>
        kWwrFidFtlHeaderId = 2, // Id of header 
        kWwrFidFtlAccCode = 3, // Code of account (allowed values: 1,2,3,4,5,6,8,9) 
        kWwrFidFtlACurr = 4, // Account currency 
        kWwrFidFtlText = 5, // Text of account 
        kWwrFidFtlAmountBc = 6, // Amount in base currency 
        kWwrFidFtlAmountBcDb = 7, // Debit amount in base currency 
        kWwrFidFtlAmountBcCr = 8, // Credit amount in base currency 
        kWwrFidFtlVatCode = 9, // VAT code 
        kWwrFidFtlVatRate = 10, // VAT rate 
        kWwrFidFtlVatNetLineId = 11, // Line reference of net line if VAT line 
        kWwrFidFtlIsVatTrans = 12, // Is this a VAT transaction ? 
        /// <summary>
        /// A value of -1 switches the line's amounts to net.
        /// </summary>
        kWwrFidFtlVatRel = 13, // If -1 amounts are converted to net 
        kWwrFidFtlDbCr = 14, // Debit side or credit side(DB,CR) 
        kWwrFidFtlVatStmtDte = 15, // VAT statement date 
        kWwrFidFtlLineIndex = 16,
        kWwrFidFtlValDte = 17, // Value date (for accounting purposes) 
        kWwrFidFtlAcRate = 18, // Account currency rate 
        kWwrFidFtlAmountAc = 19, // Amount in account currency 
        kWwrFidFtlAmountMc = 20, // Amount in main currency 
        kWwrFidFtlAmountMcDb = 21, // Debit amount in main currency 
        kWwrFidFtlAmountMcCr = 22, // Credit amount in main currency 
        kWwrFidFtlVatRatio = 23, // VAT factor for VAT expenses 
        kWwrFidFtlTaxNet = 24, // Tax base 
        kWwrFidFtlTaxAmnt = 25, // Tax amount 
        kWwrFidFtlIsDeleted = 26, // Whether position is deleted
        kWwrFidFtlKstCode = 27, // Cost of sales code 
        kWwrFidFtlIsVatTransfer = 28, // VAT transaction ? 
        kWwrFidFtlInclExclType = 29, // Tax export situation 
    }
}
