namespace PriraFen
{
    /// <summary>
    /// Enumeration of field IDs in the account table.
    /// </summary>
    public enum eWwrTableAccFieldIds
    {
        /// <summary>
        /// Field numbers skip 15 and jump from 38 to 69 and from 101 to 103, so fields cannot be
        /// looked up by position.
        /// </summary>
        kWwrFidAccCode = 1,  // Account code.
        kWwrFidAccDesc = 2,  // Account description.
        kWwrFidAccDescDe = 3,  // Account description in german.
        kWwrFidAccDescFr = 4,  // Account description in french.
        kWwrFidAccDescIt = 5,  // Account description in italian.
        kWwrFidAccDescEn = 6,  // Account description in english.
        kWwrFidAccCurr = 7,  // Account currency code.
        kWwrFidAccCategory = 8,  // Account category (balance/profit).
        kWwrFidAccTransType = 9,  // Account transaction type (debit/credit).
        kWwrFidAccVatRel = 10,  // Account VAT-relevant.
        kWwrFidAccVatCode = 11,  // Accounts related vat code.
        kWwrFidAccIsTransit = 12,  // Account is a transit account.
        kWwrFidAccCloseAccCode = 13,  // Closing account.
        kWwrFidAccComment = 14,  // Comment.
        /// <summary>
        /// Value 15 is skipped, and no account field uses it.
        /// </summary>
        kWwrFidAccAMonth = 16,  // Month of first balance of year.
        /// <summary>
        /// From here on, the suffix Ac means account currency and Mc means booking currency, and
        /// each value usually comes as a Prev, Curr and Comp triple.
        /// </summary>
        kWwrFidAccBalPrevAc = 17,  // Balance previous year in account currency.
        kWwrFidAccBalCurrAc = 18,  // Balance current year in account currency.
        kWwrFidAccBalCompAc = 19,  // Balance comparison year in account currency.
        kWwrFidAccBalPrevMc = 20,  // Balance previous year in booking currency.
        kWwrFidAccBalCurrMc = 21,  // Balance current year in booking currency.
        kWwrFidAccBalCompMc = 22,  // Balance comparison year in booking currency.
        kWwrFidAccBudgetPrevAc = 23,  // Budget of previous year in account currency.
        kWwrFidAccBudgetCurrAc = 24,  // Budget of current year in account currency.
        kWwrFidAccBudgetCompAc = 25,  // Budget of comparison year in account currency.
        kWwrFidAccBudgetPrevMc = 26,  // Budget of previous year in booking currency.
        kWwrFidAccBudgetCurrMc = 27,  // Budget of current year in booking currency.
        kWwrFidAccBudgetCompMc = 28,  // Budget of comparison year in booking currency.
        /// <summary>
        /// The Next fields give no year in their descriptions, but their names put them after Curr,
        /// in the same Ac/Mc pattern.
        /// </summary>
        kWwrFidAccBudgetNextAc = 29,  // Budget in account currency.
        kWwrFidAccBudgetNextMc = 30,  // Budget in booking currency.
        kWwrFidAccBalNextAc = 31,  // Balance in account currency.
        kWwrFidAccBalNextMc = 32,  // Balance in booking currency.
        /// <summary>
        /// The three Diff pairs share descriptions and differ only by Prev, Curr or Next in the
        /// name.
        /// </summary>
        kWwrFidAccDiffPrevAc = 33,  // Difference in account currency.            
        kWwrFidAccDiffPrevMc = 34,  // Difference in booking currency.
        kWwrFidAccDiffCurrAc = 35,  // Difference in account currency.            
        kWwrFidAccDiffCurrMc = 36,  // Difference in booking currency.
        kWwrFidAccDiffNextAc = 37,  // Difference in account currency.
        kWwrFidAccDiffNextMc = 38,  // Difference in booking currency.
        /// <summary>
        /// The numbering jumps from 38 to 69.
        /// </summary>
        kWwrFidAccBalCurrCompAc = 69,  // Balance current financial year - comparison year in account currency.
        kWwrFidAccBalCurrCompMc = 70,  // Balance current financial year - comparison year in booking.
        /// <summary>
        /// Each Abs/DebCre pair splits one balance or budget into its absolute value and its debit
        /// or credit side.
        /// </summary>
        kWwrFidAccBalAbsCurrAc = 71,  // Absolute balance in current financial year on account currency.
        kWwrFidAccBalDebCreCurrAc = 72,  // Debit or credit balance on account currency - current financial year.
        kWwrFidAccBalAbsPrevAc = 73,  // Absolute balance in previous financial year on account currency.
        kWwrFidAccBalDebCrePrevAc = 74,  // Debit or credit balance in previous financial year on account currency.
        kWwrFidAccBudgetAbsCurrAc = 75,  // Absolute budget value in current financial year on account currency.
        kWwrFidAccBudgetDebCreCurrAc = 76,  // Debit or credit budget on account currency - current financial year.
        kWwrFidAccBudgetAbsPrevAc = 77,  // Absolute budget value in previous financial year on account currency.
        kWwrFidAccBudgetDebCrePrevAc = 78,  // Debit or credit budget on account currency - previous financial year.
        kWwrFidAccBalAbsNextAc = 79,  // Absolute balance in next financial year on account currency.
        kWwrFidAccBalDebCreNextAc = 80,  // Debit or credit balance on account currency - next financial year.
        kWwrFidAccBudgetAbsNextAc = 81,  // Absolute budget value in next financial year on account currency.
        kWwrFidAccBudgetDebCreNextAc = 82,  // Debit or credit budget on account currency - next financial year.
        kWwrFidAccSubCat = 83,  // Account subcategory.
        /// <summary>
        /// The booking-currency Abs/DebCre fields sit after SubCat at 84 to 95, apart from their
        /// account-currency twins at 71 to 82.
        /// </summary>
        kWwrFidAccBalAbsCurrMc = 84,  // Absolute balance in current financial year on booking currency
        kWwrFidAccBalDebCreCurrMc = 85,  // Debit or credit balance in current financial year on booking currency
        kWwrFidAccBalAbsPrevMc = 86,  // Absolute balance in previous financial year on booking currency
        kWwrFidAccBalDebCrePrevMc = 87,  // Debit or credit balance in previous financial year on booking currency
        kWwrFidAccBudgetAbsCurrMc = 88,  // Absolute budget in current financial year on booking currency
        kWwrFidAccBudgetDebCreCurrMc = 89,  // Debit or credit budget in current financial year on booking currency
        kWwrFidAccBudgetAbsPrevMc = 90,  // Absolute budget in previous financial year on booking currency
        kWwrFidAccBudgetDebCrePrevMc = 91,  // Debit or credit budget in previous financial year on booking currency
        kWwrFidAccBudgetAbsNextMc = 92,  // Absolute budget in next financial year on booking currency
        kWwrFidAccBudgetDebCreNextMc = 93,  // Debit or credit budget in next financial year on booking currency
        kWwrFidAccBalAbsNextMc = 94,  // Absolute balance in next financial year on booking currency
        kWwrFidAccBalDebCreNextMc = 95,  // Debit or credit balance in next financial year on booking currency
        kWwrFidAccBalOpeningAc = 96,  // Opening Balance on account currency.
        kWwrFidAccBalOpeningMc = 97,  // Opening Balance on booking currency.
        kWwrFidAccKstCode = 98,  // Cost unit code for cost accounting.
        kWwrFidAccBmtCode = 99,  // Budget mapping code for cost accounting.
        kWwrFidAccKstRequired = 100,  // Cost unit required or not for cost accounting.
        kWwrFidAccIsInactive = 101,  // Account inactive flag for cost accounting.
        /// <summary>
        /// Value 102 is skipped.
        /// </summary>
        kWwrFidAccReadOnly = 103,  // Read only flag.
    }
}
