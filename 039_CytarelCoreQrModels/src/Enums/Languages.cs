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
        Italienisch = 2064
    }
}
