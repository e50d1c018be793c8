namespace Cytarel.Center.Entities.Enums
{
    //The numbers in LCID match the Windows LCID decimal value for that language/locale combination.
    public enum Languages
    {
        /// <summary>
        /// A zero value is the default when no language is set.
        /// </summary>
        None = 0,
        Deutsch_Deutschland = 1031,
        Deutsch_Schweiz = 2055,
        Englisch = 2057,
        Italienisch = 2064,
        Franzoesisch = 4108,
        Raetoromanisch = 1047,

        // Short and culture names for the same LCIDs, used by the payment and expense services.
        NONE = None,
        DE = Deutsch_Schweiz,
        EN = Englisch,
        IT = Italienisch,
        FR = Franzoesisch,
        RM = Raetoromanisch,
        de_DE = Deutsch_Deutschland,
        de_CH = Deutsch_Schweiz,
        en_GB = Englisch,
        it_CH = Italienisch,
        fr_CH = Franzoesisch
    }
}
