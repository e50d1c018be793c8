namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Nbr (number sequences).
    /// </summary>
    public enum eWwrTableNbrFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this number-sequence field, so the numbers must
        /// stay as written.
        /// </summary>
        kWwrFidNbrID = 1, // Identifier code 
        kWwrFidNbrDesc = 2, // Description 
        kWwrFidNbrDescDe = 3, // Description (language=DE) 
        kWwrFidNbrDescFr = 4, // Description (language=FR) 
        kWwrFidNbrDescIt = 5, // Description (language=IT) 
        kWwrFidNbrDescEn = 6, // Description (language=EN) 
        kWwrFidNbrNKType = 7, // Type of the number sequence 
        kWwrFidNbrClientSupplier = 8, // Client or supplier related 
        /// <summary>
        /// These fields come in current year and next year groups of from, to and next number.
        /// </summary>
        kWwrFidNbrFromCurFY = 9, // Start of current financial year 
        kWwrFidNbrToCurFY = 10, // End of current financial year 
        kWwrFidNbrNextNbrCurFY = 11, // Next number for the current financial year 
        kWwrFidNbrFromNextFY = 12, // Start of next financial year 
        kWwrFidNbrToNextFY = 13, // End of next financial year 
        kWwrFidNbrNextNbrNextFY = 14, // Next number for the next financial year 
        kWwrFidNbrMainNK = 15, // getis this the main Number Key ? 
        kWwrFidNbrReset = 16, // Reset NK in new FY enabled ? 
        kWwrFidNbrIsAccountantNK = 17, // Is this an accountant Number Key ? 
        kWwrFidNbrIsDefault = 18, // Is this the default Number Key ? 
        kWwrFidNbrUserCanUpd = 19, // User can update ? 
        kWwrFidNbrUserCanDel = 20, // User can delete ? 
        kWwrFidNbrIsNbrEditable = 21, // Is the number editable ? 
        kWwrFidNbrPrefix = 22, // Number prefix
        kWwrFidNbrLength = 23, // Number length
        kWwrFidNbrMaxLength = 24, // Number max length
        kWwrFidNbrCompleteNbrCurFY = 25, // Current FY complete number
        kWwrFidNbrCompleteNbrNextFY = 26, // Next FY complete number
        /// <summary>
        /// Id 27 is not used, so this member is 28.
        /// </summary>
        kWwrFidNbrReadOnly = 28, // Is the record readonly?
    }
}
