/*
 * Holds one scheme record: an ID, a name, a FormelID and five integer fields named after price
 * kinds. Each property is a plain get/set over its backing field, so callers fill and read the
 * values directly.
 */
using System.Data.SqlClient;

namespace Kalkulation
{
    class ArtikelSchemeRec
    {
        private int m_ID;
        /// <summary>
        /// Typed int here, while ArtikelCalculationRec keeps its Einkaufspreis as decimal, so the
        /// two same-named properties need a conversion between them.
        /// </summary>
        private int m_Einkaufspreis;
        private int m_Artikelpreis;
        private int m_VPTypen;
        private int m_IndivPreise;
        private int m_Preislisten;
        private int m_FormelID;
        private string m_Name;

        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int Einkaufspreis { get { return m_Einkaufspreis; } set { m_Einkaufspreis = value; } }
        public int Artikelpreis { get { return m_Artikelpreis; } set { m_Artikelpreis = value; } }
        public int VPTypen { get { return m_VPTypen; } set { m_VPTypen = value; } }
        public int IndivPreise { get { return m_IndivPreise; } set { m_IndivPreise = value; } }
        public int Preislisten { get { return m_Preislisten; } set { m_Preislisten = value; } }
        public int FormelID { get { return m_FormelID; } set { m_FormelID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
    }
}
