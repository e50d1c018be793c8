namespace PriraFen
{
    public enum eWwrImpExpState
    {
        /// <summary>
        /// Zero is the initial state, so a new or default value reads as not yet imported or
        /// exported.
        /// </summary>
        kWwrImpExpStateNone = 0,  // < Initial state.
        kWwrImpExpStateExported = 1,  // < Exported
        /// <summary>
        /// Values 2, 4, 5 and 6 are the year-change variants, and 5 and 6 record the outcome of an
        /// import for year change.
        /// </summary>
        kWwrImpExpStateExported_for_year_change = 2,  // < Exported for year change.
        kWwrImpExpStateImported = 3,  // < Imported.
        kWwrImpExpStateImported_for_year_change = 4,  // < Imported for year change.
        kWwrImpExpStateImport_for_year_change_failed = 5,  // <  Import for year change failed.
        kWwrImpExpStateImport_for_year_change_ok = 6,  // < Import for year change ok.
    }
}
