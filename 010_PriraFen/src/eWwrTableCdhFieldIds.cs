namespace PriraFen
{
    /// <summary>
    /// Enumeration of Field Ids in the sales voucher header table.
    /// </summary>
    public enum eWwrTableCdhFieldIds
    {
        /// <summary>
        /// The database engine assigns this key, and line records refer to it through
        /// kWwrFidCdlHeaderId.
        /// </summary>
        kWwrFidCdhHeaderId = 1,  // System key (database engine).
        kWwrFidCdhDotCode = 2,  // Document type code.
        /// <summary>
        /// Field 52 carries the same description, but the two are distinct fields.
        /// </summary>
        kWwrFidCdhBookType = 3,  // Booking state of the current sales voucher.
        kWwrFidCdhStatusIco = 4,  // Status icon index in ImageList16 for document type LDOT.
        kWwrFidCdhDocNbr = 5,  // Document number.
        kWwrFidCdhVouNbr = 6,  // Voucher nummber.
        kWwrFidCdhDocDte = 7,  // Document date.
        kWwrFidCdhCacCode = 8,  // Customer/supplier code.
        kWwrFidCdhCurr = 9,  // Currency code.
        /// <summary>
        /// The rate converts currency (Bc) amounts into booking currency (Mc) amounts, and most
        /// amount fields come in Bc/Mc pairs.
        /// </summary>
        kWwrFidCdhRate = 10,  // Exchange rate in booking currency.
        kWwrFidCdhCollAccCode = 11,  // Account code customer/supplier (accounting term receivable/payable).
        kWwrFidCdhDueDte = 12,  // Payment due date.
        kWwrFidCdhTitle = 13,  // Customer/supplier title.
        kWwrFidCdhName = 14,  // Company/family name or surname.
        kWwrFidCdhFirstName = 15,  // Company title or firstname.
        kWwrFidCdhAddress1 = 16,  // Addressline 1.
        kWwrFidCdhAddress2 = 17,  // Addressline 2.
        kWwrFidCdhAddress3 = 18,  // Addressline 3.
        kWwrFidCdhZipCode = 19,  // ZIP Code.
        kWwrFidCdhTown = 20,  // Town.
        kWwrFidCdhCtyCode = 21,  // Country code.
        kWwrFidCdhCtyName = 22,  // Country name.
        kWwrFidCdhLangId = 23,  // Correspondence language ID.
        kWwrFidCdhComment = 24,  // Comment.
        kWwrFidCdhBpaCode = 25,  // Payment type.
        kWwrFidCdhBpaMode = 26,  // Payment mode.
        kWwrFidCdhEsrRefNbr = 27,  // Esr reference number.
        kWwrFidCdhTitleText = 28,  // Document title.
        kWwrFidCdhHeaderText = 29,  // Document header text.
        kWwrFidCdhFooterText = 30,  // Document footer text.
        kWwrFidCdhTblAllow = 31,  // Header allowance table.
        /// <summary>
        /// The SubTotal fields sum the lines, and the Total fields also include the final header
        /// allowance.
        /// </summary>
        kWwrFidCdhSubTotalInclVatBc = 32,  // Sub total incl. vat (lines) in currency.
        kWwrFidCdhSubTotalInclVatMc = 33,  // Sub total incl. vat (lines) in booking currency.
        kWwrFidCdhSubTotalExclVatBc = 34,  // Sub total excl. vat (lines) in currency.
        kWwrFidCdhSubTotalExclVatMc = 35,  // Sub total excl. vat (lines) in booking currency.
        kWwrFidCdhSubTotalVatBc = 36,  // Sub total VAT (lines) in currency.
        kWwrFidCdhSubTotalVatMc = 37,  // Sub total VAT (lines) in booking currency.
        kWwrFidCdhTotalInclVatBc = 38,  // Total incl. final allowance & VAT in currency.
        kWwrFidCdhTotalInclVatMc = 39,  // Total incl. final allowance & VAT in booking currency.
        kWwrFidCdhTotalExclVatBc = 40,  // Total excl. final allowance & VAT in currency.
        kWwrFidCdhTotalExclVatMc = 41,  // Total excl. final allowance & VAT in booking currency.
        kWwrFidCdhTotalVatBc = 42,  // Total vat in currency.
        kWwrFidCdhTotalVatMc = 43,  // Total vat in booking currency.
        kWwrFidCdhDotDesc = 44,  // Document type description.
        kWwrFidCdhCreateDte = 45,  // Date of the creation.
        kWwrFidCdhPaymentsBc = 46,  // Payments in currency.
        kWwrFidCdhPaymentsMc = 47,  // Total payments given in booking currency.
        kWwrFidCdhBalanceBc = 48,  // Balance in currency.
        kWwrFidCdhBalanceMc = 49,  // Balance in booking currency.
        /// <summary>
        /// Value 50 is skipped.
        /// </summary>
        kWwrFidCdhPrintDte = 51,  // Date of the last print.
        kWwrFidCdhBookingState = 52,  // Booking state of the current sales voucher.
        kWwrFidCdhValDte = 53,  // Valuta date (3-rd payment date).
        kWwrFidCdhCorrAmntMc = 54,  // Correction amount for rounding value.
        kWwrFidCdhVouText = 55,  // Voucher text (book text).
        kWwrFidCdhLangCd = 56,  // ISO 639-2B language code.
        kWwrFidCdhVouTypeCode = 57,  // Voucher type code.
        kWwrFidCdhVouType = 58,  // Voucher type.
        kWwrFidCdhPaidHeaderId = 59,  // Payment header system key (database engine).
        kWwrFidCdhCntAccCode = 60,  // Counter account code.
        kWwrFidCdhDocVouNbr = 61,  // Document or voucher number.
        kWwrFidCdhPmtRunId = 62,  // Payment run id.
        /// <summary>
        /// The numbering jumps from 62 to 73.
        /// </summary>
        kWwrFidCdhRefDocId = 73,  // References to the origin document header key.
        kWwrFidCdhRefState = 74,  // Reference status & groups.
        kWwrFidCdhIsRateDiff = 75,  // Rate difference yes/no.
        kWwrFidCdhPmtInfoId = 76,  // Payment info.
        kWwrFidCdhPmtInfoText = 77,  // Payment info text.
        kWwrFidCdhEptId = 78,  // Export table id.
        kWwrFidCdhIsTransfer = 79,  // Transferred/Not transferred.
        kWwrFidCdhIsStorno = 80,  // Storno, yes/no.
        kWwrFidCdhIsProRata = 81,  // Pro Rata, yes/no.
        kWwrFidCdhStatus = 82,  // Document status.
        kWwrFidCdhCorrAmntBc = 83,  // Correction amount for rounding value in currency.
        kWwrFidCdhTotPia = 84,  // Tax Exclusive Total in currency
        kWwrFidCdhTotPiaMc = 85,  // Tax Exclusive Total in booking currency
        kWwrFidCdhCounterVouID = 86,  // Counter voucher id
        kWwrFidCdhCreatedBy = 87,  // Name of clerk that created the voucher
        kWwrFidCdhVoucherLines = 88,  // UpDown for the order lines table.
        kWwrFidCdhPcdCode = 89,  // Payment condition code
        kWwrFidCdhPcdText = 90,  // Payment condition text
        kWwrFidCdhSspId = 91,  // Self service portal id (creator)
        kWwrFidCdhSspCode = 92,  // Self service portal name (creator)
        kWwrFidCdhContact = 93,  // Contact of the customer
        kWwrFidCdhContactID = 94,  // Contact ID
        kWwrFidCdhIsVortrag = 95,  // Reported in recivable ledger yes/no
        kWwrFidCdhClerk = 96,  // Clerk Id.
        kWwrFidCdhOPNbrSupplier = 97,  // Opening voucher document number for supplier.
        /// <summary>
        /// Fields 98 to 111 mirror the secondary address block on the customer/supplier card.
        /// </summary>
        kWwrFidCdhTitleSec = 98,  // Customer/supplier title (secondary).
        kWwrFidCdhNameSec = 99,  // Company/family name (secondary).
        kWwrFidCdhFirstNameSec = 100,  // Company syntax or first name (secondary).
        kWwrFidCdhContactSec = 101,  // Contact of the customer (secondary id).
        kWwrFidCdhAddress1Sec = 102,  // Addressline 1 (secondary).
        kWwrFidCdhAddress2Sec = 103,  // Addressline 2 (secondary).
        kWwrFidCdhAddress3Sec = 104,  // Addressline 3 (secondary).
        kWwrFidCdhZipCodeSec = 105,  // ZIP Code (secondary).
        kWwrFidCdhTownSec = 106,  // Town (secondary).
        kWwrFidCdhCtyCodeSec = 107,  // Country code (secondary).
        kWwrFidCdhCtyNameSec = 108,  // Country name (secondary).
        kWwrFidCdhIsDiffOrderingAdr = 109,  // Ordering address Id is different from the Main address Id
        kWwrFidCdhLangIdSec = 110,  // Customer/supplier language ID (secondary).
        kWwrFidCdhLangCdSec = 111,  // Secondary ISO 639-2B language code.
        kWwrFidCdhPayRes = 112,  // Whether the custom payment alternative has paid something.
        kWwrFidCdhFYId = 113,  // Financial year id.
        kWwrFidCdhNbrId = 114,  // Number id.
        kWwrFidCdhReadOnly = 115,  // Read only flag.
    }
}
