namespace PriraFen
{
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Prm (parameter).
    /// </summary>
    public enum eWwrTablePrmFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this parameter field, so the numbers must stay
        /// as written. This table has no index enum.
        /// </summary>
        kWwrFidPrmTitle = 1, // Title of owner of account 
        kWwrFidPrmName = 2, // Name of owner of account 
        kWwrFidPrmFirstName = 3, // First name of owner of account 
        kWwrFidPrmAddress1 = 4, // Address of owner of account 
        kWwrFidPrmAddress2 = 5, // Address (2) of owner of account 
        kWwrFidPrmAddress3 = 6, // Address (3) of owner of account 
        kWwrFidPrmZipode = 7, // Zip Code of owner of account 
        kWwrFidPrmTown = 8, // Locality of owner of account 
        kWwrFidPrmCtyCode = 9, // Code of state, province or geographic region of owner of account 
        kWwrFidPrmCtyName = 10, // Name of state, province or geographic region of owner of account 
        kWwrFidPrmPhone1 = 11, // First phone number of owner of account
        kWwrFidPrmPhone2 = 12, // Second phone number of owner of account
        kWwrFidPrmMobile = 13, // Mobile phone number of owner of account
        kWwrFidPrmFax = 14, // Fax number of owner of account
        kWwrFidPrmEmail = 15, // E-mail address of owner of account
        kWwrFidPrmInternet = 16, // Internet address of owner of account
        kWwrFidPrmLogoSmall = 17, // Small logotype of the account owner
        kWwrFidPrmLogoBig = 18, // Big logotype of the account owner
        kWwrFidPrmVatNbr = 19, // VAT number of owner of account
        /// <summary>
        /// Id 20 is not used, so the financial year dates start at 21. They come in previous,
        /// current and next year pairs of start and end date.
        /// </summary>
        kWwrFidPrmFyStartDtePrev = 21, // Start date of last financial year 
        kWwrFidPrmFyEndDtePrev = 22, // End date of last financial year 
        kWwrFidPrmFyStartDteCur = 23, // Start date of current financial year 
        kWwrFidPrmFyEndDteCur = 24, // End date of current financial year 
        kWwrFidPrmFyStartDteNext = 25, // Start date of next financial year 
        kWwrFidPrmFyEndDteNext = 26, // End date of next financial year 
        kWwrFidPrmPeriodStartDte = 27, // Start date for analysis 
        kWwrFidPrmPeriodEndDte = 28, // End date for analysis 
        kWwrFidPrmNextDacCode = 29, // Next number for the debtor/creditor code generation 
        /// <summary>
        /// The ids skip 30 here, and later also skip 53, 56, 60, 76, 83, 88, 90 and 91. A member's
        /// id cannot be derived from its position.
        /// </summary>
        kWwrFidPrmNextCacCode = 31, // Next number for the account code generation 
        kWwrFidPrmNextVouNbrFtr = 32, // Next voucher number for bookkeeping 
        kWwrFidPrmNextVouNbrDtr = 33, // Next voucher number for invoicing 
        kWwrFidPrmNextVouNbrCtr = 34, // Next voucher number for stock keeping 
        kWwrFidPrmNextArtCode = 35, // Next number for the article code generation 
        kWwrFidPrmVatMode = 36, // VAT mode 
        kWwrFidPrmVatTransClient = 37, // Client VAT transaction mode 
        kWwrFidPrmDbAccColl = 38, // Default account in the debit side collective 
        kWwrFidPrmDbAccSales = 39, // Default income account ? 
        kWwrFidPrmDbAccPmtDisc = 40, // Default debit payment discount account 
        kWwrFidPrmDbVatCode = 41, // Default VAT code for debit accounts 
        kWwrFidPrmDbPayDelayCode = 42, // Default debit payment delay code 
        kWwrFidPrmCrAccColl = 43, // Default account in the credit side collective 
        kWwrFidPrmCrAccPurch = 44, // Default expense account ? 
        kWwrFidPrmCrAccPmtDisc = 45, // Default credit payment discount account 
        kWwrFidPrmCrVatCode = 46, // Default VAT code for credit accounts 
        kWwrFidPrmRoundMode = 47, // Rounding amounts mode 
        kWwrFidPrmIsRoundigVisible = 48, // Visibility of rounding information on reports 
        kWwrFidPrmDbAccPmt = 49, // Default account for debit posting 
        kWwrFidPrmIsAutoBooking = 50, // Automation of booking generation 
        kWwrFidPrmIsModifNbr = 51, // Modification of doc number 
        kWwrFidPrmDbPayDelayText = 52, // Prefault dept payment delay description 
        kWwrFidPrmFycAccount = 54, // Profit or loss account 
        kWwrFidPrmFyoAccount = 55, // Compensation account for the next financial year 
        kWwrFidPrmDefAcc = 57, // Counter voucher account? 
        kWwrFidPrmDebitText = 58, // Description of the debtor order 
        kWwrFidPrmCreditText = 59, // Description of the creditor order 
        kWwrFidPrmDbAdjAcc = 61, // Default account for diff rates 
        kWwrFidPrmCrAccPmt = 62, // Default account for credit posting
        kWwrFidPrmCrPayDelayCode = 63, // Default credit payment delay code 
        kWwrFidPrmCrPayDelayText = 64, // Default credit payment delay description 
        kWwrFidPrmCollPiaCli = 65, // Pro rata temporis collective account for the client 
        kWwrFidPrmCollPiaSupp = 66, // Pro rata temporis collective account for the supplier 
        kWwrFidPrmIsSameVouNbr = 67, // Document & Voucher same number? 
        kWwrFidPrmVatTransSuppl = 68, // Supplier VAT transaction mode 
        kWwrFidPrmPedName = 69, // person responsible 
        kWwrFidPrmPedFirstName = 70, // person responsible 
        kWwrFidPrmPedPhone = 71, // Telefon 
        kWwrFidPrmPayComRegNr = 72, // Handelsregisternummer 
        kWwrFidPrmPayUid = 73,
        kWwrFidPrmPayTransAcc = 74, // Konto 
        kWwrFidPrmPayRemark = 75, // Bemerkung
        kWwrFidPrmHasPmtCondSupp = 77, // Supplier has payment condition
        kWwrFidPrmPmtCondSupp = 78, // Payment condition when purchase
        kWwrFidPrmHasPmtCondCli = 79, // Client has payment condition
        kWwrFidPrmPmtCondCli = 80, // Payment condition when sales
        kWwrFidPrmCurrPrd = 81, // Actual Period
        kWwrFidPrmKt = 82, // Kostenträgerrechnung 
        kWwrFidPrmIsShowKst = 84, // Is showing KST? 
        /// <summary>
        /// These three NFY ids pair with the voucher counters at 32 to 34, as next-year versions of
        /// those counters.
        /// </summary>
        kWwrFidPrmNextVouNbrFtrNFY = 85, // Next voucher number for bookkeeping after FY 
        kWwrFidPrmNextVouNbrDtrNFY = 86, // Next voucher number for invoicing after FY 
        kWwrFidPrmNextVouNbrCtrNFY = 87, // Next voucher number for stock keeping after FY 
        kWwrFidPrmPrmCfg = 89, // Configuration (internal) 
        kWwrFidPrmPrmHist = 92, // Historical data (internal) 
        kWwrFidPrmBalanceInclNextYear = 93, // Include next year in the balance 
        kWwrFidPrmVatRnd = 94, // Rounding mode for VAT Amounts 
        kWwrFidPrmPedEmail = 95, // person responsible 
        kWwrFidPrmPath = 96, // Workspace directory path 
        kWwrFidPrmPayRes = 97, // Reserved for later use
        /// <summary>
        /// The values noted are 0 and 1.
        /// </summary>
        kWwrFidPrmAppMode = 98, // Application Mode (0=OEM | 1=Free) 
        kWwrFidPrmDexHistory = 99, // History of data exchanges
        kWwrFidPrmImpExpState = 100,
        kWwrFidPrmDexMasterLock = 101,
    }
}
