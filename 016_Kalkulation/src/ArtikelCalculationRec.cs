/*
 * Holds one article's data for a price calculation as a mutable record: its ID, number and
 * description, the purchase price, the sales price before and after the calculation, PKKrediID and
 * an UpdatePrice flag. Every property is a plain get/set over its backing field, with no checks or
 * derived values.
 */
namespace Kalkulation
{
    class ArtikelCalculationRec
    {
        private int m_ArtikelID;
        private string m_ArtikelNr;
        private string m_Bezeichnung1;
        private decimal m_Einkaufspreis;
        private decimal m_AlterVP;       // Vor der Berechnung
        private decimal m_NeuerVP;       // Nach der Berechnung
        private int m_PKKrediID;
        /// <summary>
        /// Initialized to true, so UpdatePrice reads true on each new record until a caller sets it
        /// false; all other fields start at their type defaults (0 or null).
        /// </summary>
        private bool m_bUpdatePrice = true;

        public bool UpdatePrice { get { return m_bUpdatePrice; } set { m_bUpdatePrice = value; } }
        public int ArtikelID { get { return m_ArtikelID; } set { m_ArtikelID = value; } }
        public string ArtikelNr { get { return m_ArtikelNr; } set { m_ArtikelNr = value; } }
        public string Bezeichnung1 { get { return m_Bezeichnung1; } set { m_Bezeichnung1 = value; } }
        public decimal Einkaufspreis { get { return m_Einkaufspreis; } set { m_Einkaufspreis = value; } }
        public decimal AlterVP { get { return m_AlterVP; } set { m_AlterVP = value; } }
        public decimal NeuerVP { get { return m_NeuerVP; } set { m_NeuerVP = value; } }
        public int PKKrediID { get { return m_PKKrediID; } set { m_PKKrediID = value; } }
    }
}
