/*
 * Parameter enums for the stock check: article kind, what is checked, document sort order and
 * delivery status, each with explicit numeric values.
 */
using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
    [ComVisible(false)]
    public enum ArtikelType
    {
        SingleNoStock = 0,
        SingleStock = 1,
        SetNoStock = 2,
        PoolStock = 3
    }

    [ComVisible(false)]
    public enum CheckType
    {
        Artikel = 0,
        SingleDoc = 1,
        MultiDoc = 2,
        /// <summary>
        /// The info variants sit ten above their base kinds: ArtikelInfo 10 pairs with Artikel 0,
        /// and SingleDocInfo 11 with SingleDoc 1.
        /// </summary>
        ArtikelInfo = 10,
        SingleDocInfo = 11
    }

    [ComVisible(false)]
    public enum DocSortType
    {
        none = 0,
        dok_nummer = 1,
        datum = 2,
        kunden_code = 3
    }

    [ComVisible(false)]
    public enum LieferStatusType
    {
        undefiniert = 0,
        offen = 1,
        lieferbar = 2,
        nicht_lieferbar = 3,
        bereits_geliefert = 4
    }
}
