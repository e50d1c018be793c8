namespace Cytarel.Core.Qr.Models.Enums
{
    /// <summary>
    /// Values are Windows locale identifiers, so they must stay as listed and cannot be renumbered
    /// or reordered.
    /// </summary>
    public enum Languages
    {
        None = 0,
        Deutsch_Schweiz = 2055,
        Deutsch_Deutschland = 1031,
        Englisch = 2057,
        Franzoesisch = 4108,
        Italienisch = 2064,
        Raetoromanisch = 1047,

        // Short and culture names for the same LCIDs, as in Cytarel.Center.Entities.Enums.Languages,
        // whose values are converted to this enum by name.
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
