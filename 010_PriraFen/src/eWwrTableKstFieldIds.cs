namespace PriraFen
{
    using System;
    using obsaNex;

    /// <summary>
    /// SGG field ids for table Kst (cost of sales).
    /// </summary>
    public enum eWwrTableKstFieldIds
    {
        /// <summary>
        /// Each value is the id the table uses for this cost-of-sales field, so the numbers must
        /// stay as written.
        /// </summary>
        kWwrFidKstCode = 1, // Selectable user code identification 
        kWwrFidKstDesc = 2, // Description 
        kWwrFidKstDescDe = 3, // Description (language=DE) 
        kWwrFidKstDescFr = 4, // Description (language=FR) 
        kWwrFidKstDescIt = 5, // Description (language=IT) 
        kWwrFidKstDescEn = 6, // Description (language=EN) 
        kWwrFidKstType = 7, // Type of the Cost of sales 
        kWwrFidKstComment = 8, // Comment 
        kWwrFidKstAMonth = 9, // Indicator of entries in this month 
        /// <summary>
        /// The balance, budget and difference fields each come in previous, current and next year
        /// triples with consecutive ids.
        /// </summary>
        kWwrFidKstBalPrevMc = 10, // Balance of this entry in the last year in mc 
        kWwrFidKstBalCurrMc = 11, // Balance of this entry in the current year in mc 
        kWwrFidKstBalNextMc = 12, // Balance of this entry for the next year in mc 
        kWwrFidKstBudgetPrevMc = 13, // Budget of this aggregat in the last year in mc 
        kWwrFidKstBudgetCurrMc = 14, // Budget of this aggregat in the current year in mc 
        kWwrFidKstBudgetNextMc = 15, // Budget of this aggregat for the next year in mc 
        kWwrFidKstDiffPrevMc = 16, // Difference between balance and budget in the last year in mc 
        kWwrFidKstDiffCurrMc = 17, // Difference between balance and budget in the current year in mc 
        kWwrFidKstDiffNextMc = 18, // Difference between balance and budget for the next year in mc 
        /// <summary>
        /// The ids jump from 18 to 40 here, so this member cannot be reached by counting from the
        /// others.
        /// </summary>
        kWwrFidKstReadOnly = 40, // Is the record readonly?
    }
}
