namespace PriraFen
{
    /// <summary>
    /// Enumeration of field IDs in the customers and supplier account card table
    /// </summary>
    public enum eWwrTableCacFieldIds
    {
        /// <summary>
        /// The field numbers have gaps after 39 and after 41, and more gaps before 95.
        /// </summary>
        kWwrFidCacCode = 1,  // Customer/supplier code.
        kWwrFidCacTblAdr = 2,  // The address record.
        kWwrFidCacTitle = 3,  // Customer/supplier title (postal).
        kWwrFidCacName = 4,  // Company/family name.
        kWwrFidCacFirstName = 5,  // Company syntax or first name.
        kWwrFidCacAddress1 = 6,  // Address line 1 (postal).
        kWwrFidCacAddress2 = 7,  // Address line 2 (postal).
        kWwrFidCacAddress3 = 8,  // Address line 3 (postal).
        kWwrFidCacZipCode = 9,  // Zip code (postal).
        kWwrFidCacTown = 10,  // Town (postal).
        kWwrFidCacCtyCode = 11,  // Country code (postal).
        kWwrFidCacCtyName = 12,  // Country name.
        kWwrFidCacPhone1 = 13,  // Main phone number 1.
        kWwrFidCacPhone2 = 14,  // Main phone number 2.
        kWwrFidCacMobile = 15,  // Main mobile phone number.
        kWwrFidCacFax = 16,  // Main fax number.
        kWwrFidCacInternet = 17,  // Main internet URL address.
        kWwrFidCacEmail = 18,  // Main email address.
        kWwrFidCacLangId = 19,  // Customer/supplier language ID.
        /// <summary>
        /// Fields 20 to 36 mirror the primary address block at 3 to 19 in the same order, plus 17.
        /// </summary>
        kWwrFidCacTitleSec = 20,  // Customer/supplier title (secondary).
        kWwrFidCacNameSec = 21,  // Company/family name (secondary).
        kWwrFidCacFirstNameSec = 22,  // Company syntax or first name (secondary).
        kWwrFidCacAddress1Sec = 23,  // Address line 1 (secondary).
        kWwrFidCacAddress2Sec = 24,  // Address line 2 (secondary).
        kWwrFidCacAddress3Sec = 25,  // Address line 3 (secondary).
        kWwrFidCacZipCodeSec = 26,  // Zip code (secondary).
        kWwrFidCacTownSec = 27,  // Town (secondary).
        kWwrFidCacCtyCodeSec = 28,  // Country code (secondary).
        kWwrFidCacCtyNameSec = 29,  // Country name (secondary).
        kWwrFidCacPhone1Sec = 30,  // Secondary phone number 1.
        kWwrFidCacPhone2Sec = 31,  // Secondary phone number 2.
        kWwrFidCacMobileSec = 32,  // Secondary mobile phone number.
        kWwrFidCacFaxSec = 33,  // Secondary fax number.
        kWwrFidCacInternetSec = 34,  // Secondary internet URL address.
        kWwrFidCacEmailSec = 35,  // Secondary email address.
        kWwrFidCacLangIdSec = 36,  // Customer/supplier language ID (secondary).
        kWwrFidCacCurr = 37,  // Account currency code.
        kWwrFidCacCollAccCode = 38,  // Account code for accounting receivable/payable ledger.
        kWwrFidCacCntAccCode = 39,  // Counter account code for account card accounting entries.
        /// <summary>
        /// Value 40 is skipped, as are 42 to 53.
        /// </summary>
        kWwrFidCacVatCode = 41,  // VAT code for account card (term) payment.
        kWwrFidCacComment = 54,  // Comment.
        kWwrFidCacTurnoverMc = 55,  // Turnover in booking currency.
        /// <summary>
        /// The previous-year (59), current (55) and next-year (99) turnover fields are not
        /// contiguous.
        /// </summary>
        kWwrFidCacPrevTurnoverMc = 59,  // Turnover in P year in booking currency.
        kWwrFidCacBalanceMc = 61,  // Invoice/ credit balance in booking currency.
        kWwrFidCacPayDelayCode = 63,  // Payment delay code (settable).
        /// <summary>
        /// This field is filled from kWwrFidCacPayDelayCode and is read-only, so write the code
        /// instead.
        /// </summary>
        kWwrFidCacPayDelayText = 64,  // Payment delay text (readonly automatic fill).
        kWwrFidCacTblPay = 95,  // Payment record.
        kWwrFidCacBpaCode = 96,  // Payment type.
        kWwrFidCacCacTrnvr = 97,  // Display CacAcc turnover or missing turnover.
        kWwrFidCacCacBal = 98,  // Display CacAcc balance or previous turnover.
        kWwrFidCacNextTurnoverMc = 99,  // Turnover in N year in booking currency.
        kWwrFidCacHasPmtCond = 101,  // Has payment conditions yes/no
        kWwrFidCacPmtCondCode = 102,  // Payment conditions selection
        kWwrFidCacGrpDir = 103,  // Directory of customer group.
        kWwrFidCacContact = 104,  // Contact of the customer.
        /// <summary>
        /// Fields 105 and 106 hold Ids in the AdrContacts list, not record keys.
        /// </summary>
        kWwrFidCacAdrIdxMain = 105,  // Main address Id in AdrContacts list.
        kWwrFidCacAdrIdxOrd = 106,  // Ordering address Id in AdrContacts list.
        kWwrFidCacContactID = 107,  // Contact ID.
        kWwrFidCacTblContacts = 108,  // The contacts record.
        kWwrFidCacContactSec = 111,  // Contact of the customer (secondary id).
        kWwrFidCacContactIDSec = 112,  // Contact ID (secondary id).
        kWwrFidCacUKdNr = 113,  // Schweiz Uid number
    }
}
