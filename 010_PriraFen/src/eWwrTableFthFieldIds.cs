namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Fth (financial transactions).
    /// </summary>
    public enum eWwrTableFthFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this transaction-header field, so the numbers
        /// must stay as written.
        /// </summary>
        kWwrFidFthHeaderId = 1, // Id of the header 
        kWwrFidFthValDte = 2, // Value date 
        kWwrFidFthVouNbr = 3, // Voucher number of this header 
        kWwrFidFthHeaderText = 4, // Text of voucher 
        kWwrFidFthTotalInclVatBc = 5, // Total amount incl VAT in bc currency 
        kWwrFidFthTotalInclVatMc = 6, // Total amount incl VAT in mc currency 
        kWwrFidFthClosing = 7, // Is this a financial year closing voucher? 
        kWwrFidFthOpening = 8, // Is this a financial year opening voucher? 
        /// <summary>
        /// Ids 9 and 10 are not used, so this member is 11 rather than 9.
        /// </summary>
        kWwrFidFthHeaderType = 11, // Type of the voucher 
        kWwrFidFthAccDebit = 12, // Debit account (direct booking - simple entry) 
        kWwrFidFthBCurr = 13, // Base currency account (direct booking - simple entry) 
        kWwrFidFthAccCredit = 14, // Credit account (direct booking - simple entry) 
        kWwrFidFthOwnerType = 15, // Type of reference to the owner 
        kWwrFidFthOwnerId = 16, // Owner reference ID 
        kWwrFidFthOwnerText = 17, // Text of the owner reference ID 
        kWwrFidFthTargetId = 18, // Reference from financial transation to stock 
        kWwrFidFthBookingLines = 19, // Count of records in the line table 
        kWwrFidFthClientDocId = 20, // Client document id 
        kWwrFidFthSupplDocId = 21, // Supplier document id 
        kWwrFidFthBcRate = 22, // Rate of the booking currency 
        kWwrFidFthReAss = 23, // Storno 
        kWwrFidFthCreatedBy = 24, // Created by 
        /// <summary>
        /// The ids run without a gap from 11 to 34.
        /// </summary>
        kWwrFidFthIsTemplate = 25, // dynamic Template
        kWwrFidFthIsDeleted = 26, // Deleted 
        kWwrFidFthMaskType = 27, // Type of mask 
        kWwrFidFthUser = 28, // User 
        kWwrFidFthCreateDte = 29, // Created date 
        kWwrFidFthFYId = 30, // Financial Year
        kWwrFidFthNbrId = 31, // Number
        kWwrFidFthHeaderTextPhysical = 32,
        kWwrFidFthDexState = 33, // State von Daten austausch 
        kWwrFidFthReadOnly = 34, // The FTH is ReadOnly
    }
}
