using System.Runtime.InteropServices;

namespace ElnoLix
{
    /// <summary>
    /// Error codes the data object hands on when a write to the order or accounting program fails.
    /// </summary>
    [ComVisible(false)]
    public static class CSReWawiError
    {
        public const int RE_ERROR = -1;
    }

    /// <summary>
    /// Kinds of address in the order program's field AdressArt (table Adresse).
    /// </summary>
    [ComVisible(false)]
    public enum Artikel
    {
        _Artikeladresse = 1
    }
}
