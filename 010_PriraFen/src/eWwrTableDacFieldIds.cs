namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Dac (debitor/creditor).
    /// </summary>
    public enum eWwrTableDacFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this field, so the numbers must stay as written.
        /// Renumbering a member makes client code address a different field.
        /// </summary>
        kWwrFidDacCode = 1, // User code selectable identification string 
        kWwrFidDacTblAdr = 2, // Adress selection table 
        kWwrFidDacTitle = 3, // Title 
        kWwrFidDacName = 4, // Name 
        kWwrFidDacFirstName = 5, // First name 
        kWwrFidDacAddress1 = 6, // Address 
        kWwrFidDacAddress2 = 7, // Address 2 
        kWwrFidDacAddress3 = 8, // Address 3 
        kWwrFidDacZipCode = 9, // Zip Code 
        kWwrFidDacTown = 10, // Localty 
        kWwrFidDacCtyCode = 11, // Code of state, province or geographic region 
        kWwrFidDacCtyName = 12, // Name of state, province or geographic region 
        kWwrFidDacPhone1 = 13, // Phone number (1) 
        kWwrFidDacPhone2 = 14, // Phone number (2) 
        kWwrFidDacMobile = 15, // Mobile number 
        kWwrFidDacFax = 16, // Fax number 
        kWwrFidDacInternet = 17, // Internet address 
        kWwrFidDacEmail = 18, // Email address 
        kWwrFidDacLangId = 19, // Id of the language 
        kWwrFidDacTitleSec = 20, // Title of secondary adress 
        kWwrFidDacNameSec = 21, // Name of secondary adress 
        kWwrFidDacFirstNameSec = 22, // First name of secondary adress 
        kWwrFidDacAddress1Sec = 23, // Address of secondary adress 
        kWwrFidDacAddress2Sec = 24, // Address (2) of secondary adress 
        kWwrFidDacAddress3Sec = 25, // Address (3) of secondary adress 
        kWwrFidDacZipCodeSec = 26, // Zip Code of secondary adress 
        kWwrFidDacTownSec = 27, // Localty of secondary adress 
        kWwrFidDacCtyCodeSec = 28, // Code of state, province or geographic region of secondary adress 
        kWwrFidDacCtyNameSec = 29, // Name of state, province or geographic region of secondary adress 
        kWwrFidDacPhone1Sec = 30, // Phone number (1) of secondary adress 
        kWwrFidDacPhone2Sec = 31, // Phone number (2) of secondary adress 
        kWwrFidDacMobileSec = 32, // Mobile number of secondary adress 
        kWwrFidDacFaxSec = 33, // Fax number of secondary adress 
        kWwrFidDacInternetSec = 34, // Internet address of secondary adress 
        kWwrFidDacEmailSec = 35, // Email address of secondary adress 
        kWwrFidDacLangIdSec = 36, // Id of the language of secondary adress 
        kWwrFidDacCurr = 37, // Preferred currency 
        kWwrFidDacCollAccCode = 38, // Code of the debit side account 
        kWwrFidDacPayDelayCode = 39, // Payment delay code 
        /// <summary>
        /// The ids are not contiguous: 40 and 42 are skipped here, and more gaps follow (48 to 49,
        /// 53 to 55, 62 to 91). A field's id therefore cannot be worked out from its position in
        /// the list.
        /// </summary>
        kWwrFidDacCreditLineMc = 41, // Global credit guarantee in mc 
        kWwrFidDacVatCode = 43, // Preferred VAT code 
        kWwrFidDacAllowPerc = 44, // Preferred global discount in Percent 
        kWwrFidDacIsReminder = 45, // Is reminder activ ? 
        kWwrFidDacCollectMode = 46, // Collection Mode Type 
        kWwrFidDacLsvIban = 47, // LSV/DD account number (IBAN) 
        kWwrFidDacDdPostcheckNbr = 50, // Postcheck account number 
        kWwrFidDacComment = 51, // Comment 
        kWwrFidDacTurnoverMc = 52, // Turnover for the current year in mc
        kWwrFidDacPrevTurnoverMc = 56, // Turnover for the previous year in mc
        kWwrFidDacBalanceMc = 58, // Account balance in mc 
        kWwrFidDacCntAccCode = 60, // Preferred counter account 
        kWwrFidDacPayDelayText = 61, // Payment delay text long version 
        /// <summary>
        /// The ids jump from 61 to 92 here. Use the explicit values rather than counting members.
        /// </summary>
        kWwrFidDacDacTrnvr = 92, // Turnover LA 
        kWwrFidDacDacBal = 93, // Balance LA 
        kWwrFidDacPrsGrpId = 94, // Group
        kWwrFidDacNextTurnoverMc = 95, // Turnover for the next year in mc
        kWwrFidDacHasPmtCond = 96, // Payment Conditions
        kWwrFidDacPmtCondCode = 97, // Payment Conditions
        kWwrFidDacGrpDir = 98, // Directory
        kWwrFidDacContact = 99, // Contact person 
        kWwrFidDacAdrIdxMain = 100, // Main address index 
        kWwrFidDacAdrIdxDeliv = 101, // Delivery address index 
        kWwrFidDacContactID = 102, // ID for Contact record 
        kWwrFidDacTblContacts = 103, // Contacts table 
        kWwrFidDacNoReminderFee = 104, // Suppress reminder fee? 
        kWwrFidDacPrsGrpImp = 105, // ImportGroup
        kWwrFidDacDcrIsActive = 106,
        kWwrFidDacContactSec = 107, // Contact person 
        kWwrFidDacContactIDSec = 108, // ID for Contact record 
    }
}
