namespace PriraFen
{
    /// <summary>
    /// Enumeration of field IDs in the business partner table.
    /// </summary>
    public enum eWwrTableBpaFieldIds
    {
        /// <summary>
        /// The field numbers skip 36 to 38.
        /// </summary>
        kWwrFidBpaCode = 1,  // Business partner code.
        /// <summary>
        /// Type and mode are separate fields, and kWwrFidCdhBpaCode and kWwrFidCdhBpaMode mirror
        /// them on the sales voucher header.
        /// </summary>
        kWwrFidBpaType = 2,  // Payment type.
        kWwrFidBpaMode = 3,  // Payment mode.
        kWwrFidBpaDesc = 4,  // Description.
        kWwrFidBpaCurrency = 5,  // Payment circulation currency.
        kWwrFidBpaAccCode = 6,  // Settlement account code of financial institutions.
        kWwrFidBpaName = 7,  // Business partner/receiver name.
        kWwrFidBpaAdress1 = 8,  // Business partner/receiver address 1.
        kWwrFidBpaAdress2 = 9,  // Business partner/receiver address 2.
        kWwrFidBpaZipCode = 10,  // Business partner/receiver ZIP code.
        kWwrFidBpaTown = 11,  // Business partner/receiver town.
        /// <summary>
        /// This field holds an alpha-3 country code, not an alpha-2 code.
        /// </summary>
        kWwrFidBpaCtyCode = 12,  // Business partner/receiver country code alpha-3.
        kWwrFidBpaCtyName = 13,  // Business partner/receiver country name.
        kWwrFidBpaPhone1 = 14,  // Business partner/recipient telephone number 1.
        kWwrFidBpaPhone2 = 15,  // Business partner/receiver telephone number 2.
        kWwrFidBpaMobile = 16,  // Business partner/receiver mobile number.
        kWwrFidBpaFax = 17,  // Business partner/receiver fax number.
        kWwrFidBpaEmail = 18,  // Business partner/receiver mail address.
        kWwrFidBpaInternet = 19,  // Business partner/receiver internet address.
        kWwrFidBpaOwnerName = 20,  // Business partners account owner name.
        kWwrFidBpaOwnerAdress1 = 21,  // Business partners sender/account holders address 1.
        kWwrFidBpaOwnerAdress2 = 22,  // Business partners sender/account holders address 2.
        kWwrFidBpaOwnerZipCode = 23,  // Business partners account holder ZIP code.
        kWwrFidBpaOwnerTown = 24,  // Business partners account holder town.
        kWwrFidBpaIban = 25,  // IBAN number.
        kWwrFidBpaPostcheckNbr = 26,  // Giro/postcheck account number.
        kWwrFidBpaBic = 27,  // BIC number.
        /// <summary>
        /// Fields 28 to 30 and 41 to 42 apply to ESR payments.
        /// </summary>
        kWwrFidBpaEsrIsPrintAmount = 28,  // Print invoice amount into ESR file.
        kWwrFidBpaEsrRefMode = 29,  // Esr reference mode to create the esr reference number.
        kWwrFidBpaEsrRefDefinition = 30,  // Esr reference definition.
        kWwrFidBpaFtxClearing = 31,  // Clearing code.
        kWwrFidBpaDtaId = 32,  // Client number for DTA interchange.
        kWwrFidBpaLsvId = 33,  // Client number for LSV interchange.
        kWwrFidBpaEzagPcNbrFee = 34,  // Fee account for EZAG.
        kWwrFidBpaDdClientId = 35,  // DD client ID.
        /// <summary>
        /// The numbering jumps from 35 to 39.
        /// </summary>
        kWwrFidBpaFileOut = 39,  // File name and destination for payment orders of our own.
        kWwrFidBpaFileIn = 40,  // File name and source for receipt orders of our own.
        kWwrFidBpaEsrCode1 = 41,  // Esr text identification 1.
        kWwrFidBpaEsrCode2 = 42,  // Esr clearing code.
        kWwrFidBpaFeeRule = 43,  // Fee Rule.
        kWwrFidBpaIsDtaSalary = 44,  // Is DTA salary.
        kWwrFidBpaSType = 45,  // Business partner subtype.
        kWwrFidBpaPath = 46,  // Optional path.
        kWwrFidBpaAskPath = 47,  // Always ask for the path.
    }
}
