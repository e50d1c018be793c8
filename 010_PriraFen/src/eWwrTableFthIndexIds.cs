namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG index ids for table Fth (financial transactions).
    /// </summary>
    public enum eWwrTableFthIndexIds
    {
        kWwrTixFthHeaderId = 1, // Index ordered by header id 
        /// <summary>
        /// Index ids form their own numbering, separate from the Fth field ids. Entries for one
        /// owner come out in header id order.
        /// </summary>
        kWwrTixFthOwner = 2, // Indexed by kWwrFidFthOwnerId ordered by kWwrFidFthHeaderId 
        kWwrTixFthDate = 3, // Indexed by kWwrFidFthValDte, kWwrFidFthVouNbr, kWwrFidFthHeaderId 
        kWwrTixFthOwnerTarget = 4,
        kWwrTixFthVouNbr = 5,
    }
}
