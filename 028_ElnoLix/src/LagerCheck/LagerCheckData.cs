/*
 * Answers the stock check for one article or a list of documents. The setters only store input;
 * GetArtikel and GetDocuments do all the database reading through WaWiData. Each builds a bound
 * DataTable and an XML tree for the panels. Stock is followed in a running dictionary per article
 * number, so later positions, set parts and documents see only what earlier ones left.
 * GetDocuments also records a result per document, which DocLieferbar reads afterwards. A failed
 * query, or a missing article or document, raises an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace ElnoLix.LagerCheck
{
    /// <summary>
    /// What the order program asks the stock check about: one article with its quantity, or one or
    /// more documents (HEAD with their positions in POSI). The check reads the order database
    /// through WaWiData: Artikel (Autom_ArtikelNr, ArtikelNr, BezeichnungD1-3, Lagerartikel,
    /// Stueckliste 0 = none, 1 = set, 2 = pool, Lagerbestand, Reserviert, Verkauft,
    /// PhysLagerbestand), Stueckliste (ArtikelID, TeilArtikelID, Menge), HEAD (HeadNr, DokNr,
    /// DokTyp, DokDat, KdNr, AdrdNr), PKDebi (ID, AdressID), Adresse (AdressID, Firma, Strasse, PLZ,
    /// Ort) and POSI (HeadNr, PosiNr, ArtikelID, Menge).
    /// </summary>
    [ComVisible(true)]
    [Guid("9C3E6A51-2F7B-4D0E-8A14-6B5D2C7E9F30")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ElnoLix.LagerCheckData")]
    public class LagerCheckData : ILagerCheckData
    {
        /// <summary>
        /// Custom .NET number format with group separators and two decimals, e.g. 1234.5 gives
        /// 1,234.50 under an English culture; it reaches the panels through
        /// alien_FormatStringDouble.
        /// </summary>
        internal const string NumberFormat = "###,##0.00";

        private readonly string m_Mandant;
        /// <summary>
        /// Article input; GetArtikel books m_AnzNew minus m_AnzOld.
        /// </summary>
        private int m_ArtNr;
        private double m_AnzNew;
        private double m_AnzOld;
        private string m_ArtDocNr = "";
        /// <summary>The documents to check: number and the document type they are to become.</summary>
        private readonly List<KeyValuePair<int, string>> m_Docs = new List<KeyValuePair<int, string>>();
        private int m_DocPool;
        /// <summary>
        /// Result per DokNr of the last GetDocuments run; cleared by SetDocument and again at the
        /// start of every GetDocuments.
        /// </summary>
        private readonly Dictionary<int, bool> m_DocLieferbar = new Dictionary<int, bool>();

        public LagerCheckData(string mandant, string pw)
        {
            m_Mandant = mandant;
        }

        /// <summary>An article to be added with quantity anz.</summary>
        public void SetArtikel(int art_nr, double anz)
        {
            // No previous quantity, so the whole anz counts as booking.
            SetArtikelForBooking(art_nr, anz, 0, "");
        }

        /// <summary>An article of document doc_nr whose quantity changes from anz_old to anz.</summary>
        public void SetArtikelForInfo(int art_nr, double anz, double anz_old, string doc_nr)
        {
            // Stored exactly as a booking.
            SetArtikelForBooking(art_nr, anz, anz_old, doc_nr);
        }

        /// <summary>An article of document doc_nr whose booked quantity changes from anz_old to anz_new.</summary>
        public void SetArtikelForBooking(int art_nr, double anz_new, double anz_old, string doc_nr)
        {
            m_ArtNr = art_nr;
            m_AnzNew = anz_new;
            m_AnzOld = anz_old;
            // A null doc_nr is kept as an empty string.
            m_ArtDocNr = doc_nr ?? "";
        }

        /// <summary>One document (doc_pool: the document pool it is taken from) to become new_doctype.</summary>
        public void SetDocument(int doc_nr, string new_doctype, int doc_pool)
        {
            // Starts a new list: earlier documents and their results are dropped, so AddDocument
            // calls must come after SetDocument.
            m_Docs.Clear();
            m_DocLieferbar.Clear();
            m_DocPool = doc_pool;
            AddDocument(doc_nr, new_doctype);
        }

        public void AddDocument(int doc_nr, string new_doctype)
        {
            // Duplicates are kept, so a number added twice is read twice and draws on stock twice.
            m_Docs.Add(new KeyValuePair<int, string>(doc_nr, new_doctype ?? ""));
        }

        /// <summary>Whether the last check found the document deliverable.</summary>
        public bool DocLieferbar(int doc_nr)
        {
            // An unknown number triggers a check of all listed documents in document-number order;
            // a number still absent afterwards yields false.
            if (!m_DocLieferbar.ContainsKey(doc_nr))
            {
                GetDocuments(new DocSortOrderType { Prio1 = DocSortType.dok_nummer });
            }
            bool lieferbar;
            return m_DocLieferbar.TryGetValue(doc_nr, out lieferbar) && lieferbar;
        }

        private DataTable Read(string sql)
        {
            WaWiData data = new WaWiData(m_Mandant, sql);
            try
            {
                // A non-zero result from Open counts as failure and is raised with the SQL text.
                if (data.Open() != 0)
                {
                    throw new InvalidOperationException("LagerCheck: " + sql);
                }
                // DataTable.Copy gives a new table with the same rows, so callers can add columns
                // to it (GetArtikel does) while the WaWiData object is closed in finally.
                return data.AsDataTable.Copy();
            }
            finally
            {
                data.Close();
            }
        }

        private static string Nr(int value)
        {
            // Invariant culture keeps group separators and culture-specific signs out of the SQL
            // text.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static double Num(DataRow row, string col)
        {
            // A missing column or a DB null counts as 0, so an article without Lagerbestand has
            // stock 0.
            return row.Table.Columns.Contains(col) && !(row[col] is DBNull) ? Convert.ToDouble(row[col]) : 0;
        }

        private DataRow ReadArtikel(int art_nr)
        {
            DataTable t = Read("SELECT * FROM Artikel WHERE Autom_ArtikelNr = " + Nr(art_nr));
            if (t.Rows.Count == 0)
            {
                throw new ArgumentException("LagerCheck: no article " + art_nr);
            }
            return t.Rows[0];
        }

        private static ArtikelType TypeOf(DataRow art)
        {
            // Stueckliste 1 is a set whatever Lagerartikel says. Stueckliste 2 is a pool only when
            // stock-kept; otherwise it falls through to SingleNoStock. Any other value is a single
            // article, stock-kept when Lagerartikel is true.
            int kind = (int)Num(art, "Stueckliste");
            bool stock = art.Table.Columns.Contains("Lagerartikel") && !(art["Lagerartikel"] is DBNull) && Convert.ToBoolean(art["Lagerartikel"]);
            if (kind == 1)
            {
                return ArtikelType.SetNoStock;
            }
            if (kind == 2 && stock)
            {
                return ArtikelType.PoolStock;
            }
            return stock ? ArtikelType.SingleStock : ArtikelType.SingleNoStock;
        }

        /// <summary>
        /// The article with its stock figures: alien_Anz_Buchung is what this booking takes from stock
        /// (new less old quantity), alien_Anz_New the stock left. A set is deliverable when each of its
        /// stock-kept parts is (part quantity times the set quantity, against the part's stock).
        /// </summary>
        internal TCArtikel GetArtikel()
        {
            DataRow art = ReadArtikel(m_ArtNr);
            DataTable table = art.Table;
            // The columns are added to the copy Read returned, which holds only this article's
            // row; the panels bind to that table.
            table.Columns.Add("alien_FormatStringDouble", typeof(string));
            table.Columns.Add("alien_Anz_Buchung", typeof(double));
            table.Columns.Add("alien_Anz_New", typeof(double));
            // Example: anz_old 2, anz_new 5 and Lagerbestand 4 give booking 3 and alien_Anz_New 1,
            // so deliverable; a negative booking gives stock back.
            double booking = m_AnzNew - m_AnzOld;
            art["alien_FormatStringDouble"] = NumberFormat;
            art["alien_Anz_Buchung"] = booking;
            art["alien_Anz_New"] = Num(art, "Lagerbestand") - booking;

            TCArtikel ret = new TCArtikel();
            ret.AsBindingTable = table;
            ret.Type = TypeOf(art);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Stueckliste");
            doc.AppendChild(root);
            XmlElement node = ArtikelNode(doc, art, 1);
            root.AppendChild(node);
            // A set is judged by its parts, starting with an empty stock dictionary; any other
            // article by its own stock.
            bool lieferbar = ret.Type == ArtikelType.SetNoStock
                ? FillParts(doc, node, m_ArtNr, m_AnzNew - m_AnzOld, 0, new Dictionary<int, double>())
                : Num(art, "Lagerbestand") - booking >= 0;
            ret.AsTree = doc;
            // Nothing booked, or an article not kept on stock, gives undefiniert, whatever the
            // stock comparison said; FrmLagerCheck does not ask for undefiniert.
            if (booking == 0 || ret.Type == ArtikelType.SingleNoStock)
            {
                ret.LieferStatus = LieferStatusType.undefiniert;
            }
            else
            {
                ret.LieferStatus = lieferbar ? LieferStatusType.lieferbar : LieferStatusType.nicht_lieferbar;
            }
            return ret;
        }

        private static XmlElement ArtikelNode(XmlDocument doc, DataRow art, int typ)
        {
            XmlElement node = doc.CreateElement("artikel");
            // typ 1 marks a set, 2 a stock-kept part and 3 a part without stock; the top article
            // is always typ 1.
            node.SetAttribute("nr", Convert.ToString(art["ArtikelNr"]));
            node.SetAttribute("bez", Convert.ToString(art["BezeichnungD1"]));
            node.SetAttribute("typ", Nr(typ));
            return node;
        }

        /// <summary>Adds the set's parts below node (sub-sets typ 1, stock-kept parts typ 2); true when all can be delivered.
        /// left holds each part's stock still left; the set's parts are taken from it.</summary>
        private bool FillParts(XmlDocument doc, XmlElement node, int set_nr, double anz, int depth, Dictionary<int, double> left)
        {
            bool lieferbar = true;
            // Sets nested more than ten levels deep are not expanded and count as deliverable.
            if (depth > 10)
            {
                return lieferbar;
            }
            // A part's need is its Menge times the quantity passed in for its set, so nesting
            // multiplies: 4 sets, each with 3 sub-sets that each need 2 of a part, give 24.
            foreach (DataRow part in Read("SELECT * FROM Stueckliste WHERE ArtikelID = " + Nr(set_nr)).Rows)
            {
                int part_nr = Convert.ToInt32(part["TeilArtikelID"]);
                DataRow art = ReadArtikel(part_nr);
                ArtikelType type = TypeOf(art);
                double bedarf = Num(part, "Menge") * anz;
                XmlElement child;
                if (type == ArtikelType.SetNoStock)
                {
                    child = ArtikelNode(doc, art, 1);
                    lieferbar &= FillParts(doc, child, part_nr, bedarf, depth + 1, left);
                }
                else if (type == ArtikelType.SingleNoStock)
                {
                    // Parts without stock are listed but never limit delivery.
                    child = ArtikelNode(doc, art, 3);
                }
                else
                {
                    // A part's stock is read the first time it is seen; later uses of the same
                    // part through the same dictionary see only what is left.
                    if (!left.ContainsKey(part_nr))
                    {
                        left[part_nr] = Num(art, "Lagerbestand");
                    }
                    double bestand = left[part_nr];
                    // Stock is taken even when it does not suffice, so an entry can go negative;
                    // GetDocuments keeps these figures only when the whole set is deliverable.
                    left[part_nr] = bestand - bedarf;
                    child = ArtikelNode(doc, art, 2);
                    child.SetAttribute("bedarf", bedarf.ToString(CultureInfo.CurrentCulture));
                    child.SetAttribute("bestand", bestand.ToString(CultureInfo.CurrentCulture));
                    // Stored as True or False.
                    child.SetAttribute("lieferbar", (bestand >= bedarf).ToString());
                    lieferbar &= bestand >= bedarf;
                }
                node.AppendChild(child);
            }
            return lieferbar;
        }

        /// <summary>
        /// The documents with their positions, in the given sort order. Stock is handed out in that
        /// order: a position is deliverable when the stock still left covers its quantity (a set's
        /// when it covers each stock-kept part's), and a document when all its positions are.
        /// </summary>
        internal TCDocuments GetDocuments(DocSortOrderType order)
        {
            DataTable head = new DataTable("HEAD");
            // Every column is a string except the date, so the head table does not depend on the
            // database's column types.
            foreach (string col in new[] { "HEAD_HeadNr", "HEAD_DokNr", "HEAD_DokTyp", "HEAD_DokDat", "HEAD_KdNr",
                                            "Adresse_Firma", "Adresse_Strasse", "Adresse_PLZ", "Adresse_Ort", "alien_NewDokTyp" })
            {
                head.Columns.Add(col, col == "HEAD_DokDat" ? typeof(DateTime) : typeof(string));
            }
            foreach (KeyValuePair<int, string> d in m_Docs)
            {
                // A missing document raises ArgumentException and stops the whole check.
                DataTable h = Read("SELECT * FROM HEAD WHERE DokNr = " + Nr(d.Key));
                if (h.Rows.Count == 0)
                {
                    throw new ArgumentException("LagerCheck: no document " + d.Key);
                }
                DataRow src = h.Rows[0];
                DataRow row = head.NewRow();
                row["HEAD_HeadNr"] = src["HeadNr"];
                row["HEAD_DokNr"] = src["DokNr"];
                row["HEAD_DokTyp"] = src["DokTyp"];
                row["HEAD_DokDat"] = src["DokDat"];
                row["HEAD_KdNr"] = src["KdNr"];
                row["alien_NewDokTyp"] = d.Value;
                // The address path runs from AdrdNr to PKDebi.ID, then AdressID, then Adresse. A
                // missing step leaves the address columns null, which the XML shows as empty text.
                DataTable pk = Read("SELECT AdressID FROM PKDebi WHERE ID = " + Nr(Convert.ToInt32(src["AdrdNr"])));
                if (pk.Rows.Count > 0)
                {
                    DataTable adr = Read("SELECT * FROM Adresse WHERE AdressID = " + Nr(Convert.ToInt32(pk.Rows[0]["AdressID"])));
                    if (adr.Rows.Count > 0)
                    {
                        foreach (string col in new[] { "Firma", "Strasse", "PLZ", "Ort" })
                        {
                            row["Adresse_" + col] = adr.Rows[0][col];
                        }
                    }
                }
                head.Rows.Add(row);
            }

            // Unset priorities and repeats are dropped. Example: Prio1 datum, Prio2 none and Prio3
            // kunden_code give HEAD_DokDat, HEAD_KdNr. Any other value sorts by HEAD_DokNr.
            string sort = string.Join(", ", new[] { order.Prio1, order.Prio2, order.Prio3 }
                .Where(p => p > DocSortType.none).Distinct()
                .Select(p => p == DocSortType.datum ? "HEAD_DokDat" : p == DocSortType.kunden_code ? "HEAD_KdNr" : "HEAD_DokNr"));
            // The view applies the sort, and ToTable returns the rows in that order; an empty sort
            // string keeps the list order.
            DataTable sorted = new DataView(head, "", sort, DataViewRowState.CurrentRows).ToTable();

            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("Dokumente");
            xml.AppendChild(root);
            // One dictionary serves all documents, so stock goes first to the documents that sort
            // first.
            Dictionary<int, double> left = new Dictionary<int, double>();
            bool all = true;
            m_DocLieferbar.Clear();
            foreach (DataRow row in sorted.Rows)
            {
                XmlElement dok = xml.CreateElement("dokument");
                dok.SetAttribute("nr", Convert.ToString(row["HEAD_DokNr"]));
                dok.SetAttribute("typ", Convert.ToString(row["HEAD_DokTyp"]));
                dok.SetAttribute("kdnr", Convert.ToString(row["HEAD_KdNr"]));
                dok.SetAttribute("firma", Convert.ToString(row["Adresse_Firma"]));
                dok.SetAttribute("new_typ", Convert.ToString(row["alien_NewDokTyp"]));
                bool dok_lieferbar = true;
                // Positions are checked in PosiNr order within each document.
                DataView posis = new DataView(Read("SELECT * FROM POSI WHERE HeadNr = " + Nr(Convert.ToInt32(row["HEAD_HeadNr"]))), "", "PosiNr", DataViewRowState.CurrentRows);
                foreach (DataRowView posi in posis)
                {
                    int art_nr = Convert.ToInt32(posi["ArtikelID"]);
                    DataRow art = ReadArtikel(art_nr);
                    double bedarf = Num(posi.Row, "Menge");
                    ArtikelType type = TypeOf(art);
                    bool stock = type == ArtikelType.SingleStock || type == ArtikelType.PoolStock;
                    // The first position with an article reads its stock; later positions with
                    // that article see what is left.
                    if (!left.ContainsKey(art_nr))
                    {
                        left[art_nr] = Num(art, "Lagerbestand");
                    }
                    double bestand = left[art_nr];
                    XmlElement p = xml.CreateElement("position");
                    // The set's parts draw on a copy, which replaces left only when every part is
                    // covered, so a set that cannot be delivered takes no stock.
                    Dictionary<int, double> parts = new Dictionary<int, double>(left);
                    // Articles without stock are always deliverable; stock-kept ones need the
                    // stock left to cover the quantity.
                    bool lieferbar = type == ArtikelType.SetNoStock ? FillParts(xml, p, art_nr, bedarf, 0, parts) : !stock || bestand >= bedarf;
                    if (type == ArtikelType.SetNoStock && lieferbar)
                    {
                        left = parts;
                    }
                    // Only a deliverable stock position takes stock: with stock 5 and two
                    // positions of 3, the first leaves 2, and the second is not deliverable and
                    // leaves 2 too.
                    if (stock && lieferbar)
                    {
                        left[art_nr] = bestand - bedarf;
                    }
                    p.SetAttribute("posinr", Convert.ToString(posi["PosiNr"]));
                    p.SetAttribute("nr", Convert.ToString(art["ArtikelNr"]));
                    p.SetAttribute("bez", Convert.ToString(art["BezeichnungD1"]));
                    p.SetAttribute("lieferbar", lieferbar.ToString());
                    p.SetAttribute("bedarf", bedarf.ToString(CultureInfo.CurrentCulture));
                    // The stock before this position takes its share.
                    p.SetAttribute("bestand", bestand.ToString(CultureInfo.CurrentCulture));
                    dok.AppendChild(p);
                    dok_lieferbar &= lieferbar;
                }
                dok.SetAttribute("lieferbar", dok_lieferbar.ToString());
                root.AppendChild(dok);
                // Keyed by DokNr, the same number SetDocument and AddDocument receive and
                // DocLieferbar is asked for.
                m_DocLieferbar[Convert.ToInt32(row["HEAD_DokNr"])] = dok_lieferbar;
                all &= dok_lieferbar;
            }

            TCDocuments ret = new TCDocuments();
            ret.TabHead = sorted;
            ret.AsTree = xml;
            // True only when every document is deliverable; an empty list stays true.
            ret.Lieferbar = all;
            return ret;
        }
    }
}
