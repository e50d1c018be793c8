/*
 * Builds an in-memory tree of an account plan from the Sesam.Rewe structure records of the current
 * SOKConnection client. LoadFromSesam scans the top-level records for a root that matches the
 * requested type. LoadIteratively then walks the structure cursor depth-first, moving down,
 * sideways and up with LesenRel, and mirrors each group as a KontenplanGruppe and each account as
 * a KontenplanKonto. The count properties tally groups, accounts or both through
 * KontenplanGruppe.GetCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sesam.Rewe;
using WelriFen.Common;

namespace WelriFen.DataModel
{
    public class Kontenplan
    {
        /// <summary>
        /// Values are compared as shorts against the record's WurzelTyp, so each number must match
        /// the numbering used in the structure data.
        /// </summary>
        public enum ETyp
        {
            Bilanz = 1,
            Erfolgsrechnung = 2,
            Kostenstellen = 4
        }

        /// <summary>
        /// Null until a root is found; if no root matches it stays null and every count property
        /// returns 0.
        /// </summary>
        public KontenplanGruppe m_Root = null;
        public ETyp m_Typ;

        public void LoadFromSesam(ETyp typ)
        {
            // The Struktur is opened on the shared client object; its m_Data is the cursor that
            // every LesenRel call in this class moves.
            Sesam.Rewe.Struktur struktur = new Sesam.Rewe.Struktur(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);

            // Root-Konto suchen
            m_Root = null;
            // LesenRel(0) positions on the first top-level record; a nonzero return code ends the
            // search with m_Root still null.
            short retcode = struktur.m_Data.LesenRel(0);
            while (retcode == 0)
            {
                if (struktur.m_Data.WurzelTyp == (short)typ)
                {
                    // This wrapper group gets no Key or Bezeichnung of its own; only the records
                    // read afterwards fill in data.
                    m_Root = new KontenplanGruppe();
                    break;
                }
                else if (typ == ETyp.Kostenstellen
                    && struktur.m_Data.KeyVater == 1
                    && struktur.m_Data.WurzelTyp == 0
                    && !String.IsNullOrEmpty(struktur.m_Data.KeyId))
                {
                    // workaround: kostenstellen sometimes have incorrect root typ? look for key vater=1, typ=0 and name not empty. 
                    m_Root = new KontenplanGruppe();
                    break;
                }
                retcode = struktur.m_Data.LesenRel(3);     // jump to next root object                 
            }
            if (m_Root != null)
            {
                // The cursor still sits on the found root record, so the walk handles it like any
                // other record and adds it as the first child of the empty wrapper.
                LoadIteratively(struktur);
                // If the wrapper holds only that one group, the group replaces it, so m_Root
                // carries the real root's Key and Bezeichnung.
                if (m_Root.m_Konten.Count == 1 && m_Root.m_Konten[0] is KontenplanGruppe)
                {
                    m_Root = m_Root.m_Konten[0] as KontenplanGruppe;
                }
            }
        }

        // we don't want recursion as Stackoverflow exceptions
        // are hard to catch and debug.
        private void LoadIteratively(Sesam.Rewe.Struktur struktur)
        {
            // Holds the parent groups on the path from m_Root down to current; popping back to
            // m_Root means the whole subtree has been walked.
            Stack<KontenplanGruppe> stack = new Stack<KontenplanGruppe>();
            KontenplanGruppe current = m_Root;
            
            short retcode = 0;
            bool stop = false;
            while(!stop)
            {
                // group object with subitems.
                KontenplanKonto child;
                // Typ 0, 1 and 2 are handled as groups: the node is added, its parent is pushed,
                // and the cursor descends with LesenRel(4).
                if (struktur.m_Data.Typ == 0
                    || struktur.m_Data.Typ == 1
                    || struktur.m_Data.Typ == 2
                   )
                {
                    child = new KontenplanGruppe();
                    child.Bezeichnung = struktur.m_Data.Bezeichnung + struktur.m_Data.Bezeichnung2;
                    child.Key = struktur.m_Data.KeyId;
                    current.m_Konten.Add(child);
                    
                    stack.Push(current);
                    current = child as KontenplanGruppe;

                    retcode = struktur.m_Data.LesenRel(4);     // jump to subitems    
                    // The group has no subitems: the parent is restored and the cursor moves to
                    // the group's sibling instead; if that parent is m_Root, the break leaves the
                    // outer loop.
                    if (retcode != 0)
                    {
                        current = stack.Pop();
                        if (current == m_Root)
                        {
                            stop = true;    // done
                            break;
                        }
                        retcode = struktur.m_Data.LesenRel(3);      // jump to sibling    
                    }
                }
                // object without subitems. just add
                else if (struktur.m_Data.Typ == 3
                    || struktur.m_Data.Typ == 8
                    )
                {
                    // Typ 3 and 8 are leaves: the node is added to current and the cursor moves to
                    // the next sibling without pushing anything.
                    child = new KontenplanKonto();
                    child.Bezeichnung = struktur.m_Data.Bezeichnung + struktur.m_Data.Bezeichnung2;                    
                    if (String.IsNullOrEmpty(child.Bezeichnung))
                    {
                        // no description in the structure: take it from the account
                        Sesam.Rewe.Konto konto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);
                        // Lesen returns 0 on success; on any other code the leaf keeps the empty
                        // Bezeichnung.
                        if (konto.m_Data.Lesen(struktur.m_Data.KeyId) == 0)
                        {
                            child.Bezeichnung = konto.m_Data.Bezeichnung + konto.m_Data.Bezeichnung2;
                        }
                    }
                    child.Key = struktur.m_Data.KeyId;
                    current.m_Konten.Add(child);
                    retcode = struktur.m_Data.LesenRel(3);      // jump to sibling                        
                }
                else
                {
                    // we don't know about groups without subitems,
                    // jumps to subitems aren't correct in this case.
                    retcode = struktur.m_Data.LesenRel(3);      // jump to sibling    
                }

                // No sibling: climb with LesenRel(2), pop the matching parent and try its sibling,
                // repeating until a sibling exists or m_Root is reached. For example, with stack
                // [m_Root, A] and the cursor on the last leaf of B inside A, the first pass moves
                // up to B, pops A and reads B's sibling. If B has no sibling, the second pass
                // moves up to A, pops m_Root and stops.
                if (retcode != 0)
                {
                    do
                    {
                        retcode = struktur.m_Data.LesenRel(2);     // jump up one level
                        current = stack.Pop();
                        if (current == m_Root)
                        {
                            stop = true;    // done
                            break;
                        }
                        retcode = struktur.m_Data.LesenRel(3);      // jump to sibling
                    }
                    while (retcode != 0);
                }
            }
        }

        /// <summary>
        /// Counts groups and accounts below m_Root, not m_Root itself; returns 0 before a
        /// successful load.
        /// </summary>
        public int Count
        {
            get
            {
                if (m_Root == null)
                {
                    return 0;
                }
                return m_Root.GetCount(true, true);
            }
        }

        /// <summary>
        /// Counts only the groups below m_Root.
        /// </summary>
        public int CountGroups
        {
            get
            {
                if (m_Root == null)
                {
                    return 0;
                }
                return m_Root.GetCount(true, false);
            }
        }
        /// <summary>
        /// Counts only the leaf accounts below m_Root.
        /// </summary>
        public int CountKontos
        {
            get
            {
                if (m_Root == null)
                {
                    return 0;
                }
                return m_Root.GetCount(false, true);
            }
        }
    }

    public class KontenplanKonto
    {
        /// <summary>
        /// Holds the KeyId of the structure record this node was read from.
        /// </summary>
        public string Key;
        public string Bezeichnung;
    }

    public class KontenplanGruppe : KontenplanKonto
    {
        /// <summary>
        /// Counts recursively below this group, never the group itself. Take children [leaf,
        /// subgroup with two leaves]: (false, true) gives 1 for the leaf plus 2 from the subgroup,
        /// 3 in all; (true, false) gives 1, for the subgroup only.
        /// </summary>
        public int GetCount(bool groups, bool kontos)
        {
            int nItems = 0;
            foreach(KontenplanKonto k in m_Konten)
            {
                if (k != null && kontos && (groups || !(k is KontenplanGruppe)))
                {
                    nItems++;
                }

                if (k is KontenplanGruppe)
                {                    
                    if (groups)
                    {
                        nItems++;
                    }                    
                    nItems += (k as KontenplanGruppe).GetCount(groups, kontos);
                }
            }
            return nItems;
        }

        /// <summary>
        /// Children in the order the structure cursor reached them; groups and leaves share this
        /// list.
        /// </summary>
        public List<KontenplanKonto> m_Konten = new List<KontenplanKonto>();
    }
}
