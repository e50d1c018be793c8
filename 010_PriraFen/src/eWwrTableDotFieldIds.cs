namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Dot (document styles).
    /// </summary>
    public enum eWwrTableDotFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this document-style field. The DE, FR, IT and EN
        /// variants follow their base field in fixed order.
        /// </summary>
        kWwrFidDotDotId = 1, // User code selectable identification string 
        kWwrFidDotType = 2, // Type of document style 
        kWwrFidDotTitle = 3, // Title above the document 
        kWwrFidDotTitleDe = 4, // See kWwrFidDotTitle (language=DE) 
        kWwrFidDotTitleFr = 5, // See kWwrFidDotTitle (language=FR) 
        kWwrFidDotTitleIt = 6, // See kWwrFidDotTitle (language=IT) 
        kWwrFidDotTitleEn = 7, // See kWwrFidDotTitle (language=EN) 
        kWwrFidDotBookType = 8, // Type of document transaction for EVVAVIK business 
        kWwrFidDotNextVouNbr = 9, // Next voucher number 
        kWwrFidDotHeaderText = 10, // Text block of the document header 
        kWwrFidDotHeaderTextDe = 11, // See kWwrFidDotHeaderText (language=DE) 
        kWwrFidDotHeaderTextFr = 12, // See kWwrFidDotHeaderText (language=FR) 
        kWwrFidDotHeaderTextIt = 13, // See kWwrFidDotHeaderText (language=IT) 
        kWwrFidDotHeaderTextEn = 14, // See kWwrFidDotHeaderText (language=EN) 
        kWwrFidDotFooterText = 15, // Text block of the document footer 
        kWwrFidDotFooterTextDe = 16, // See kWwrFidDotFooterText (language=DE) 
        kWwrFidDotFooterTextFr = 17, // See kWwrFidDotFooterText (language=FR) 
        kWwrFidDotFooterTextIt = 18, // See kWwrFidDotFooterText (language=IT) 
        kWwrFidDotFooterTextEn = 19, // See kWwrFidDotFooterText (language=EN) 
        kWwrFidDotBpaCode = 20, // Code for the place of payment 
        kWwrFidDotBpaMode = 21, // ESR layout code 
        kWwrFidDotDesc = 22, // Description of the document type 
        kWwrFidDotStdRepPhys = 23, // Standard report physical file identification 
        kWwrFidDotStdRep = 24, // Standard report identification 
        kWwrFidDotDotFollowId = 25, // Id of the style for the droping followers 
        kWwrFidDotDotFollowDesc = 26, // Description of a style of following document
        kWwrFidDotDotOrder = 27, // Follower document order 
        kWwrFidDotIsHidden = 28, // Is this a hidden document 
        kWwrFidDotStockType = 29, // Type of stock entry 
        /// <summary>
        /// The NFY fields hold the next-year counterpart of the current-year value. Keep each pair
        /// in step when a financial year changes.
        /// </summary>
        kWwrFidDotNextVouNbrNFY = 30, // Next voucher number after FY 
        kWwrFidDotDescDe = 31, // See kWwrFidDotDesc (language=DE) 
        kWwrFidDotDescFr = 32, // See kWwrFidDotDesc (language=FR) 
        kWwrFidDotDescIt = 33, // See kWwrFidDotDesc (language=IT) 
        kWwrFidDotDescEn = 34, // See kWwrFidDotDesc (language=EN) 
        /// <summary>
        /// This refers to a Nbr record, the number key for the current financial year.
        /// </summary>
        kWwrFidDotNKId = 35, // Number Key for the current financial year 
        kWwrFidDotNKDesc = 36, // Description of the current # sequence 
    }
}
