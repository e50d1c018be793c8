namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Ddh (document).
    /// </summary>
    public enum eWwrTableDdhIndexIds
    {
        /// <summary>
        /// Index ids form their own numbering, separate from the field ids of this table.
        /// </summary>
        kWwrTixDdhHeaderId = 1, // Id of the document header 
        /// <summary>
        /// Ids named Free still hold their number in the sequence. Removing one would not shift the
        /// later ids, because every value is explicit.
        /// </summary>
        kWwrTixDdhFree1 = 2, // Free 
        kWwrTixDdhIxVouType = 3, // Ordered by Voucher-Type and Voucher-Number 
        kWwrTixDdhIxDocs = 4, // Ordered by discriminator 
        kWwrTixDdhPmtFileId = 5, // Ordered by the PMT file groupment id 
        kWwrTixDdhDocPmts = 6, // Ordered by Document-Voucher-Number
        kWwrTixDdhIxCliVouType = 7, // Free 
        kWwrTixDdhCollAcc = 8, // Ordered by the collective account. 
        kWwrTixDdhCurr = 9, // Ordered by Currency 
        kWwrTixDdhFree3 = 10, // Free 
        kWwrTixDdhFree4 = 11, // Free 
        kWwrTixDdhIxSsp = 12, // Ordered by Ssp Id 
        kWwrTixDdhFree2 = 13, // Free 
        /// <summary>
        /// Two indexes in this table carry the same ordering description. Pick one by its id, not
        /// by its comment.
        /// </summary>
        kWwrTixDdhDotDate = 14, // Ordered by discriminator, Date and Voucher Number 
        kWwrTixDdhDcr = 15, // associated to DacCode 
        kWwrTixDdhDocNbr = 16, // Ordered by discriminator, Date and Voucher Number 
    }
}
