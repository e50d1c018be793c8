namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Ddh (document).
    /// </summary>
    public enum eWwrTableDdhFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this document field, so the numbers must stay as
        /// written. Client code that stores or compares ids depends on them.
        /// </summary>
        kWwrFidDdhHeaderId = 1, // Identification of the document header 
        kWwrFidDdhDotCode = 2, // Style code of document 
        kWwrFidDdhBookType = 3, // Type of document transaction 
        kWwrFidDdhStatusIco = 4, // Icon number for document status representation 
        kWwrFidDdhDocNbr = 5, // Document number of client
        kWwrFidDdhVouNbr = 6, // Number of document for EVVAVIK business 
        kWwrFidDdhDocDte = 7, // Document date 
        kWwrFidDdhDacCode = 8, // Code of debtor/creditor 
        kWwrFidDdhCurr = 9, // Currency used for the document 
        kWwrFidDdhRate = 10, // Rate of currency used for the document 
        kWwrFidDdhCollAccCode = 11, // Code of the collective account 
        kWwrFidDdhDueDte = 12, // Due data 
        kWwrFidDdhTitle = 13, // Title 
        kWwrFidDdhName = 14, // Name 
        kWwrFidDdhFirstName = 15, // First name 
        kWwrFidDdhAddress1 = 16, // Address 
        kWwrFidDdhAddress2 = 17, // Address (2) 
        kWwrFidDdhAddress3 = 18, // Address (3) 
        kWwrFidDdhZipCode = 19, // Zip code 
        kWwrFidDdhTown = 20, // Locality 
        kWwrFidDdhCtyCode = 21, // Code of state, province or geographic area 
        kWwrFidDdhCtyName = 22, // Name of state, province or geographic area 
        kWwrFidDdhLangId = 23, // Id of the language 
        kWwrFidDdhComment = 24, // Any comment 
        kWwrFidDdhBpaCode = 25, // Payment place code 
        kWwrFidDdhBpaMode = 26, // ESR layout code 
        kWwrFidDdhEsrRefNbr = 27, // ESR reference number 
        kWwrFidDdhTitleText = 28, // Text block of the title text 
        kWwrFidDdhHeaderText = 29, // Text block of the document header 
        kWwrFidDdhFooterText = 30, // Text block of the document footer 
        kWwrFidDdhTblAllow = 31, // Discount calculation table 
        kWwrFidDdhSubTotalInclVatBc = 32, // Amount incl VAT in bc currency 
        kWwrFidDdhSubTotalInclVatMc = 33, // Amount incl VAT in mc currency 
        kWwrFidDdhSubTotalExclVatBc = 34, // Amount excl VAT in bc currency 
        kWwrFidDdhSubTotalExclVatMc = 35, // Amount excl VAT in mc currency 
        kWwrFidDdhSubTotalVatBc = 36, // VAT amount in bc currency 
        kWwrFidDdhSubTotalVatMc = 37, // VAT amount in mc currency 
        kWwrFidDdhTotalInclVatBc = 38, // Total amount incl VAT in bc currency 
        kWwrFidDdhTotalInclVatMc = 39, // Total amount incl VAT in mc currency 
        kWwrFidDdhTotalExclVatBc = 40, // Total amount excl VAT in bc currency 
        kWwrFidDdhTotalExclVatMc = 41, // Total amount excl VAT in mc currency 
        kWwrFidDdhTotalVatBc = 42, // Total VAT amount in bc currency 
        kWwrFidDdhTotalVatMc = 43, // Total VAT amount in mc currency 
        kWwrFidDdhDotDesc = 44, // Designation of the document type 
        kWwrFidDdhCreateDte = 45, // Creation date of the document 
        kWwrFidDdhPaymentsBc = 46, // Total payments in bc currency 
        kWwrFidDdhPaymentsMc = 47, // Total payments in mc currency 
        kWwrFidDdhBalanceBc = 48, // Total balance in bc currency 
        kWwrFidDdhBalanceMc = 49, // Total balance in mc currency 
        /// <summary>
        /// Id 50 is not used between the balance fields and this one, so this member is 51.
        /// </summary>
        kWwrFidDdhPrintDte = 51, // Date of the printed document 
        kWwrFidDdhBookingState = 52, // Booking status of document 
        kWwrFidDdhCodingLine = 53, // Coding line 
        kWwrFidDdhReminderId = 54, // Reminder ID 
        kWwrFidDdhLevel = 55, // Reminder level 
        kWwrFidDdhRemindingDate = 56, // Reminding date 
        kWwrFidDdhValDte = 57, // Value date (for accounting purposes) 
        kWwrFidDdhCorrAmntMc = 58, // Correct third-part amount in mc 
        kWwrFidDdhVouText = 59, // Document title text 
        kWwrFidDdhLangCd = 60, // Language 
        kWwrFidDdhVouTypeCode = 61, // Code of booking entry type 
        kWwrFidDdhVouType = 62, // Booking entry type 
        kWwrFidDdhPaidHeaderId = 63, // ID of header that is paid by this invoice 
        kWwrFidDdhCntAccCode = 64, // Code of counter account 
        kWwrFidDdhDocVouNbr = 65, // Document voucher number 
        kWwrFidDdhPmtFileId = 66, // ID of payment file 
        /// <summary>
        /// The ids jump from 66 to 78 here, and later skip 87 and 89. A member's id cannot be
        /// derived from its position.
        /// </summary>
        kWwrFidDdhRefState = 78, // State of reference by parand child 
        kWwrFidDdhIsRateDiff = 79, // Is this a record for the rate diff? 
        kWwrFidDdhIsStorno = 80, // Is this a reversed header? 
        kWwrFidDdhIsProRata = 81, // Is this a record for the PIA? 
        kWwrFidDdhTotPia = 82, // Total PIA in bc currency 
        kWwrFidDdhTotPiaMc = 83, // Total PIA in mc currency 
        kWwrFidDdhCounterVouID = 84, // ID of the booking (counter) voucher 
        kWwrFidDdhCorrAmntBc = 85, // Correct third-part amount in bc 
        kWwrFidDdhCreatedBy = 86, // Created by (created automatically by evvavik etc.) 
        kWwrFidDdhVoucherLines = 88, // Count of lines referencing to this doc. 
        kWwrFidDdhDeliveryDte = 90, // Date of delivery of the documents goods or services 
        kWwrFidDdhRefNbr = 91, // Global reference number 
        kWwrFidDdhPcdCode = 92, // Code of the payment conditions 
        kWwrFidDdhPcdText = 93, // Text for the payment conditions 
        kWwrFidDdhSspId = 94, // Id of the stock 
        kWwrFidDdhSspCode = 95, // Code of the stock 
        kWwrFidDdhContact = 96, // Contact person 
        kWwrFidDdhContactID = 97, // ID for Contact record 
        kWwrFidDdhIsVortrag = 98, // Closing 
        kWwrFidDdhClerk = 99, // Contact person 
        kWwrFidDdhDcrId = 100, // Storno id. 
        kWwrFidDdhDocRef = 101, // Document reference 
        kWwrFidDdhTitleSec = 102, // Title of secondary adress 
        kWwrFidDdhNameSec = 103, // Name of secondary adress 
        kWwrFidDdhFirstNameSec = 104, // First name of secondary adress 
        kWwrFidDdhAddress1Sec = 105, // Address of secondary adress 
        kWwrFidDdhAddress2Sec = 106, // Address (2) of secondary adress 
        kWwrFidDdhAddress3Sec = 107, // Address (3) of secondary adress 
        kWwrFidDdhZipCodeSec = 108, // Zip Code of secondary adress 
        kWwrFidDdhTownSec = 109, // Localty of secondary adress 
        kWwrFidDdhContactSec = 110, // Contact person 
        kWwrFidDdhCtyCodeSec = 111, // Code of state, province or geographic region
        kWwrFidDdhCtyNameSec = 112, // Name of state, province or geographic region
        kWwrFidDdhIsDiffDeliveryAdr = 113, // Is there a different delivery address? 
        kWwrFidDdhLangIdSec = 114, // Id of the language of secondary adress 
        kWwrFidDdhLangCdSec = 115, // Secondary language code
        /// <summary>
        /// These fields tie a document to a financial year and a number sequence, and Fcy and Nbr
        /// carry the matching ids.
        /// </summary>
        kWwrFidDdhFYId = 116, // Financial Year
        kWwrFidDdhNbrId = 117, // Number
        kWwrFidDdhReadOnly = 118, // Document is readonly
    }
}
