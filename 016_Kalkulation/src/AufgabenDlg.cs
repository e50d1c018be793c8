/*
 * Builds a task overview dialog with six tabs: articles below minimum stock, open orders, pending
 * jobs, incoming invoices, outgoing invoices and subscriptions. Each tab is filled by its own
 * IniTab_ method, which builds a master/detail DataSet from the database and binds it to a
 * hierarchical grid. The constructor restores day counts, check box states, the detail toggle and
 * the last tab from user settings. It then loads every checked tab and lets SetActivTabPage point
 * ultraGrid_Cur at the selected grid. Printing, saving, expand/collapse and the export header all
 * act on ultraGrid_Cur. IsDlgLoaded stays false until Load fires, so control changes made during
 * construction do not reload anything.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Kalkulation
{
    public partial class AufgabenDlg : Form
    {
        /// <summary>
        /// Set to true only in AufgabenDlg_Load. Every change handler checks it, so the Value,
        /// Checked and SelectedIndex assignments made by InitAufgabenDlg inside the constructor do
        /// not trigger tab switches or extra database reads.
        /// </summary>
        private bool IsDlgLoaded;
        /// <summary>
        /// Whether detail rows are shown expanded. It is restored from the seventh entry of
        /// Aufgaben_ChkBoxVal and toggled by m_CAnsicht. When it is false, both export handlers
        /// reduce the output to the header band.
        /// </summary>
        private bool IsShowDetails;

        /// <summary>
        /// The grid of the selected tab, which is the target of print, save, expand/collapse and
        /// the print preview title. It is set by SetActivTabPage and by each check box handler, and
        /// is null when the tab index lies outside 0..5.
        /// </summary>
        private TorroVel.Tools.UI.IGDataGrid ultraGrid_Cur;

        /// <summary>
        /// Page projections produced by MyReport.Generate in m_CDrucken_Click.
        /// ultraPrintDocument1_PrintPage draws them one per PrintPage event.
        /// </summary>
        private Infragistics.Documents.Report.Projection.IProjectionPageCollection PagesPrint;
        /// <summary>
        /// Index of the next page in PagesPrint to draw. PrintPage advances it and EndPrint resets
        /// it to 0, so the next print job starts again at the first page.
        /// </summary>
        private int CurPageNumber = 0;

        /// <summary>
        /// Program.m_MandantInfo split at every '{' and '}'. Only element 0, the text before the
        /// first brace, is read, in the document export header. For example, "A{B}" yields "A", "B"
        /// and an empty third element.
        /// </summary>
        string[] sMandInf;

        /// <summary>
        /// Rebuilt on each confirmed print dialog, so every print uses the current grid contents
        /// and printer choice.
        /// </summary>
        Infragistics.Documents.Report.Report MyReport = null;

        /// <summary>
        /// Format for amounts with grouping and exactly two decimals. Under a culture with comma
        /// grouping, 1234.5 shows as 1,234.50 and 0.5 as 0.50, because the last integer digit is a
        /// 0 placeholder.
        /// </summary>
        private const string Decimal02 = "##,###,##0.00";
        /// <summary>
        /// Same pattern with four decimals; used for the exchange rate column Kurs.
        /// </summary>
        private const string Decimal04 = "##,###,##0.0000";
        /// <summary>
        /// Same pattern with six decimals.
        /// </summary>
        private const string Decimal06 = "##,###,##0.000000";

        /// <summary>
        /// InitializeComponent must run first, because InitAufgabenDlg writes to the controls it
        /// creates.
        /// </summary>
        public AufgabenDlg()
        {
            InitializeComponent();
            
            this.Icon = Kalkulation.Properties.Resources.Card_Holder_Edit;

            // Read once here; the export header reads the split result later.
            this.sMandInf = Program.m_MandantInfo.Split("{}".ToCharArray());

            // Runs before Load, while IsDlgLoaded is still false. The handlers fired by restoring
            // values therefore return at once, and each checked tab is queried exactly once here.
            InitAufgabenDlg(true);
        }

        /// <summary>
        /// From this point on, user changes to check boxes, day counters and tabs reload data or
        /// switch the current grid.
        /// </summary>
        private void AufgabenDlg_Load(object sender, EventArgs e)
        {
            IsDlgLoaded = true;
        }

        /// <summary>
        /// IsStartup is true only when called from the constructor. In that case it restores
        /// settings and captions before loading. When called with false from the refresh button, it
        /// only reloads the checked tabs using the current day counts.
        /// </summary>
        private void InitAufgabenDlg(bool IsStartup)
        {
            if (IsStartup)
            {
                string[] MyUserSetting;

                // Aufgaben_DaysCnt holds five semicolon-separated counts in the order written by
                // SaveUserSettings: orders, jobs, incoming invoices, outgoing invoices,
                // subscriptions. The trailing ';' produces an empty sixth element that is never
                // read. A count outside the designer's range of -999 to 999 makes the
                // NumericUpDown setter throw.
                MyUserSetting = Kalkulation.Properties.Settings.Default.Aufgaben_DaysCnt.Split(";".ToCharArray());
                this.numericUpDown_Bestellungen.Value = Cvt2Int32(MyUserSetting[0]);
                this.numericUpDown_Auftraege.Value = Cvt2Int32(MyUserSetting[1]);
                this.numericUpDown_Eingangsrechnungen.Value = Cvt2Int32(MyUserSetting[2]);
                this.numericUpDown_Ausgangsrechnungen.Value = Cvt2Int32(MyUserSetting[3]);
                this.numericUpDown_Abonnemente.Value = Cvt2Int32(MyUserSetting[4]);

                // Aufgaben_ChkBoxVal holds seven values: the six tab check boxes in tab order,
                // then IsShowDetails. Convert.ToBoolean accepts the "True" and "False" text that
                // bool.ToString writes in SaveUserSettings.
                MyUserSetting = Kalkulation.Properties.Settings.Default.Aufgaben_ChkBoxVal.Split(";".ToCharArray());
                this.checkBox_Bestellartikel.Checked = Cvt2Boolean(MyUserSetting[0]);
                this.checkBox_Bestellungen.Checked = Cvt2Boolean(MyUserSetting[1]);
                this.checkBox_Auftraege.Checked = Cvt2Boolean(MyUserSetting[2]);
                this.checkBox_Eingangsrechnungen.Checked = Cvt2Boolean(MyUserSetting[3]);
                this.checkBox_Ausgangsrechnungen.Checked = Cvt2Boolean(MyUserSetting[4]);
                this.checkBox_Abonnemente.Checked = Cvt2Boolean(MyUserSetting[5]);
                this.IsShowDetails = Cvt2Boolean(MyUserSetting[6]);

                // The tool strip buttons are in the same order as the tab pages, so the same index
                // selects the matching button. SelectedIndexChanged fires here but does nothing
                // yet, which is why SetActivTabPage is called explicitly at the end.
                this.tabControl1.SelectedIndex = Kalkulation.Properties.Settings.Default.Aufgaben_TabOfUser;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                // The grids get the same resource strings as their tabs. Grid Text later becomes
                // the save file name, the print preview title and the export header text.
                this.tabPage_Bestellartikel.Text = Kalkulation.Properties.Resources.Str_TabBestellartikel;
                this.tabPage_Bestellungen.Text = Kalkulation.Properties.Resources.Str_TabBestellungen;
                this.tabPage_Auftraege.Text = Kalkulation.Properties.Resources.Str_TabAuftraege;
                this.tabPage_Eingangsrechnungen.Text = Kalkulation.Properties.Resources.Str_TabEingangsrechnungen;
                this.tabPage_Ausgangsrechnungen.Text = Kalkulation.Properties.Resources.Str_TabAusgangsrechnungen;
                this.tabPage_Abonnemente.Text = Kalkulation.Properties.Resources.Str_TabAbonnemente;
                this.m_CGrid_Bestellartikel.Text = Kalkulation.Properties.Resources.Str_TabBestellartikel;
                this.m_CGrid_Bestellungen.Text = Kalkulation.Properties.Resources.Str_TabBestellungen;
                this.m_CGrid_Auftraege.Text = Kalkulation.Properties.Resources.Str_TabAuftraege;
                this.m_CGrid_Eingangsrechnungen.Text = Kalkulation.Properties.Resources.Str_TabEingangsrechnungen;
                this.m_CGrid_Ausgangsrechnungen.Text = Kalkulation.Properties.Resources.Str_TabAusgangsrechnungen;
                this.m_CGrid_Abonnemente.Text = Kalkulation.Properties.Resources.Str_TabAbonnemente;
            }

            // Unchecked tabs are not queried. On refresh, an unchecked grid has already been
            // unbound by its CheckedChanged handler.
            if (checkBox_Bestellartikel.Checked)
            {
                IniTab_Bestellartikel(m_CGrid_Bestellartikel);
            }

            if (checkBox_Bestellungen.Checked)
            {
                IniTab_Bestellungen(m_CGrid_Bestellungen);
            }

            if (checkBox_Auftraege.Checked)
            {
                IniTab_Auftraege(m_CGrid_Auftraege);
            }

            if (checkBox_Eingangsrechnungen.Checked)
            {
                IniTab_Eingangsrechnungen(m_CGrid_Eingangsrechnungen);
            }

            if (checkBox_Ausgangsrechnungen.Checked)
            {
                IniTab_Ausgangsrechnungen(m_CGrid_Ausgangsrechnungen);
            }

            if (checkBox_Abonnemente.Checked)
            {
                IniTab_Abonnemente(m_CGrid_Abonnemente);
            }

            // Runs after binding, so the expand or collapse it applies reaches the rows that were
            // just loaded.
            SetActivTabPage();
        }

        /// <summary>
        /// Creates table "Details"+TblNr in ds once. It has int columns Idx0 (parent key) and Idx1
        /// (running index) as a composite primary key, followed by a copy of every column of
        /// dsTarget's first table. A later call with the same number returns at once, so the first
        /// caller fixes the layout. Example: TblNr 1 with a ten-column source gives "Details1" with
        /// twelve columns, data at positions 2 to 11.
        /// </summary>
        private void AddTableDetails(DataSet ds, DataSet dsTarget, int TblNr)
        {
            string MyTmpName = "Details" + TblNr.ToString();

            // The name is used as both table name and namespace, matching the Add below.
            if (ds.Tables.Contains(MyTmpName, MyTmpName))
            {
                return;     // Table exists
            }

            // Tables are appended, so "DetailsN" sits at ds.Tables[N]. IniTab_Bestellartikel
            // addresses detail levels by this index.
            ds.Tables.Add(MyTmpName, MyTmpName);
            ds.Tables[MyTmpName].Columns.Add("Idx0", typeof(int));
            ds.Tables[MyTmpName].Columns.Add("Idx1", typeof(int));

            DataColumn[] columnsS = new DataColumn[2];
            columnsS[0] = ds.Tables[MyTmpName].Columns[0];
            columnsS[1] = ds.Tables[MyTmpName].Columns[1];
            ds.Tables[MyTmpName].PrimaryKey = columnsS;

            for (int j = 0; j < dsTarget.Tables[0].Columns.Count; j++)        // Copy Columns
            {
                ds.Tables[MyTmpName].Columns.Add(dsTarget.Tables[0].Columns[j].ColumnName, dsTarget.Tables[0].Columns[j].DataType);
            }
        }

        /// <summary>
        /// Loads active articles whose physical stock is below minimum into "Header". For each
        /// header row of ArtikelTyp 2, it reads that article's Stkliste entries into Details1. It
        /// then moves the entries that lie inside another type-2 entry's links..rechts range one
        /// table deeper, so each nesting level becomes its own grid band.
        /// </summary>
        private void IniTab_Bestellartikel(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            int iHeader = 0;
            int MyArtId;
            // One running counter for every detail row of every level. Idx1 therefore never
            // repeats, and the composite key (Idx0, Idx1) cannot collide even when one parent has
            // many children.
            int MyTblIdx = 0;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Bestellartikel
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    const string regelwerkSelect1 =
                        " SELECT Autom_ArtikelNr, ArtikelNr, BezeichnungD1, PhysLagerbestand, Mindestbestand, ArtikelTyp FROM Artikel " +
                        " WHERE aktiv = 1 AND PhysLagerbestand < Mindestbestand " +
                        " ORDER BY ArtikelNr ASC";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            // The count covers every header row, including those that get no details below.
            iHeader = ds.Tables["Header"].Rows.Count;
            
            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                // Only articles of type 2 get detail rows; all others stay as header rows without
                // children.
                if (Cvt2Int32(dr1["ArtikelTyp"]) != 2)
                {
                    continue;
                }
                
                DataSet ds2 = null;

                MyArtId = Cvt2Int32(dr1["Autom_ArtikelNr"]);

                using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                {
                    using (OleDbCommand cmd1 = conn1.CreateCommand())
                    {
                        // Returns each Stkliste entry of the list whose StklistID is this
                        // article's Autom_ArtikelNr, together with the entry's own article data.
                        // The GROUP BY folds the LEFT JOIN matches back to one row per entry.
                        // Ordering by links puts an entry before the entries whose links value
                        // lies inside its range.
                        string regelwerkSelect1 =
                            " SELECT Stkliste.ID, Stkliste.StklistID, Stkliste.links, Stkliste.rechts, Stkliste.ArtikelID, Artikel.ArtikelNr, Artikel.BezeichnungD1, Artikel.PhysLagerbestand, Artikel.Mindestbestand, Artikel.ArtikelTyp FROM Stkliste " +
                            " INNER JOIN Artikel ON (Artikel.Autom_ArtikelNr = Stkliste.ArtikelID) " +
                            " LEFT JOIN Stkliste AS PosElemente ON (PosElemente.StklistID = Stkliste.StklistID AND PosElemente.links BETWEEN Stkliste.links AND Stkliste.rechts) " +
                            " LEFT JOIN Artikel  AS PosArtikel  ON (PosArtikel.Autom_ArtikelNr = PosElemente.ArtikelID AND (PosArtikel.ArtikelTyp IS NULL OR PosArtikel.ArtikelTyp = 0)) " +
                            " WHERE Stkliste.StklistID = " + MyArtId.ToString() + " " +
                            " GROUP BY Stkliste.ID, Stkliste.StklistID, Stkliste.links, Stkliste.rechts, Stkliste.ArtikelID, Artikel.ArtikelNr, Artikel.BezeichnungD1, Artikel.PhysLagerbestand, Artikel.Mindestbestand, Artikel.ArtikelTyp " +
                            " ORDER BY Stkliste.links";
                        cmd1.CommandText = regelwerkSelect1;

                        ds2 = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Temp");
                    }
                }

                // Details1 is laid out from ds2, so the query's column order fixes the positions
                // that the copy loops and the column hiding below depend on.
                AddTableDetails(ds, ds2, 1);
                
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    DataRow dr2 = ds2.Tables[0].Rows[i];
                    DataRow drTarget = ds.Tables[1].NewRow();

                    // Idx0 is the header article number, the key of the Header-to-Details1
                    // relation.
                    drTarget[0] = Cvt2Int32(dr1["Autom_ArtikelNr"]);
                    drTarget[1] = MyTblIdx++;

                    int MyLoopEnd = 2;
                    for (int j = 0; j < ds2.Tables[0].Columns.Count; j++)
                    {
                        drTarget[MyLoopEnd] = dr2[j];
                        MyLoopEnd++;
                    }

                    ds.Tables[1].Rows.Add(drTarget);
                }
                
                // Clear removes only the rows. ds2 keeps its columns and is passed below only so
                // AddTableDetails can copy that layout for deeper levels.
                ds2.Clear();
                
                // ds.Tables.Count grows when a deeper table is added, so levels created in this
                // pass are scanned in the same pass.
                for (int k = 1; k < ds.Tables.Count; k++)
                {
                    for (int i = 0; i < ds.Tables[k].Rows.Count; i++)
                    {
                        DataRow dr2 = ds.Tables[k].Rows[i];                        

                        // An entry of this list whose own article is type 2 becomes a parent. The
                        // rows following it that lie inside its range are moved to table k+1.
                        if (Cvt2Int32(dr2["StklistID"]) == MyArtId && Cvt2Int32(dr2["ArtikelTyp"]) == 2)
                        {
                            // Table k+1 holds the children of rows in table k.
                            AddTableDetails(ds, ds2, k + 1);

                            int MyID = Cvt2Int32(dr2["ID"]);
                            int MyStklistID = Cvt2Int32(dr2["StklistID"]);
                            int MyLinks = Cvt2Int32(dr2["links"]);
                            int MyRechts = Cvt2Int32(dr2["rechts"]);

                            // A parent on the last row has no following rows to move.
                            if (i + 1 < ds.Tables[k].Rows.Count)
                            {
                                i++;
                                dr2 = ds.Tables[k].Rows[i];

                                // Moves consecutive rows until the first one outside the range.
                                // Example: with a parent at links 2 and rechts 7, rows (3,4) and
                                // (5,6) move down, and a row at links 8 ends the loop.
                                while (MyStklistID == MyArtId && (Cvt2Int32(dr2["links"]) > MyLinks && Cvt2Int32(dr2["rechts"]) < MyRechts))
                                {
                                    // Child rows carry the parent's Stkliste ID in Idx0, which
                                    // matches the relation from table k's ID column to table k+1's
                                    // column 0.
                                    DataRow drTarget = ds.Tables[k + 1].NewRow();

                                    drTarget[0] = MyID;
                                    drTarget[1] = MyTblIdx++;

                                    int MyLoopEnd = 2;
                                    // Starts at 2 so the source row's own Idx0 and Idx1 are
                                    // replaced; both tables share one layout, so positions line
                                    // up.
                                    for (int j = 2; j < ds.Tables[k].Columns.Count; j++)
                                    {
                                        drTarget[MyLoopEnd] = dr2[j];
                                        MyLoopEnd++;
                                    }

                                    ds.Tables[k + 1].Rows.Add(drTarget);

                                    // These rows were only ever added, so Delete removes them from
                                    // the collection at once and index i now holds the next row.
                                    // That is why i is not advanced here.
                                    ds.Tables[k].Rows[i].Delete();

                                    // The moved row was the last one in the table.
                                    if (i >= ds.Tables[k].Rows.Count)
                                    {
                                        break;
                                    }

                                    dr2 = ds.Tables[k].Rows[i];
                                }

                                // Steps back so the for loop's i++ lands on the row that ended the
                                // move, which may itself be a type-2 parent.
                                i = i - 1;
                            }
                        }
                    }
                }
            }

            // Links Header to Details1 on the article number; only added when at least one type-2
            // article produced a detail table.
            if (ds.Tables.Count > 1)
            {
                ds.Relations.Add(ds.Tables[0].Columns["Autom_ArtikelNr"], ds.Tables[1].Columns[0]);
            }

            // Each deeper level is linked to the previous one through the Stkliste ID copied into
            // that table.
            for (int i = 2; i < ds.Tables.Count; i++)
            {
                ds.Relations.Add(ds.Tables[i - 1].Columns["ID"], ds.Tables[i].Columns[0]);
            }

            numEdit_AnzahlBestellartikel.Text = iHeader.ToString();

            if (iHeader > 0)
            {
                // Must come before SetGridLayout, because the bands and their columns exist only
                // after binding.
                MyGrid.DataSource = ds;

                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridBestellartikel0, Kalkulation.Properties.Resources.Str_GridBestellartikel1);

                UltraGridColumnsCollection ugcc = MyGrid.DisplayLayout.Bands[0].Columns;
                ugcc["PhysLagerbestand"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ugcc["Mindestbestand"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Column 0 is Autom_ArtikelNr, which is needed for the relation but hidden from
                // view.
                ugcc[0].Hidden = true;

                for (int i = 1; i < MyGrid.DisplayLayout.Bands.Count; i++)
                {
                    MyGrid.DisplayLayout.Bands[i].Columns["PhysLagerbestand"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    MyGrid.DisplayLayout.Bands[i].Columns["Mindestbestand"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                    // The first seven detail columns are Idx0, Idx1, ID, StklistID, links, rechts
                    // and ArtikelID, following the query's column order, so display starts at
                    // ArtikelNr.
                    for (int j = 0; j < 7; j++)
                    {
                        MyGrid.DisplayLayout.Bands[i].Columns[j].Hidden = true;
                    }
                }
            }
            else
            {
                // With no header rows, the grid is unbound, and the counter above shows 0.
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads orders with status 'bestellt' whose TerminDatum, or Datum when TerminDatum is
        /// null, lies no later than today plus the day count, then loads their positions into one
        /// shared Details table. Example: with a count of 3, an order due three days from now is
        /// listed and one due four days from now is not. A negative count moves the cutoff into the
        /// past.
        /// </summary>
        private void IniTab_Bestellungen(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            int iHeader = 0;
            int MyDays = Cvt2Int32(numericUpDown_Bestellungen.Value);
            // Sum of TotalLW over all header rows; Cvt2Decimal counts DBNull as 0.
            decimal MyTotal = 0m;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Offene Bestellungen
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    // The cutoff is written into the SQL as
                    // DateTime.Now.AddDays(MyDays).ToShortDateString(), so its text follows the
                    // current culture's short date pattern and carries no time part.
                    string regelwerkSelect1 =
                        " SELECT ID, BestNr, Datum, TerminDatum, PKNr, PKBezeichnung, TotalLW, Waehrung, Kurs FROM Best " +
                        " WHERE Status = 'bestellt' " +
                        " AND ((TerminDatum IS NOT NULL AND TerminDatum <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME)) " + 
                        " OR (TerminDatum IS NULL AND Datum <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME))) " +
                        " ORDER BY BestNr ASC";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                iHeader++;
                MyTotal += Cvt2Decimal(dr1["TotalLW"]);

                // The order ID links to BestPosi.BestID and becomes Idx0 of each position row.
                int MyID = Cvt2Int32(dr1["ID"]);

                // Db: READ Offene Bestellungen
                using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                {
                    using (OleDbCommand cmd1 = conn1.CreateCommand())
                    {
                        // Both joins are inner joins, so only positions whose article is linked to
                        // the position's supplier through ArtikelLieferant are returned.
                        string regelwerkSelect1 =
                            " SELECT BestPosi.ID, Artikel.ArtikelNr, Artikel.BezeichnungD1, BestPosi.Bestellmenge, BestPosi.Liefermenge, BestPosi.Einkaufspreis, BestPosi.TotalLW, BestPosi.Lieferdatum " +
                            " FROM BestPosi " +
                            " INNER JOIN Artikel ON Artikel.Autom_ArtikelNr = BestPosi.ArtikelID " +
                            " INNER JOIN ArtikelLieferant ON (ArtikelLieferant.ArtikelID = Artikel.Autom_ArtikelNr AND ArtikelLieferant.PKKrediID = BestPosi.LieferantID) " +
                            " WHERE BestPosi.BestID = " + MyID.ToString() + " " +
                            " ORDER BY BestPosi.ID ASC";
                        cmd1.CommandText = regelwerkSelect1;

                        // The rows are copied straight from the reader into the shared Details
                        // table, rather than through ConvertDataReaderToDataSet.
                        OleDbDataReader dr2 = cmd1.ExecuteReader();

                        // Details is built once, from the schema of the first position query. Idx0
                        // takes the type of the header ID and Idx1 the type of BestPosi.ID. Later
                        // queries differ only in the order ID, so they yield the same columns.
                        if (ds.Tables.Count == 1)
                        {
                            DataTable sTable = dr2.GetSchemaTable();

                            ds.Tables.Add("Details", "Details");
                            ds.Tables["Details"].Columns.Add("Idx0", ds.Tables["Header"].Columns[0].DataType);
                            ds.Tables["Details"].Columns.Add("Idx1", sTable.Columns[0].DataType);

                            DataColumn[] columnsS = new DataColumn[2];
                            columnsS[0] = ds.Tables["Details"].Columns["Idx0"];
                            columnsS[1] = ds.Tables["Details"].Columns["Idx1"];
                            ds.Tables["Details"].PrimaryKey = columnsS;

                            // GetSchemaTable returns one row per result column, carrying its name
                            // and CLR type.
                            for (int i = 0; i < sTable.Rows.Count; i++)
                            {
                                DataRow sRow = sTable.Rows[i];
                                DataColumn column = new DataColumn((string)sRow["ColumnName"], (Type)sRow["DataType"]);
                                ds.Tables["Details"].Columns.Add(column);
                            }
                        }

                        while (dr2.Read())
                        {
                            DataRow drTarget = ds.Tables["Details"].NewRow();
                            drTarget["Idx0"] = MyID;
                            // Idx1 is the position ID. Together with the order ID it forms the
                            // primary key, and Rows.Add throws ConstraintException on a repeated
                            // pair.
                            drTarget["Idx1"] = dr2.GetValue(0);

                            for (int i = 0; i < dr2.FieldCount; i++)
                            {
                                // Values start at column 2. DBNull is not a string, so null values
                                // pass unchanged, and text goes through the same RTF stripping as
                                // the header.
                                drTarget[i + 2] = dr2.GetValue(i);
                                if (drTarget[i + 2].GetType() == typeof(string))
                                {
                                    drTarget[i + 2] = CvtRtfString2Txt(drTarget[i + 2].ToString());
                                }
                            }
                            ds.Tables["Details"].Rows.Add(drTarget);
                        }
                    }
                }
            }

            // Set before the binding decision, so the count and value fields show 0 when nothing
            // is found.
            numEdit_AnzahlBestellungen.SetValue(iHeader);
            numEdit_WertBestellungen.SetValue(MyTotal);

            if (iHeader > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    // The header ID is linked to Details Idx0. Passing true creates a unique
                    // constraint on the header ID and a foreign key on the details.
                    DataRelation relation = new DataRelation("Relation", ds.Tables["Header"].Columns[0], ds.Tables["Details"].Columns[0], true);
                    ds.Relations.Add(relation);
                }

                MyGrid.DataSource = ds;

                // The caption resources hold '|'-separated header texts: the first for the order
                // band, the second for the position band.
                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridBestellungen0, Kalkulation.Properties.Resources.Str_GridBestellungen1);

                MyGrid.DisplayLayout.Bands[0].Columns["TotalLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalLW"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[0].Columns["Kurs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["Kurs"].Format = Decimal04;
                MyGrid.DisplayLayout.Bands[1].Columns["Bestellmenge"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["Liefermenge"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["TotalLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["TotalLW"].Format = Decimal02;

                // Hides the header ID and, in the position band, Idx0, Idx1 and the repeated
                // position ID.
                MyGrid.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[1].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[2].Hidden = true;
            }
            else
            {
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads HEAD rows of Buchtyp 1 whose LiefDat, or DokDat when LiefDat is null, is no later
        /// than today plus the day count. Their POSI lines are loaded into Details, and the number
        /// of rows and the sum of TotalDokLW are shown in the summary fields.
        /// </summary>
        private void IniTab_Auftraege(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            int iHeader = 0;
            int MyDays = Cvt2Int32(numericUpDown_Auftraege.Value);
            decimal MyTotal = 0m;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Anstehende Auftraege
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    string regelwerkSelect1 =
                        " SELECT HeadNr, DokNr, KdNr, Firma, TotalDokLW, Buchtyp, DokDat, LiefDat FROM HEAD " +
                        " WHERE Buchtyp = 1 " +
                        " AND ((LiefDat IS NOT NULL AND LiefDat <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME)) " + 
                        " OR (LiefDat IS NULL AND DokDat <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME))) " +
                        " ORDER BY DokNr ASC";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                iHeader++;
                MyTotal += Cvt2Decimal(dr1["TotalDokLW"]);

                // HeadNr links header and positions and becomes Idx0.
                int MyID = Cvt2Int32(dr1["HeadNr"]);

                // Db: READ Anstehende Auftraege
                using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                {
                    using (OleDbCommand cmd1 = conn1.CreateCommand())
                    {
                        // Lines without an article number are left out.
                        string regelwerkSelect1 =
                            " SELECT PosiNr, ArtNr, ArtBez, Anz FROM POSI " +
                            " WHERE HeadNr = " + MyID.ToString() + " AND ArtNr IS NOT NULL " +
                            " ORDER BY PosiNr ASC";
                        cmd1.CommandText = regelwerkSelect1;

                        OleDbDataReader dr2 = cmd1.ExecuteReader();

                        if (ds.Tables.Count == 1)
                        {
                            DataTable sTable = dr2.GetSchemaTable();

                            ds.Tables.Add("Details", "Details");
                            ds.Tables["Details"].Columns.Add("Idx0", ds.Tables["Header"].Columns[0].DataType);
                            // Idx1 takes the type of PosiNr, the first column of the position
                            // query.
                            ds.Tables["Details"].Columns.Add("Idx1", sTable.Columns[0].DataType);

                            DataColumn[] columnsS = new DataColumn[2];
                            columnsS[0] = ds.Tables["Details"].Columns["Idx0"];
                            columnsS[1] = ds.Tables["Details"].Columns["Idx1"];
                            ds.Tables["Details"].PrimaryKey = columnsS;

                            for (int i = 0; i < sTable.Rows.Count; i++)
                            {
                                DataRow sRow = sTable.Rows[i];
                                DataColumn column = new DataColumn((string)sRow["ColumnName"], (Type)sRow["DataType"]);
                                ds.Tables["Details"].Columns.Add(column);
                            }
                        }

                        while (dr2.Read())
                        {
                            DataRow drTarget = ds.Tables["Details"].NewRow();
                            drTarget["Idx0"] = MyID;
                            drTarget["Idx1"] = dr2.GetValue(0);

                            for (int i = 0; i < dr2.FieldCount; i++)
                            {
                                drTarget[i + 2] = dr2.GetValue(i);
                                if (drTarget[i + 2].GetType() == typeof(string))
                                {
                                    drTarget[i + 2] = CvtRtfString2Txt(drTarget[i + 2].ToString());
                                }
                            }
                            ds.Tables["Details"].Rows.Add(drTarget);
                        }
                    }
                }
            }

            numEdit_AnzahlAuftraege.SetValue(iHeader);
            numEdit_WertAuftraege.SetValue(MyTotal);

            if (iHeader > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    DataRelation relation = new DataRelation("Relation", ds.Tables["Header"].Columns[0], ds.Tables["Details"].Columns[0], true);
                    ds.Relations.Add(relation);
                }

                MyGrid.DataSource = ds;

                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridAuftraege0, Kalkulation.Properties.Resources.Str_GridAuftraege1);

                MyGrid.DisplayLayout.Bands[0].Columns["TotalDokLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalDokLW"].Format = Decimal02;

                // Hides HeadNr in the header and Idx0, Idx1 and PosiNr in the position band.
                MyGrid.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[1].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[2].Hidden = true;
            }
            else
            {
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads unposted rows of VLiefOP (Verbucht = 0) that are due by the cutoff. The due date
        /// is Faellig, or Datum plus the payment term's TageNetto when Faellig is null. The inner
        /// join to Zahlbed drops rows without matching payment terms. Line items go into Details,
        /// and the count and TotalLW sum go to the summary fields.
        /// </summary>
        private void IniTab_Eingangsrechnungen(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            int iHeader = 0;
            int MyDays = Cvt2Int32(numericUpDown_Eingangsrechnungen.Value);
            decimal MyTotal = 0m;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Offene Eingangsrechnungen
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    string regelwerkSelect1 =
                        "SELECT VLiefOP.ID, OPNr, RgNrLief, LieferantID, PKBezeichnung, Datum, Faellig, Zahlbed.TageNetto, Konditionen, TotalLW, Waehrung, Total FROM VLiefOP " +
                        " INNER JOIN Zahlbed ON VLiefOP.KonditionsTyp = Zahlbed.ZbId " +
                        " WHERE Verbucht = 0 " +
                        " AND ((Faellig IS NOT NULL AND Faellig <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME)) " + 
                        " OR (Faellig IS NULL AND DATEADD(day, Zahlbed.TageNetto, Datum) <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME))) " +
                        " ORDER BY OPNr ASC";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                iHeader++;
                MyTotal += Cvt2Decimal(dr1["TotalLW"]);
                int MyTageNetto;

                // Fills in the same due date the query computed for filtering, so the grid shows
                // one even for rows without Faellig. Example: Datum plus TageNetto 30 shows a date
                // thirty days later. A null Datum starts from DateTime's default value.
                if (dr1["Faellig"] is System.DBNull)
                {
                    DateTime MyDatum = Cvt2DateTime(dr1["Datum"]);
                    MyTageNetto = Cvt2Int32(dr1["TageNetto"]);
                    // Only the in-memory row changes; nothing is written back to the database.
                    dr1["Faellig"] = MyDatum.AddDays(MyTageNetto);
                }

                int MyID = Cvt2Int32(dr1["ID"]);

                // Db: READ Offene Eingangsrechnungen
                using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                {
                    using (OleDbCommand cmd1 = conn1.CreateCommand())
                    {
                        // As with orders, only items whose article is linked to the invoice's
                        // supplier are returned.
                        string regelwerkSelect1 =
                            " SELECT LiefOPPosi.ID, LiefOPPosi.ArtikelID, Artikel.BezeichnungD1, LiefOPPosi.TotalLW " +
                            " FROM LiefOPPosi " +
                            " INNER JOIN Artikel ON Artikel.Autom_ArtikelNr = LiefOPPosi.ArtikelID " +
                            " INNER JOIN ArtikelLieferant ON (ArtikelLieferant.ArtikelID = Artikel.Autom_ArtikelNr AND ArtikelLieferant.PKKrediID = LiefOPPosi.LieferantID) " +
                            " WHERE LiefOPID = " + MyID.ToString() + " AND LiefOPPosi.ArtikelID IS NOT NULL" +
                            " ORDER BY LiefOPPosi.ID ASC";
                        cmd1.CommandText = regelwerkSelect1;

                        OleDbDataReader dr2 = cmd1.ExecuteReader();

                        if (ds.Tables.Count == 1)
                        {
                            DataTable sTable = dr2.GetSchemaTable();

                            ds.Tables.Add("Details", "Details");
                            ds.Tables["Details"].Columns.Add("Idx0", ds.Tables["Header"].Columns[0].DataType);
                            ds.Tables["Details"].Columns.Add("Idx1", sTable.Columns[0].DataType);

                            DataColumn[] columnsS = new DataColumn[2];
                            columnsS[0] = ds.Tables["Details"].Columns["Idx0"];
                            columnsS[1] = ds.Tables["Details"].Columns["Idx1"];
                            ds.Tables["Details"].PrimaryKey = columnsS;

                            for (int i = 0; i < sTable.Rows.Count; i++)
                            {
                                DataRow sRow = sTable.Rows[i];
                                DataColumn column = new DataColumn((string)sRow["ColumnName"], (Type)sRow["DataType"]);
                                ds.Tables["Details"].Columns.Add(column);
                            }
                        }

                        while (dr2.Read())
                        {
                            DataRow drTarget = ds.Tables["Details"].NewRow();
                            drTarget["Idx0"] = MyID;
                            drTarget["Idx1"] = dr2.GetValue(0);

                            for (int i = 0; i < dr2.FieldCount; i++)
                            {
                                drTarget[i + 2] = dr2.GetValue(i);
                                if (drTarget[i + 2].GetType() == typeof(string))
                                {
                                    drTarget[i + 2] = CvtRtfString2Txt(drTarget[i + 2].ToString());
                                }
                            }

                            ds.Tables["Details"].Rows.Add(drTarget);
                        }
                    }
                }
            }

            numEdit_AnzahlEingangsrechnungen.SetValue(iHeader);
            numEdit_WertEingangsrechnungen.SetValue(MyTotal);

            if (iHeader > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    DataRelation relation = new DataRelation("Relation", ds.Tables["Header"].Columns[0], ds.Tables["Details"].Columns[0], true);
                    ds.Relations.Add(relation);
                }

                MyGrid.DataSource = ds;

                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridEingangsrechnungen0, Kalkulation.Properties.Resources.Str_GridEingangsrechnungen1);

                // TotalLW and Total are both shown with two decimals and right-aligned.
                MyGrid.DisplayLayout.Bands[0].Columns["TotalLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalLW"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[0].Columns["Total"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["Total"].Format = Decimal02;

                // Hides the invoice ID in the header and Idx0, Idx1 and the item ID in the detail
                // band.
                MyGrid.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[1].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[2].Hidden = true;
            }
            else
            {
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads VHEAD rows of Buchtyp 2 with Bezahlt 'nein' or 'teil' whose due date, Faellig or
        /// DokDat plus TageNetto, falls by the cutoff. Their VPOSI lines with an article number are
        /// loaded into Details, and the count and TotalDokLW sum go to the summary fields.
        /// </summary>
        private void IniTab_Ausgangsrechnungen(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            int iHeader = 0;
            int MyDays = Cvt2Int32(numericUpDown_Ausgangsrechnungen.Value);
            decimal MyTotal = 0m;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Offene Ausgangsrechnungen
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    string regelwerkSelect1 =
                        " SELECT HeadNr, DokNr, KdNr, Firma, DokDat, Faellig, Zahlbed.TageNetto, Zahlbed.Text, TotalDokLW, Waehrung, TotalDok, Saldo FROM VHEAD " +
                        " INNER JOIN Zahlbed ON VHEAD.ZahlungId = Zahlbed.ZbId " +
                        " WHERE Buchtyp = 2 AND (Bezahlt = 'nein' OR Bezahlt = 'teil') " +
                        " AND ((Faellig IS NOT NULL AND Faellig <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME)) " + 
                        " OR (Faellig IS NULL AND DATEADD(day, Zahlbed.TageNetto, DokDat) <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME))) " +
                        " ORDER BY DokNr ASC";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                iHeader++;
                MyTotal += Cvt2Decimal(dr1["TotalDokLW"]);
                int MyTageNetto;

                // Same fallback as for incoming invoices, but counted from DokDat.
                if (dr1["Faellig"] is System.DBNull)
                {
                    DateTime MyDatum = Cvt2DateTime(dr1["DokDat"]);
                    MyTageNetto = Cvt2Int32(dr1["TageNetto"]);
                    dr1["Faellig"] = MyDatum.AddDays(MyTageNetto);
                }

                int MyID = Cvt2Int32(dr1["HeadNr"]);

                // Db: READ Offene Ausgangsrechnungen
                using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                {
                    using (OleDbCommand cmd1 = conn1.CreateCommand())
                    {
                        string regelwerkSelect1 =
                            " SELECT PosiNr, ArtNr, ArtBez, Anz FROM VPOSI " +
                            " WHERE HeadNr = " + MyID.ToString() + "AND ArtNr IS NOT NULL" +
                            " ORDER BY PosiNr ASC";
                        cmd1.CommandText = regelwerkSelect1;

                        OleDbDataReader dr2 = cmd1.ExecuteReader();

                        if (ds.Tables.Count == 1)
                        {
                            DataTable sTable = dr2.GetSchemaTable();

                            ds.Tables.Add("Details", "Details");
                            ds.Tables["Details"].Columns.Add("Idx0", ds.Tables["Header"].Columns[0].DataType);
                            ds.Tables["Details"].Columns.Add("Idx1", sTable.Columns[0].DataType);

                            DataColumn[] columnsS = new DataColumn[2];
                            columnsS[0] = ds.Tables["Details"].Columns["Idx0"];
                            columnsS[1] = ds.Tables["Details"].Columns["Idx1"];
                            ds.Tables["Details"].PrimaryKey = columnsS;

                            for (int i = 0; i < sTable.Rows.Count; i++)
                            {
                                DataRow sRow = sTable.Rows[i];
                                DataColumn column = new DataColumn((string)sRow["ColumnName"], (Type)sRow["DataType"]);
                                ds.Tables["Details"].Columns.Add(column);
                            }
                        }

                        while (dr2.Read())
                        {
                            DataRow drTarget = ds.Tables["Details"].NewRow();
                            drTarget["Idx0"] = MyID;
                            drTarget["Idx1"] = dr2.GetValue(0);

                            for (int i = 0; i < dr2.FieldCount; i++)
                            {
                                drTarget[i + 2] = dr2.GetValue(i);
                                if (drTarget[i + 2].GetType() == typeof(string))
                                {
                                    drTarget[i + 2] = CvtRtfString2Txt(drTarget[i + 2].ToString());
                                }
                            }

                            ds.Tables["Details"].Rows.Add(drTarget);
                        }
                    }
                }
            }

            numEdit_AnzahlAusgangsrechnungen.SetValue(iHeader);
            numEdit_WertAusgangsrechnungen.SetValue(MyTotal);

            if (iHeader > 0)
            {
                if (ds.Tables.Count > 1)
                {
                    DataRelation relation = new DataRelation("Relation", ds.Tables["Header"].Columns[0], ds.Tables["Details"].Columns[0], true);
                    ds.Relations.Add(relation);
                }

                MyGrid.DataSource = ds;

                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridAusgangsrechnungen0, Kalkulation.Properties.Resources.Str_GridAusgangsrechnungen1);

                // The two document totals and Saldo are formatted with two decimals.
                MyGrid.DisplayLayout.Bands[0].Columns["TotalDokLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalDokLW"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalDok"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["TotalDok"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[0].Columns["Saldo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[0].Columns["Saldo"].Format = Decimal02;

                MyGrid.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[1].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[2].Hidden = true;
            }
            else
            {
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads active subscriptions whose next invoice date is set and falls by the cutoff. For
        /// each one with a template number above 0, it copies that template's lines, except PosiTyp
        /// 'T', into Details, keyed by AboNr. Subscriptions sharing a template each get their own
        /// copy. The summary value here is the sum of line PosiTot values, not a header field.
        /// </summary>
        private void IniTab_Abonnemente(TorroVel.Tools.UI.IGDataGrid MyGrid)
        {
            DataSet ds = null;
            DataSet ds2 = null;
            int iHeader = 0;
            int MyDays = Cvt2Int32(numericUpDown_Abonnemente.Value);
            decimal MyTotal = 0m;
            // Running index across all subscriptions, so (AboNr, Idx1) stays unique when templates
            // repeat.
            int MyTblIdx = 0;

            Cursor.Current = Cursors.WaitCursor;

            // Db: READ Abonnemente
            using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand cmd1 = conn1.CreateCommand())
                {
                    string regelwerkSelect1 =
                        " SELECT Abo_Adresse.AboNr, Abo_Adresse.Auto_DokVorlageNr, Abo_DokVorlage.DokVorlage, Abo_Adresse.KdNr, Abo_Adresse.Firma, Abo_Adresse.AboTyp, Abo_Adresse.Rechnung_Naechste, Abo_Adresse.Zyklus, Abo_Adresse.RechZyklenAnzahl, Abo_Adresse.AboBegin, Abo_Adresse.ZyklenAnzahl, Abo_Adresse.RechZyklus " +
                        " FROM Abo_Adresse " +
                        " INNER JOIN Abo_DokVorlage ON (Abo_DokVorlage.Auto_DokVorlageNr = Abo_Adresse.Auto_DokVorlageNr) " +
                        " WHERE Abo_Adresse.Aktiv = 1 AND Abo_Adresse.Rechnung_Naechste IS NOT NULL AND Rechnung_Naechste <= CAST('" + DateTime.Now.AddDays(MyDays).ToShortDateString() + "' AS DATETIME) " +
                        " ORDER BY Abo_Adresse.AboNr";
                    cmd1.CommandText = regelwerkSelect1;

                    ds = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Header");
                }
            }

            foreach (DataRow dr1 in ds.Tables["Header"].Rows)
            {
                iHeader++;

                int MyDocTemplateNo = Cvt2Int32(dr1["Auto_DokVorlageNr"]);

                // Db: READ Abonnemente Details
                if (MyDocTemplateNo > 0)
                {
                    using (OleDbConnection conn1 = Program.g_SesamAMandant.GetConnection())
                    {
                        using (OleDbCommand cmd1 = conn1.CreateCommand())
                        {
                            string regelwerkSelect1 =
                                " SELECT ArtNr, ArtBez, Anz, VP, PosiTot, PosiTotLW FROM Abo_DokVorlageDetail" +
                                " WHERE Abo_DokVorlageDetail.Auto_DokVorlageNr = " + MyDocTemplateNo.ToString() + " AND Abo_DokVorlageDetail.PosiTyp <> 'T' " +
                                " ORDER BY Abo_DokVorlageDetail.Zeilennummer";
                            cmd1.CommandText = regelwerkSelect1;

                            ds2 = ConvertDataReaderToDataSet(cmd1.ExecuteReader(), "Temp");
                        }
                    }

                    // Details is laid out once, from the first template query, with Idx0 typed
                    // like AboNr and Idx1 as int.
                    if (ds.Tables.Count == 1)
                    {
                        ds.Tables.Add("Details", "Details");
                        ds.Tables["Details"].Columns.Add("Idx0", ds.Tables["Header"].Columns[0].DataType);
                        ds.Tables["Details"].Columns.Add("Idx1", typeof(int));

                        DataColumn[] columnsS = new DataColumn[2];
                        columnsS[0] = ds.Tables["Details"].Columns["Idx0"];
                        columnsS[1] = ds.Tables["Details"].Columns["Idx1"];
                        ds.Tables["Details"].PrimaryKey = columnsS;

                        for (int j = 0; j < ds2.Tables[0].Columns.Count; j++) // Copy Columns
                        {
                            ds.Tables["Details"].Columns.Add(ds2.Tables[0].Columns[j].ColumnName, ds2.Tables[0].Columns[j].DataType);
                        }
                    }

                    int MyAboNr = Cvt2Int32(dr1["AboNr"]);

                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        // Every copied line's PosiTot counts, so a template shared by two
                        // subscriptions is summed twice.
                        MyTotal += Cvt2Decimal(dr2["PosiTot"]);

                        DataRow drTarget = ds.Tables["Details"].NewRow();
                        drTarget[0] = MyAboNr;
                        drTarget[1] = MyTblIdx++;

                        for (int j = 0; j < ds2.Tables[0].Columns.Count; j++)        // Copy Columns
                        {
                            // Only the first matching placeholder kind is replaced in a cell;
                            // $AboVor01 is checked only when $AboNummer is absent. Both are
                            // replaced by the subscription number. Example: "Abo $AboNummer" with
                            // AboNr 17 becomes "Abo 17". ds2 is re-read for each subscription, so
                            // the next one starts from the raw template text.
                            string MyTmpString = dr2[j].ToString();

                            if (MyTmpString.Contains("$AboNummer"))
                            {
                                dr2[j] = MyTmpString.Replace("$AboNummer", MyAboNr.ToString());
                            }
                            else if (MyTmpString.Contains("$AboVor01"))
                            {
                                dr2[j] = MyTmpString.Replace("$AboVor01", MyAboNr.ToString());
                            }

                            drTarget[j + 2] = dr2[j];
                        }

                        ds.Tables["Details"].Rows.Add(drTarget);
                    }
                }
            }

            // Links AboNr to Details Idx0 whenever a Details table exists.
            if (ds.Tables.Count > 1)
            {
                ds.Relations.Add(ds.Tables[0].Columns["AboNr"], ds.Tables[1].Columns[0]);
            }

            numEdit_AnzahlAbonnemente.SetValue(iHeader);
            numEdit_WertAbonnemente.SetValue(MyTotal);

            if (iHeader > 0)
            {
                MyGrid.DataSource = ds;

                SetGridLayout(MyGrid, ViewStyle.MultiBand, Kalkulation.Properties.Resources.Str_GridAbonnemente0, Kalkulation.Properties.Resources.Str_GridAbonnemente1);

                MyGrid.DisplayLayout.Bands[1].Columns["Anz"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["Anz"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[1].Columns["PosiTot"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["PosiTot"].Format = Decimal02;
                MyGrid.DisplayLayout.Bands[1].Columns["PosiTotLW"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                MyGrid.DisplayLayout.Bands[1].Columns["PosiTotLW"].Format = Decimal02;

                // Hides Auto_DokVorlageNr in the header band, and Idx0 and Idx1 in the line band.
                MyGrid.DisplayLayout.Bands[0].Columns[1].Hidden = true;

                MyGrid.DisplayLayout.Bands[1].Columns[0].Hidden = true;
                MyGrid.DisplayLayout.Bands[1].Columns[1].Hidden = true;
            }
            else
            {
                MyGrid.DataSource = null;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies the shared look to a grid that is already bound, and sets column captions from
        /// two '|'-separated lists: the first for band 0, the second for every deeper band. It must
        /// run after DataSource is set, because Bands and Columns exist only then.
        /// </summary>
        private void SetGridLayout(TorroVel.Tools.UI.IGDataGrid MyGrid, ViewStyle MyStyle, string MyHdrCapt0, string MyHdrCapt1)
        {
            // ViewStyle: Defines ViewStyle enumeration for UltraWinGrid.
            MyGrid.DisplayLayout.ViewStyle = MyStyle;

            // ViewStyleBand: Determines if a hierachical grid is in Outlook or OutlookExpress mode
            MyGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;

            // AutoFitStyle: Defines Automatic Column Fit Styles for UltraWinGrid in a hierachical View (versesus single-band View)
            MyGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Group-by is turned off for the top band only.
            MyGrid.DisplayLayout.Bands[0].Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;

            MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            MyGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            MyGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            MyGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            // Clicking selects the whole row, replacing the designer's EditAndSelectText; editing
            // is already off through AllowUpdate in the designer.
            MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;

            for (int i = 1; i < MyGrid.DisplayLayout.Bands.Count; i++)
            {
                // Hierarchische Spalten in Kursiv
                MyGrid.DisplayLayout.Bands[i].Override.HeaderAppearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
            }

            // Collapse/Expand rows.
            if (IsShowDetails)
            {
                // Applies the current detail toggle right after binding, so a reload keeps the
                // chosen view.
                MyGrid.Rows.ExpandAll(true);
            }
            else
            {
                MyGrid.Rows.CollapseAll(true);
            }

            // Column Headers
            string[] MyStrHdr0 = MyHdrCapt0.Split('|');
            string[] MyStrHdr1 = MyHdrCapt1.Split('|');
            int MyIdx = 0;
            int MyColCount;

            UltraGridBand band = MyGrid.DisplayLayout.Bands[0];
            band.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            MyColCount = band.Columns.Count;
            // When a child band exists, band 0's column count includes the column that stands for
            // the relation to that band, and the count is reduced so it gets no caption.
            if (MyGrid.DisplayLayout.Bands.Count > 1)
            {
                MyColCount--;
            }

            foreach (UltraGridColumn column in band.Columns)
            {
                // Captions are taken in column order. Extra captions are ignored, and columns
                // without one keep their default header. Example: eight data columns and six
                // captions leave the last two columns with their field names.
                if (MyIdx >= MyStrHdr0.Length) break;
                if (MyIdx >= MyColCount) break;
                column.Header.Caption = MyStrHdr0[MyIdx++];
            }

            for (int i = 1; i < MyGrid.DisplayLayout.Bands.Count; i++)
            {
                band = MyGrid.DisplayLayout.Bands[i];
                band.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
                MyIdx = 0;
                MyColCount = band.Columns.Count;
                // The deepest band has no child relation, so its full column count is used.
                if (i < MyGrid.DisplayLayout.Bands.Count - 1)
                {
                    MyColCount--;
                }

                foreach (UltraGridColumn column in band.Columns)
                {
                    if (MyIdx >= MyStrHdr1.Length) break;
                    if (MyIdx >= MyColCount) break;
                    column.Header.Caption = MyStrHdr1[MyIdx++];
                }
            }
        }

        /// <summary>
        /// A string containing "\rtf1\" is loaded into a new RichTextBox and its plain text is
        /// returned; any other string comes back unchanged. Every string read through
        /// ConvertDataReaderToDataSet and the detail loops passes through here.
        /// </summary>
        private string CvtRtfString2Txt(string s)
        {
            System.Windows.Forms.RichTextBox MyRichTxt = new System.Windows.Forms.RichTextBox();

            if (s.Contains("\\rtf1\\"))
            {
                MyRichTxt.Rtf = s;
                return MyRichTxt.Text;
            }

            return s;
        }

        /// <summary>
        /// DBNull becomes 0. Other values go through Convert.ToInt32, which throws on text that is
        /// not a number and rounds decimals to the nearest integer.
        /// </summary>
        private int Cvt2Int32(object x)
        {
            if (x is System.DBNull)
                return 0;
            else
                return System.Convert.ToInt32(x);
        }

        /// <summary>
        /// DBNull becomes 0m, so missing amounts add nothing to the totals.
        /// </summary>
        private Decimal Cvt2Decimal(object x)
        {
            if (x is System.DBNull)
                return 0m;
            else
                return System.Convert.ToDecimal(x);
        }

        /// <summary>
        /// DBNull becomes false. Strings must read "True" or "False" in any casing, or
        /// Convert.ToBoolean throws.
        /// </summary>
        private Boolean Cvt2Boolean(object x)
        {
            if (x is System.DBNull)
                return false;
            else
                return System.Convert.ToBoolean(x);
        }

        private DateTime Cvt2DateTime(object x)
        {
            // DBNull becomes DateTime's default value, the earliest date it can hold.
            if (x is System.DBNull)
                return new DateTime();
            else
                return System.Convert.ToDateTime(x);
        }

        /// <summary>
        /// Writes the three settings in exactly the order InitAufgabenDlg reads them, then persists
        /// them. The close button and FormClosed both call it, so closing with the button saves
        /// twice with the same values.
        /// </summary>
        private void SaveUserSettings()
        {
            Kalkulation.Properties.Settings.Default.Aufgaben_TabOfUser = this.tabControl1.SelectedIndex;
            // With the designer defaults, this writes "3;3;3;3;30;". The decimal values have no
            // fraction digits, so Cvt2Int32 reads them back unchanged.
            Kalkulation.Properties.Settings.Default.Aufgaben_DaysCnt = this.numericUpDown_Bestellungen.Value.ToString() + ";" + this.numericUpDown_Auftraege.Value.ToString() + ";" + this.numericUpDown_Eingangsrechnungen.Value.ToString() + ";" + this.numericUpDown_Ausgangsrechnungen.Value.ToString() + ";" + this.numericUpDown_Abonnemente.Value.ToString() + ";";
            // Produces seven "True" or "False" entries, the last being the detail toggle.
            Kalkulation.Properties.Settings.Default.Aufgaben_ChkBoxVal = this.checkBox_Bestellartikel.Checked.ToString() + ";" + this.checkBox_Bestellungen.Checked.ToString() + ";" + this.checkBox_Auftraege.Checked.ToString() + ";" + this.checkBox_Eingangsrechnungen.Checked.ToString() + ";" + this.checkBox_Ausgangsrechnungen.Checked.ToString() + ";" + this.checkBox_Abonnemente.Checked.ToString() + ";" + this.IsShowDetails.ToString() + ";";
            Kalkulation.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Maps the tab index to its grid, following the tab page order set in the designer, then
        /// applies IsShowDetails to that grid. The button caption names the opposite view, the one
        /// a click would switch to.
        /// </summary>
        private void SetActivTabPage()
        {
            if (this.tabControl1.SelectedIndex == 0)        // Bestellartikel
            {
                this.ultraGrid_Cur = m_CGrid_Bestellartikel;
            }
            else if (this.tabControl1.SelectedIndex == 1)   // Bestellungen
            {
                this.ultraGrid_Cur = m_CGrid_Bestellungen;
            }
            else if (this.tabControl1.SelectedIndex == 2)   // Auftraege
            {
                this.ultraGrid_Cur = m_CGrid_Auftraege;
            }
            else if (this.tabControl1.SelectedIndex == 3)   // Eingangsrechnungen
            {
                this.ultraGrid_Cur = m_CGrid_Eingangsrechnungen;
            }
            else if (this.tabControl1.SelectedIndex == 4)   // Ausgangsrechnungen
            {
                this.ultraGrid_Cur = m_CGrid_Ausgangsrechnungen;
            }
            else if (this.tabControl1.SelectedIndex == 5)   // Abonnemente
            {
                this.ultraGrid_Cur = m_CGrid_Abonnemente;
            }
            else
            {
                this.ultraGrid_Cur = null;
            }

            if (IsShowDetails)
            {
                this.m_CAnsicht.Text = Kalkulation.Properties.Resources.Str_Kurzansicht;
                this.ultraGrid_Cur.Rows.ExpandAll(true);
            }
            else
            {
                this.m_CAnsicht.Text = Kalkulation.Properties.Resources.Str_Detailansicht;
                this.ultraGrid_Cur.Rows.CollapseAll(true);
            }
        }

        /// <summary>
        /// Reads every result set of the reader into its own table named MyName, used as both name
        /// and namespace. Columns come from the reader's schema, and string values pass through
        /// CvtRtfString2Txt. A result set with no schema becomes a one-row table holding
        /// RecordsAffected. Each caller issues a single SELECT and then reads the table by MyName
        /// or index 0.
        /// </summary>
        private DataSet ConvertDataReaderToDataSet(OleDbDataReader reader, string MyName)
        {
            DataSet resultSet = new DataSet();
            do
            {
                DataTable schemaTable = reader.GetSchemaTable();
                DataTable dataTable = new DataTable(MyName,MyName);

                // GetSchemaTable returns null for a result set that has no columns.
                if (schemaTable != null)
                {
                    #region Create DataTable Columns

                    for (int i = 0; i < schemaTable.Rows.Count; i++)
                    {
                        DataRow dataRow = schemaTable.Rows[i];
                        DataColumn column = new DataColumn((string)dataRow["ColumnName"], (Type)dataRow["DataType"]);
                        dataTable.Columns.Add(column);
                    }

                    #endregion Create DataTable Columns

                    resultSet.Tables.Add(dataTable);

                    #region Fill DataTable with Data

                    // Fills by position, so column i of the table receives field i of the reader.
                    while (reader.Read())
                    {
                        DataRow dataRow = dataTable.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            dataRow[i] = reader.GetValue(i);
                            if (dataRow[i].GetType() == typeof(string))
                            {
                                dataRow[i] = CvtRtfString2Txt(dataRow[i].ToString());
                            }
                        }

                        dataTable.Rows.Add(dataRow);
                    }

                    #endregion Fill DataTable with Data
                }
                else
                {
                    var column = new DataColumn("RowsAffected");
                    dataTable.Columns.Add(column);
                    resultSet.Tables.Add(dataTable);
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[0] = reader.RecordsAffected;
                    dataTable.Rows.Add(dataRow);
                }
            } while (reader.NextResult());

            return resultSet;
        }

        /// <summary>
        /// Like ConvertDataReaderToDataSet, but every result set adds its columns and rows to one
        /// unnamed table, and string values are not converted from RTF.
        /// </summary>
        private DataTable ConvertDataReaderToDataTable(OleDbDataReader reader)
        {
            DataTable dataTable = new DataTable();
            DataTable schemaTable = null;

            do
            {
                schemaTable = reader.GetSchemaTable();
                if (schemaTable != null)
                {
                    #region Create DataTable Columns

                    for (int i = 0; i < schemaTable.Rows.Count; i++)
                    {
                        DataRow dataRow = schemaTable.Rows[i];
                        DataColumn column = new DataColumn((string)dataRow["ColumnName"], (Type)dataRow["DataType"]);
                        dataTable.Columns.Add(column);
                    }

                    #endregion Create DataTable Columns

                    #region Fill DataTable with Data

                    while (reader.Read())
                    {
                        DataRow dataRow = dataTable.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            dataRow[i] = reader.GetValue(i);
                        }

                        dataTable.Rows.Add(dataRow);
                    }

                    #endregion Fill DataTable with Data
                }
                else
                {
                    var column = new DataColumn("RowsAffected");
                    dataTable.Columns.Add(column);
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[0] = reader.RecordsAffected;
                    dataTable.Rows.Add(dataRow);
                }
            } while (reader.NextResult());

            return dataTable;
        }

        /// <summary>
        /// Saves on every way of closing, including the window's own close box.
        /// </summary>
        private void AufgabenDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveUserSettings();
        }

        /// <summary>
        /// Saves, then closes; Close raises FormClosed, which saves once more.
        /// </summary>
        private void m_CSchliessen_Click(object sender, EventArgs e)
        {
            SaveUserSettings();
            this.Close();
        }
        
        /// <summary>
        /// After a confirmed print dialog, builds a new report with the orientation and paper size
        /// of the chosen printer's default page settings. It then exports the current grid into the
        /// report, which triggers ultraGridDocumentExporter1_BeginExport to add the header and page
        /// numbers, and prints to the chosen printer by name. Cancelling does nothing.
        /// </summary>
        private void m_CDrucken_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                MyReport = new Infragistics.Documents.Report.Report();
                
                MyReport.Preferences.Printing.FitToMargins = true;

                if (printDialog1.PrinterSettings.DefaultPageSettings.Landscape)
                {
                    MyReport.Preferences.Printing.PaperOrientation = Infragistics.Documents.Report.Preferences.Printing.PaperOrientation.Landscape;
                }
                else
                {
                    MyReport.Preferences.Printing.PaperOrientation = Infragistics.Documents.Report.Preferences.Printing.PaperOrientation.Portrait;
                }

                // Any paper size other than A4 is mapped to US Letter.
                if (printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.Kind == System.Drawing.Printing.PaperKind.A4)
                {
                    MyReport.Preferences.Printing.PaperSize = Infragistics.Documents.Report.Preferences.Printing.PaperSize.A4;
                }
                else
                {
                    MyReport.Preferences.Printing.PaperSize = Infragistics.Documents.Report.Preferences.Printing.PaperSize.US_Letter;
                }

                ultraGridDocumentExporter1.Export(ultraGrid_Cur, MyReport);
                MyReport.Print(printDialog1.PrinterSettings.PrinterName);
                // The generated page projections are kept for ultraPrintDocument1_PrintPage, the
                // only reader of PagesPrint.
                PagesPrint = MyReport.Generate();
            }
        }

        /// <summary>
        /// Offers the current grid's Text plus "_" and today's date as yyyyMMdd as the file name.
        /// FilterIndex is 1-based: 1 exports to Excel and 2 to PDF, each firing its exporter's
        /// BeginExport handler.
        /// </summary>
        private void m_CSpeichern_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = ultraGrid_Cur.Text + "_" + DateTime.Now.ToString("yyyyMMdd");
            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx|" + "" +
                                     "Acrobat (*.pdf)|*.pdf";
            saveFileDialog1.AddExtension = true;

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (saveFileDialog1.FilterIndex == 1)
                {
                    saveFileDialog1.DefaultExt = "xlsx";
                    ultraGridExcelExporter1.Export(ultraGrid_Cur, saveFileDialog1.FileName);
                }
                else if (saveFileDialog1.FilterIndex == 2)
                {
                    saveFileDialog1.DefaultExt = "pdf";
                    ultraGridDocumentExporter1.Export(ultraGrid_Cur, saveFileDialog1.FileName, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);
                }
            }
        }

        /// <summary>
        /// Reloads the checked tabs with the current day counts, without re-reading the stored
        /// settings.
        /// </summary>
        private void m_CAktualisieren_Click(object sender, EventArgs e)
        {
            InitAufgabenDlg(false);
        }

        /// <summary>
        /// Flips IsShowDetails and applies it to the current grid only. Other grids pick up the new
        /// state when SetActivTabPage runs on a tab change or when they are reloaded, and both
        /// export handlers read the flag at export time.
        /// </summary>
        private void m_CAnsicht_Click(object sender, EventArgs e)
        {
            if (this.IsShowDetails)
            {
                this.ultraGrid_Cur.Rows.CollapseAll(true);
                this.m_CAnsicht.Text = Kalkulation.Properties.Resources.Str_Detailansicht;
                this.IsShowDetails = false;
            }
            else
            {
                this.ultraGrid_Cur.Rows.ExpandAll(true);
                this.m_CAnsicht.Text = Kalkulation.Properties.Resources.Str_Kurzansicht;
                this.IsShowDetails = true;
            }
        }

        /// <summary>
        /// A button's position in the tool strip equals its tab index. Changing SelectedIndex
        /// raises SelectedIndexChanged, which updates ultraGrid_Cur.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = this.toolStrip1.Items.IndexOf(e.ClickedItem);
            }
        }

        /// <summary>
        /// Tab clicks and tool strip clicks both end here, and selecting the matching button keeps
        /// the tool strip highlight in step with the tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                SetActivTabPage();
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();
            }
        }

        /// <summary>
        /// Switches to tab 0 and makes its grid current. A checked box enables the grid and reloads
        /// it; an unchecked box disables the grid and unbinds it. Setting SelectedIndex raises
        /// SelectedIndexChanged only when the index actually changes, so ultraGrid_Cur is also
        /// assigned directly.
        /// </summary>
        private void checkBox_Bestellartikel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 0;
                this.ultraGrid_Cur = m_CGrid_Bestellartikel;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Bestellartikel(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for tab 1 and the orders grid.
        /// </summary>
        private void checkBox_Bestellungen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 1;
                this.ultraGrid_Cur = m_CGrid_Bestellungen;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Bestellungen(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for tab 2 and the jobs grid.
        /// </summary>
        private void checkBox_Auftraege_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 2;
                this.ultraGrid_Cur = m_CGrid_Auftraege;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Auftraege(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for tab 3 and the incoming invoices grid.
        /// </summary>
        private void checkBox_Eingangsrechnungen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 3;
                this.ultraGrid_Cur = m_CGrid_Eingangsrechnungen;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Eingangsrechnungen(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for tab 4 and the outgoing invoices grid.
        /// </summary>
        private void checkBox_Ausgangsrechnungen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 4;
                this.ultraGrid_Cur = m_CGrid_Ausgangsrechnungen;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Ausgangsrechnungen(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Same pattern for tab 5 and the subscriptions grid.
        /// </summary>
        private void checkBox_Abonnemente_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 5;
                this.ultraGrid_Cur = m_CGrid_Abonnemente;

                if (((CheckBox)sender).Checked)
                {
                    this.ultraGrid_Cur.Enabled = true;
                    IniTab_Abonnemente(this.ultraGrid_Cur);
                }
                else
                {
                    this.ultraGrid_Cur.Enabled = false;
                    this.ultraGrid_Cur.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Each change of the day count, including every spin step, switches to tab 1 and reruns
        /// the full order query with the new cutoff.
        /// </summary>
        private void numericUpDown_Bestellungen_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 1;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                IniTab_Bestellungen(this.m_CGrid_Bestellungen);
            }
        }

        /// <summary>
        /// Same for tab 2 and the jobs query.
        /// </summary>
        private void numericUpDown_Auftraege_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 2;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                IniTab_Auftraege(this.m_CGrid_Auftraege);
            }
        }

        /// <summary>
        /// Same for tab 3 and the incoming invoices query.
        /// </summary>
        private void numericUpDown_Eingangsrechnungen_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 3;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                IniTab_Eingangsrechnungen(this.m_CGrid_Eingangsrechnungen);
            }
        }

        /// <summary>
        /// Same for tab 4 and the outgoing invoices query.
        /// </summary>
        private void numericUpDown_Ausgangsrechnungen_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 4;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                IniTab_Ausgangsrechnungen(this.m_CGrid_Ausgangsrechnungen);
            }
        }

        /// <summary>
        /// Same for tab 5 and the subscriptions query.
        /// </summary>
        private void numericUpDown_Abonnemente_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsDlgLoaded)
            {
                this.tabControl1.SelectedIndex = 5;
                this.toolStrip1.Items[this.tabControl1.SelectedIndex].Select();

                IniTab_Abonnemente(this.m_CGrid_Abonnemente);
            }
        }

        // Print Preview

        private void ultraPrintPreviewDialog1_Load(object sender, EventArgs e)
        {
            // Opens the preview at 100 percent and names the document and window after the current
            // grid.
            this.ultraPrintPreviewDialog1.PreviewSettings.Zoom = 1.0F;
            this.ultraPrintPreviewDialog1.Document.DocumentName = ultraGrid_Cur.Text;
            this.ultraPrintPreviewDialog1.Text = "Print Preview: " + ultraGrid_Cur.Text;
        }

        /// <summary>
        /// The exported copy of the layout fits all columns to the page, while the on-screen grid
        /// switches to extending its last column. With details off, only the header band is
        /// exported.
        /// </summary>
        private void ultraGridDocumentExporter1_BeginExport(object sender, Infragistics.Win.UltraWinGrid.DocumentExport.BeginExportEventArgs e)
        {
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.Grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            if (IsShowDetails == false)
            {
                // Nur Kopfdaten im Druck
                e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            }

            // The report engine fills in the [Page #] and [TotalPages] tokens on each page, and
            // the number is centered at the bottom of every page, the first included.
            e.Section.PageNumbering.Template = Kalkulation.Properties.Resources.Str_PageNr + ": " + "[Page #]/[TotalPages]";
            e.Section.PageNumbering.SkipFirst = false;
            e.Section.PageNumbering.Alignment = new Infragistics.Documents.Report.PageNumberAlignment(Infragistics.Documents.Report.Alignment.Center, Infragistics.Documents.Report.Alignment.Bottom);

            // Add Header
            Infragistics.Documents.Report.Section.ISectionHeader MyHeader = e.Section.AddHeader();
            // The header repeats on every page with a height of 30.
            MyHeader.Repeat = true;
            MyHeader.Height = 30;
            Infragistics.Documents.Report.Text.IText MyHeaderText = MyHeader.AddText(1, 1);
            MyHeaderText.KeepSolid = true;

            // Header text: grid name, today's long date, then the first element of sMandInf.
            MyHeaderText.AddContent(ultraGrid_Cur.Text + ": " + DateTime.Now.ToLongDateString() + " - " + this.sMandInf[0]);
        }        
        
        /// <summary>
        /// Fits all columns in the exported sheet, and exports only the header band when details
        /// are hidden, matching the document export.
        /// </summary>
        private void ultraGridExcelExporter1_BeginExport(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.BeginExportEventArgs e)
        {
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            if (IsShowDetails == false)
            {
                // Nur Kopfdaten im Druck
                e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            }
        }

        /// <summary>
        /// Draws one page from PagesPrint per event, moved to the margin origin and scaled to fill
        /// the margin area. SaveState and RestoreState keep the translation and scale confined to
        /// this page.
        /// </summary>
        private void ultraPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Infragistics.Documents.Graphics.Graphics g = new Infragistics.Documents.Graphics.Graphics(e.Graphics);

            g.SaveState();

            // Get the left and top PrintPageEventArgs.MarginBounds
            // values to translate the graphic context by so the
            // PrintPage event gets the specified output margins.
            float left = (e.MarginBounds.Left / 100.0f) * 72.0f;
            // MarginBounds are in hundredths of an inch and the drawing uses points at 72 per
            // inch. Example: a margin of 100 becomes 72 points.
            float top = (e.MarginBounds.Top / 100.0f) * 72.0f;

            // Get the page's width and height in points
            float width = (e.MarginBounds.Width / 100.0f) * 72.0f;
            // Example: a margin area 650 hundredths wide becomes 468 points, and a page 600 points
            // wide then gets scaleX 0.78.
            float height = (e.MarginBounds.Height / 100.0f) * 72.0f;

            g.Translate(left, top);

            // An index past the end is moved back to the last page.
            if (this.CurPageNumber >= PagesPrint.Count)
            {
                this.CurPageNumber--;
            }

            Infragistics.Documents.Report.Projection.IProjectionPage MyPage = this.PagesPrint[this.CurPageNumber];

            // Scale the graphic context to fit the output size with respect to margins.

            float scaleX = width / (float)MyPage.Width;
            float scaleY = height / (float)MyPage.Height;

            g.Scale(scaleX, scaleY);

            MyPage.Draw(g);

            g.RestoreState();

            // After the last page, HasMorePages turns false and the job ends; EndPrint then resets
            // the index.
            this.CurPageNumber++;

            // Specify whether or not there are additional pages to be printed.
            e.HasMorePages = (this.CurPageNumber < this.PagesPrint.Count);
        }

        /// <summary>
        /// Resets the page index after each job, so the next print starts at page one.
        /// </summary>
        private void ultraPrintDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            this.CurPageNumber = 0;
        }
    }
}
