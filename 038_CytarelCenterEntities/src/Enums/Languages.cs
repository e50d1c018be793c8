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
        Franzoesisch = 4108
    }
}
