/*
 * Lets the user edit a data browser layout: which columns of an UltraGrid band are shown, in what
 * order, with which captions and widths, plus a page size and four view flags held in a
 * DataBrowserLayout. The caller sets FormTitel and Presenter, then calls setLayoutParam and
 * loadUltraGridBand before the form is used, because the event handlers read m_brwLayoutParam and
 * m_Band. Caption, width and hide edits go straight into m_Band as they happen. List reordering
 * and the check boxes reach the band and the layout only in btnOK_Click. showColumnChooser binds a
 * DataTable to ultraGrid2, lets the user pick hidden columns, and then makes that grid's first
 * band the new m_Band. The DialogResult tells the caller how the form closed: OK, Abort for
 * cancel, or Retry for a confirmed reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElnoLix.DataBrowser
{
    /// <summary>
    /// Each row of lvSpalten carries in its Tag the Index of a column in m_Band; every handler uses
    /// that Tag to map a list row back to the band.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FrmLayoutDBrw : Form
    {
        /// <summary>
        /// Shown in parentheses after the layout manager title by setLayoutParam, so FormTitel has
        /// to be set before that call.
        /// </summary>
        private string m_DBTitel = null;
        /// <summary>
        /// The band under edit. loadUltraGridBand sets it, and showColumnChooser replaces it with
        /// ultraGrid2's first band when it finishes.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridBand m_Band;
        /// <summary>
        /// Read into the controls by setLayoutParam, and written back by the paging handlers and by
        /// btnOK_Click.
        /// </summary>
        private DataBrowserLayout m_brwLayoutParam;
        /// <summary>
        /// Receives the request for column chooser data when btnColAdd is clicked.
        /// </summary>
        private PresenterDataBrowser m_Presenter = null;

        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpSpalteneditor;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpEinstellungen;
        private System.Windows.Forms.CheckBox cbxMaxRecords;
        private System.Windows.Forms.CheckBox cbxDatenAnzeigen;
        private System.Windows.Forms.TextBox txtMaxRecords;
        private System.Windows.Forms.Label lblSpaltenBreite;
        private System.Windows.Forms.Label lblSpaltenTitel;
        private System.Windows.Forms.TextBox txtSpaltenBreite;
        private System.Windows.Forms.TextBox txtSpaltetTitel;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.CheckBox cbxExportsAnzeigen;
        private System.Windows.Forms.Button btnColDelete;
        private System.Windows.Forms.Button btnColAdd;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ListView lvSpalten;
        private System.Windows.Forms.CheckBox cbxSeitenInfoAnzeigen;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.CheckBox cbxGroupInfoAnzeigen;
        private System.Windows.Forms.CheckBox cbxProfileManagerAnzeigen;

        /// <summary>
        /// Formulartitel
        /// </summary>
        public string FormTitel
        {
            set { this.m_DBTitel = value; }
        }


        /// <summary>
        /// Places the form at 1,1 and replaces the designer's list items and columns with three
        /// localized headers. The headers match the order in which loadUltraGridBand fills each
        /// row: name, caption, width.
        /// </summary>
        public FrmLayoutDBrw()
        {
            InitializeComponent();

            this.Top = 1;
            this.Left = 1;

            lvSpalten.Clear();
            lvSpalten.Columns.Add(Properties.Resources.BrwSpaltenName, 74);
            lvSpalten.Columns.Add(Properties.Resources.BrwSpaltenTitel, 88);
            lvSpalten.Columns.Add(Properties.Resources.BrwSpaltenBreite, 60);
        }


        /// <summary>
        /// Same placement as the default constructor, but lvSpalten keeps the column headers
        /// defined in InitializeComponent.
        /// </summary>
        public FrmLayoutDBrw(IViewDataBrowser ParentView)
        {
            InitializeComponent();

            this.Top = 1;
            this.Left = 1;
        }

        /// <summary>
        /// Presenter injizieren
        /// </summary>
        public PresenterDataBrowser Presenter
        {
            set { this.m_Presenter = value; }
        }

        /// <summary>
        /// Ultragrid Spalten in Spaltenliste laden
        /// </summary>
        public void loadUltraGridBand(Infragistics.Win.UltraWinGrid.UltraGridBand band)
        {
            m_Band = band;
            lvSpalten.Items.Clear();

            // Spaltenreihenfolge ermitteln
            SortedDictionary<int, int> spalten = new SortedDictionary<int, int>();
            // sichtbare Spalten
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in m_Band.Columns)
            {
                if (!column.Hidden)
                {
                    // Only visible columns are listed. The SortedDictionary keys them by
                    // VisiblePosition, so the list comes out in display order. Two visible columns
                    // sharing a VisiblePosition would make Add throw an ArgumentException.
                    spalten.Add(column.Header.VisiblePosition, column.Index);                 
                }
            }

            // Ausgabe in Liste sortiert nach Spaltenposition
            foreach (KeyValuePair<int, int> kvp in spalten)
            {
                // Example: visible columns with Index 4 at position 0 and Index 1 at position 1
                // give a row for column 4, then one for column 1, with Tags 4 and 1. Each row
                // shows the column's ToString text, its caption and its width.
                ListViewItem item = lvSpalten.Items.Add(m_Band.Columns[kvp.Value].ToString());
                item.Tag = m_Band.Columns[kvp.Value].Index;
                item.SubItems.Add(m_Band.Columns[kvp.Value].Header.Caption);
                item.SubItems.Add(m_Band.Columns[kvp.Value].Header.Column.Width.ToString());
            }

            // Automatisch erste Spalte auswählen
            if (lvSpalten.Items.Count > 0)
            {
                // Selecting the first row lets lvSpalten_SelectedIndexChanged fill the caption and
                // width boxes.
                lvSpalten.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// gibt aktuelle Band zurück
        /// </summary>
        /// <returns></returns>
        public Infragistics.Win.UltraWinGrid.UltraGridBand getUltraGridBand()
        {
            return m_Band;
        }

        /// <summary>
        /// A grid column matches a band column when their keys are equal ignoring case, or when
        /// Tools.ReverseString of the grid key finds the reversed "." + band key at index 0,
        /// ordinal and ignoring case. After the dialog closes, the band of ultraGrid2 becomes
        /// m_Band, so later edits, btnOK_Click and getUltraGridBand all work on the new grid's
        /// band.
        /// </summary>
        public void showColumnChooser(ref DataTable table)
        {
            // Spaltenauswahldialog nach dem Laden der Spaltenliste
            ultraGrid2.DataMember = ""; // aktueller Datenbestand wird gelöscht

            ultraGrid2.DataSource = table;
            ultraGrid2.Refresh();

            Infragistics.Win.UltraWinGrid.ColumnChooserDialog dialog = new Infragistics.Win.UltraWinGrid.ColumnChooserDialog();
            dialog.Text = Properties.Resources.BrwSpaltenAuswahl;
            dialog.Owner = this;
            Infragistics.Win.UltraWinGrid.UltraGridColumnChooser chooser = dialog.ColumnChooserControl;

            chooser.SourceGrid = ultraGrid2;

            chooser.CurrentBand = ultraGrid2.DisplayLayout.Bands[0];

            // With HiddenColumnsOnly the chooser lists only columns that are hidden in ultraGrid2;
            // the loop below decides which ones those are.
            chooser.Style = Infragistics.Win.UltraWinGrid.ColumnChooserStyle.HiddenColumnsOnly;
            chooser.MultipleBandSupport = Infragistics.Win.UltraWinGrid.MultipleBandSupport.DisplayColumnsFromAllBands;
            chooser.SyncLookWithSourceGrid = false;


            int ubound = ultraGrid2.DisplayLayout.Bands[0].Columns.Count;
            bool hideThisColumn;
            // Before the dialog opens, unmatched grid columns are hidden and so offered in the
            // chooser. Matched columns take the caption from m_Band. Those visible in m_Band stay
            // visible and are excluded from the chooser; those hidden in m_Band stay hidden and
            // remain choosable.
            for (int i = 0; i < ubound; i++)
            {
                hideThisColumn = true; // von Anfang an ausblenden
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in m_Band.Columns)
                {
                    if (String.Compare(column.Key, ultraGrid2.DisplayLayout.Bands[0].Columns[i].Key, true) ==0 ||
                        Tools.ReverseString(ultraGrid2.DisplayLayout.Bands[0].Columns[i].Key).IndexOf(Tools.ReverseString("." + column.Key), StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Caption mitführen
                        ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption = column.Header.Caption;
                        if (!column.Hidden)
                        {
                            ultraGrid2.DisplayLayout.Bands[0].Columns[i].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                            hideThisColumn = false; // wieder einblenden
                        }
                        else
                        {
                            ultraGrid2.DisplayLayout.Bands[0].Columns[i].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
                        }
                        // Only the first matching band column is used.
                        break;
                    }
                }

                ultraGrid2.DisplayLayout.Bands[0].Columns[i].Hidden = hideThisColumn;
            }

            // diverse Einstellungen
            dialog.StartPosition = FormStartPosition.Manual;
            // The chooser opens to the right of the column list, 10 pixels past its width.
            dialog.Left = this.Left + lvSpalten.Width + 10;
            // A dialog Top greater than 58 moves to 10; otherwise the dialog is placed 58 pixels
            // below the form's Top.
            if (dialog.Top > 58) { dialog.Top = 10; }
            else { dialog.Top = this.Top + 58; }
            // Height example: with an owner height of 400 and 30 columns the height doubles to
            // 800. On a 768 pixel screen with Top 59 it is clipped to 709. The floor of 300
            // applies last.
            int frmHeight = dialog.Owner.Height;
            if (ubound > 25) { frmHeight = dialog.Owner.Height * 2; }
            if (frmHeight + dialog.Top > Screen.PrimaryScreen.Bounds.Height) { frmHeight = Screen.PrimaryScreen.Bounds.Height - dialog.Top; }
            if (frmHeight < 300) { frmHeight = 300; }
            int frmWidth = lvSpalten.Width;
            // The width follows the list's width but never exceeds 300.
            if (frmWidth > 300) { frmWidth = 300; }
            dialog.Size = new Size(frmWidth, frmHeight);
            dialog.BackColor = SystemColors.Window;
            // Blocks until the chooser is closed; the loop below then reads the Hidden state the
            // user left in ultraGrid2.
            dialog.ShowDialog(this);

            // Durchlaufe Spaltenliste
            ubound = ultraGrid2.DisplayLayout.Bands[0].Columns.Count;
            // hideThisColumn ends up true only for a visible grid column with no match in m_Band,
            // or for one whose match is hidden in m_Band when it is first copied. Hidden grid
            // columns, and columns matching a visible band column, end with false.
            for (int i = 0; i < ubound; i++)
            {
                if (!ultraGrid2.DisplayLayout.Bands[0].Columns[i].Hidden)
                {
                    hideThisColumn = true; // von Anfang an ausblenden
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in m_Band.Columns)
                    {
                        if (String.Compare(column.Key, ultraGrid2.DisplayLayout.Bands[0].Columns[i].Key, true) == 0 ||
                            Tools.ReverseString(ultraGrid2.DisplayLayout.Bands[0].Columns[i].Key).IndexOf(Tools.ReverseString("." + column.Key), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            // nicht neue Spalten....aber schauen ob in Band       
                            if (ultraGrid2.DisplayLayout.Bands[0].Columns[i].Tag == null)
                            {
                                // neue Spalte
                                ultraGrid2.DisplayLayout.Bands[0].Columns[i].Tag = 1; // markieren
                                // Tag 1 marks the grid column as already carrying position,
                                // caption and width from m_Band; once the Tag is set, this copy
                                // step is skipped.
                                ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.VisiblePosition = column.Header.VisiblePosition;
                                // Übergabe Einstellungen alte Spalte an neue Spalte
                                ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption = column.Header.Caption;
                                ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Column.Width = column.Header.Column.Width;
                                if (column.Hidden)
                                {
                                    break; // wieder ausblenden
                                }
                            }

                            hideThisColumn = false; // wieder einblenden
                            break;
                        }
                    }
                }
                else
                {
                    hideThisColumn = false;
                }

                if (hideThisColumn)
                {
                    // Captions are cut after the first dot: "A.B" becomes "B". A caption without a
                    // dot is kept as it is.
                    int pos = ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption.IndexOf(".");
                    if (pos != -1)
                    {
                        ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption = ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption.Substring(pos + 1);
                    }
                    ListViewItem item = lvSpalten.Items.Add(ultraGrid2.DisplayLayout.Bands[0].Columns[i].Key);
                    item.Tag = ultraGrid2.DisplayLayout.Bands[0].Columns[i].Index;
                    item.SubItems.Add(ultraGrid2.DisplayLayout.Bands[0].Columns[i].Header.Caption);
                    // Rows added here start with the width text 100, not the grid column's own
                    // width.
                    item.SubItems.Add("100");
                }
            }

            // Daten auf Forumlar laden
            loadUltraGridBand(ultraGrid2.DisplayLayout.Bands[0]);
        }

        /// <summary>
        /// setzt Daten um und initialisiert Inhalte
        /// </summary>
        /// <param name="brwLayoutParam"></param>
        public void setLayoutParam(DataBrowserLayout brwLayoutParam)
        {
            // m_DBTitel is null unless FormTitel was set first; string.Format renders null as
            // empty, which leaves empty parentheses.
            this.Text = string.Format("{0} ({1})", Properties.Resources.BrwTitelLayoutManager, m_DBTitel);

            // Stored before setPagingSize and setViewSettings run, since both read it.
            m_brwLayoutParam = brwLayoutParam;
            // Seiteninformation
            setPagingSize();

            // Ansichten
            setViewSettings();
        }

        /// <summary>
        /// Returns the layout held by the form, including the edits made by the paging handlers and
        /// btnOK_Click.
        /// </summary>
        internal DataBrowserLayout getLayoutParam()
        {
            return this.m_brwLayoutParam;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // View flags are read before the list order is written to the band. Both must happen
            // before Close, so the caller can read the results via getLayoutParam and
            // getUltraGridBand.
            getViewSettings();

            getColumnSettings(); 

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Abort, not Cancel, is the result the caller receives for a cancelled edit.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// m_Presenter must be set through Presenter before this button is used.
        /// </summary>
        private void btnColAdd_Click(object sender, EventArgs e)
        {
            // suche Spalten in anderen Profilen
            this.m_Presenter.loadColumnChooserData();
        }

        private void txtSpaltetTitel_Leave(object sender, EventArgs e)
        {
            // The caption is written into the band only when it differs from the current one. An
            // empty box resets the caption to the column's ToString text, and the row is then
            // selected again.
            if (lvSpalten.SelectedIndices.Count > 0 &&
                txtSpaltetTitel.Text != m_Band.Columns[(int)lvSpalten.SelectedItems[0].Tag].Header.Caption)
            {
                    int currItem = lvSpalten.SelectedIndices[0];
                    int currBand = (int)lvSpalten.SelectedItems[0].Tag;
                    if (txtSpaltetTitel.Text.Length == 0) { m_Band.Columns[currBand].Header.Caption = m_Band.Columns[currBand].ToString(); }
                    else { m_Band.Columns[currBand].Header.Caption = txtSpaltetTitel.Text; }
                    lvSpalten.Items[currItem].Selected = true;
            }
        }

        /// <summary>
        /// Non-numeric or empty text becomes width 100; for example, "abc" makes Convert.ToInt32
        /// throw, so the column gets 100. The value goes to the band column at once.
        /// </summary>
        private void txtSpaltenBreite_Leave(object sender, EventArgs e)
        {
            if (lvSpalten.SelectedIndices.Count > 0 &&
                txtSpaltenBreite.Text != m_Band.Columns[(int)lvSpalten.SelectedItems[0].Tag].Width.ToString())
            {
                int currItem = lvSpalten.SelectedIndices[0];
                int currBand = (int)lvSpalten.SelectedItems[0].Tag;
                int tmp;
                try { tmp = Convert.ToInt32(txtSpaltenBreite.Text); }
                catch { tmp = 100; }
                m_Band.Columns[currBand].Width = tmp;
                lvSpalten.Items[currItem].Selected = true;
            }
        }

        private void btnColDelete_Click(object sender, EventArgs e)
        {
            // Hiding is applied to m_Band immediately, and the list is rebuilt from the band, so
            // the hidden column drops out. Selection moves to the previous row: deleting row 3
            // selects row 2, and deleting row 0 selects the new row 0.
            if (lvSpalten.SelectedIndices.Count > 0)
            {
                int currItem = lvSpalten.SelectedItems[0].Index;
                int currBand = (int)lvSpalten.SelectedItems[0].Tag;
                m_Band.Columns[currBand].Hidden = true;
                if (currItem > 0) { currItem--; }
                else { currItem = 0; }
                
                // Daten auf Forumlar laden
                loadUltraGridBand(m_Band);
                // Guards against a list left empty after its last visible column was hidden.
                if (lvSpalten.Items.Count > 0)
                {
                    lvSpalten.Items[currItem].Selected = true;
                }
            }
        }

        private void lvSpalten_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills both edit boxes from the band column that the selected row's Tag points to.
            if (lvSpalten.SelectedIndices.Count > 0)
            {
                txtSpaltetTitel.Text = m_Band.Columns[(int)lvSpalten.SelectedItems[0].Tag].Header.Caption;
                txtSpaltenBreite.Text = m_Band.Columns[(int)lvSpalten.SelectedItems[0].Tag].Width.ToString();
            }
        }


        /// <summary>
        /// setzt Seiteninformation
        /// </summary>
        private void setPagingSize()
        {
            // Only a positive PageSize means paging is on. Zero or a negative value shows "0",
            // unchecks the box and disables the text field.
            if (m_brwLayoutParam.PageSize > 0)
            {
                this.txtMaxRecords.Text = m_brwLayoutParam.PageSize.ToString();
                // Changing Checked here can raise cbxMaxRecords_CheckStateChanged, which calls
                // setPagingSize again; that second pass sets the same values, so no further event
                // follows.
                this.cbxMaxRecords.Checked = true;
                this.txtMaxRecords.Enabled = true;
            }
            else
            {
                this.txtMaxRecords.Text = "0";
                this.cbxMaxRecords.Checked = false;
                this.txtMaxRecords.Enabled = false;
            }
        }

        /// <summary>
        /// setzt Ansichtseinstellung
        /// </summary>
        private void setViewSettings()
        {
            this.cbxExportsAnzeigen.Checked = m_brwLayoutParam.showExportFunc;

            // Without StdProductCode the profile manager box is disabled and unchecked, so
            // getViewSettings later stores false for showSearchProfileFunc.
            if (m_brwLayoutParam.StdProductCode)
                this.cbxProfileManagerAnzeigen.Checked = m_brwLayoutParam.showSearchProfileFunc;
            else
            {
                cbxProfileManagerAnzeigen.Enabled = false;
                cbxProfileManagerAnzeigen.Checked = false;
            }
            this.cbxSeitenInfoAnzeigen.Checked = m_brwLayoutParam.showRecInfo;
            this.cbxGroupInfoAnzeigen.Checked = m_brwLayoutParam.showGroupFunc;
        }

        /// <summary>
        /// ermittelt Ansichtseinstellungen
        /// </summary>
        private void getViewSettings()
        {
            // Copies the four check boxes back into the layout; it runs only from btnOK_Click.
            m_brwLayoutParam.showExportFunc = cbxExportsAnzeigen.Checked;
            m_brwLayoutParam.showSearchProfileFunc = cbxProfileManagerAnzeigen.Checked;
            m_brwLayoutParam.showRecInfo = cbxSeitenInfoAnzeigen.Checked;
            m_brwLayoutParam.showGroupFunc = cbxGroupInfoAnzeigen.Checked;

        }

        /// <summary>
        /// Spalteninformationen ermitteln
        /// </summary>
        private void getColumnSettings()
        {

            // Turns list order into display order: rows with Tags 3, 0 and 5 give column 3
            // VisiblePosition 0, column 0 position 1 and column 5 position 2. Moves made with
            // btnUp and btnDown reach the band only here.
            if (lvSpalten.Items.Count > 0)
            {
                for (int i = 0; i < lvSpalten.Items.Count; i++)
                {
                    int currBand = (int)lvSpalten.Items[i].Tag;
                    m_Band.Columns[currBand].Header.VisiblePosition = i;
                }
            }

        }

        /// <summary>
        /// Seiteninformation setzen
        /// </summary>
        private void cbxMaxRecords_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking the box starts paging at 100 records and unchecking sets 0; setPagingSize
            // then brings the text and enabled state into line.
            if (this.cbxMaxRecords.CheckState == CheckState.Checked)
            {
                m_brwLayoutParam.PageSize = 100;
            }
            else
            {
                m_brwLayoutParam.PageSize = 0;
            }
            // Seiteninformation
            setPagingSize();
        }


        private void txtMaxRecords_Leave(object sender, EventArgs e)
        {
            int tmp;
            // A parse failure gives 100. A value of zero or below is switched off by
            // setPagingSize: -5 shows "0", unchecks the box, and the resulting CheckStateChanged
            // stores PageSize 0.
            try { tmp = Convert.ToInt32(txtMaxRecords.Text); }
            catch { tmp = 100; }
            m_brwLayoutParam.PageSize = tmp;

            // Seiteninformation
            setPagingSize();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Retry asks the caller to restore the default settings; nothing is reset within this
            // form.
            if (MessageBox.Show(Properties.Resources.BrwSollDefaultgesetztwerden, Properties.Resources.BrwDefaultSettings, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Retry;
                this.Close();
            }

        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moves the selected row one place up within the list only, keeping it selected; the
            // row at index 2 goes to index 1. The top row stays where it is.
            if (lvSpalten.SelectedIndices.Count > 0)
            {
                int currItem = lvSpalten.SelectedItems[0].Index;
                int currBand = (int)lvSpalten.SelectedItems[0].Tag;
                if (currItem > 0)
                {
                    ListViewItem item = lvSpalten.SelectedItems[0];
                    lvSpalten.Items.RemoveAt(currItem);
                    lvSpalten.Items.Insert(currItem - 1, item);
                    lvSpalten.Items[currItem - 1].Selected = true;
                }
                lvSpalten.Focus();
                lvSpalten.Refresh();
            }

        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Mirrors btnUp_Click: the row at index 1 goes to index 2, and the last row stays
            // where it is.
            if (lvSpalten.SelectedIndices.Count > 0)
            {
                int currItem = lvSpalten.SelectedItems[0].Index;
                int currBand = (int)lvSpalten.SelectedItems[0].Tag;
                if (currItem < lvSpalten.Items.Count - 1)
                {
                    ListViewItem item = lvSpalten.SelectedItems[0];
                    lvSpalten.Items.RemoveAt(currItem);
                    lvSpalten.Items.Insert(currItem + 1, item);
                    lvSpalten.Items[currItem + 1].Selected = true;
                }
                lvSpalten.Focus();
                lvSpalten.Refresh();
            }
        }

        private void FrmLayoutDBrw_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help file from the application's start folder at a fixed topic id. When
            // the file is absent the event is marked handled, and any exception raised while
            // showing help is swallowed.
            try
            {
                string thelp = System.Windows.Forms.Application.StartupPath + "\\Auftrag.chm";
                if (File.Exists(thelp) == true)
                {
                    Help.ShowHelp(this, thelp, HelpNavigator.TopicId, "7");
                }
                else
                {
                    // Help file is missing; set Handled to True so the main application doesn't
                    // attempt to display a missing HTML Help file.
                    hlpevent.Handled = true;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// cbxMaxRecords gets its CheckStateChanged handler only after Checked is set, so no
        /// handler runs here before m_brwLayoutParam exists. The designer items of lvSpalten are
        /// cleared by the first loadUltraGridBand call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLayoutDBrw));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lvSpalten = new System.Windows.Forms.ListView();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnColAdd = new System.Windows.Forms.Button();
            this.btnColDelete = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnUp = new System.Windows.Forms.Button();
            this.txtSpaltenBreite = new System.Windows.Forms.TextBox();
            this.txtSpaltetTitel = new System.Windows.Forms.TextBox();
            this.lblSpaltenBreite = new System.Windows.Forms.Label();
            this.lblSpaltenTitel = new System.Windows.Forms.Label();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.grpSpalteneditor = new System.Windows.Forms.GroupBox();
            this.grpEinstellungen = new System.Windows.Forms.GroupBox();
            this.cbxProfileManagerAnzeigen = new System.Windows.Forms.CheckBox();
            this.cbxGroupInfoAnzeigen = new System.Windows.Forms.CheckBox();
            this.cbxSeitenInfoAnzeigen = new System.Windows.Forms.CheckBox();
            this.cbxExportsAnzeigen = new System.Windows.Forms.CheckBox();
            this.txtMaxRecords = new System.Windows.Forms.TextBox();
            this.cbxDatenAnzeigen = new System.Windows.Forms.CheckBox();
            this.cbxMaxRecords = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.grpSpalteneditor.SuspendLayout();
            this.grpEinstellungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.ultraGrid2);
            this.splitContainer1.Panel1.Controls.Add(this.lvSpalten);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.btnReset);
            this.splitContainer1.Panel2.Controls.Add(this.btnColAdd);
            this.splitContainer1.Panel2.Controls.Add(this.btnColDelete);
            this.splitContainer1.Panel2.Controls.Add(this.btnDown);
            this.splitContainer1.Panel2.Controls.Add(this.btnUp);
            this.splitContainer1.Panel2.Controls.Add(this.txtSpaltenBreite);
            this.splitContainer1.Panel2.Controls.Add(this.txtSpaltetTitel);
            this.splitContainer1.Panel2.Controls.Add(this.lblSpaltenBreite);
            this.splitContainer1.Panel2.Controls.Add(this.lblSpaltenTitel);
            // 
            // ultraGrid2
            // 
            resources.ApplyResources(this.ultraGrid2, "ultraGrid2");
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.UseAppStyling = false;
            // 
            // lvSpalten
            // 
            resources.ApplyResources(this.lvSpalten, "lvSpalten");
            this.lvSpalten.FullRowSelect = true;
            this.lvSpalten.GridLines = true;
            this.lvSpalten.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSpalten.HideSelection = false;
            this.lvSpalten.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvSpalten.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvSpalten.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvSpalten.Items2")))});
            this.lvSpalten.MultiSelect = false;
            this.lvSpalten.Name = "lvSpalten";
            this.lvSpalten.UseCompatibleStateImageBehavior = false;
            this.lvSpalten.View = System.Windows.Forms.View.Details;
            this.lvSpalten.SelectedIndexChanged += new System.EventHandler(this.lvSpalten_SelectedIndexChanged);
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnColAdd
            // 
            resources.ApplyResources(this.btnColAdd, "btnColAdd");
            this.btnColAdd.Name = "btnColAdd";
            this.btnColAdd.UseVisualStyleBackColor = true;
            this.btnColAdd.Click += new System.EventHandler(this.btnColAdd_Click);
            // 
            // btnColDelete
            // 
            resources.ApplyResources(this.btnColDelete, "btnColDelete");
            this.btnColDelete.Name = "btnColDelete";
            this.btnColDelete.UseVisualStyleBackColor = true;
            this.btnColDelete.Click += new System.EventHandler(this.btnColDelete_Click);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnDown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDown.ImageList = this.imageList1;
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Arrow2 - Up.ico");
            this.imageList1.Images.SetKeyName(1, "Arrow2 - Down.ico");
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.ImageList = this.imageList1;
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtSpaltenBreite
            // 
            resources.ApplyResources(this.txtSpaltenBreite, "txtSpaltenBreite");
            this.txtSpaltenBreite.Name = "txtSpaltenBreite";
            this.txtSpaltenBreite.Leave += new System.EventHandler(this.txtSpaltenBreite_Leave);
            // 
            // txtSpaltetTitel
            // 
            resources.ApplyResources(this.txtSpaltetTitel, "txtSpaltetTitel");
            this.txtSpaltetTitel.Name = "txtSpaltetTitel";
            this.txtSpaltetTitel.Leave += new System.EventHandler(this.txtSpaltetTitel_Leave);
            // 
            // lblSpaltenBreite
            // 
            resources.ApplyResources(this.lblSpaltenBreite, "lblSpaltenBreite");
            this.lblSpaltenBreite.Name = "lblSpaltenBreite";
            // 
            // lblSpaltenTitel
            // 
            resources.ApplyResources(this.lblSpaltenTitel, "lblSpaltenTitel");
            this.lblSpaltenTitel.Name = "lblSpaltenTitel";
            // 
            // btnAbbrechen
            // 
            resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnAbbrechen);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // grpSpalteneditor
            // 
            resources.ApplyResources(this.grpSpalteneditor, "grpSpalteneditor");
            this.grpSpalteneditor.Controls.Add(this.splitContainer1);
            this.grpSpalteneditor.Name = "grpSpalteneditor";
            this.grpSpalteneditor.TabStop = false;
            // 
            // grpEinstellungen
            // 
            resources.ApplyResources(this.grpEinstellungen, "grpEinstellungen");
            this.grpEinstellungen.Controls.Add(this.cbxProfileManagerAnzeigen);
            this.grpEinstellungen.Controls.Add(this.cbxGroupInfoAnzeigen);
            this.grpEinstellungen.Controls.Add(this.cbxSeitenInfoAnzeigen);
            this.grpEinstellungen.Controls.Add(this.cbxExportsAnzeigen);
            this.grpEinstellungen.Controls.Add(this.txtMaxRecords);
            this.grpEinstellungen.Controls.Add(this.cbxDatenAnzeigen);
            this.grpEinstellungen.Controls.Add(this.cbxMaxRecords);
            this.grpEinstellungen.Name = "grpEinstellungen";
            this.grpEinstellungen.TabStop = false;
            // 
            // cbxProfileManagerAnzeigen
            // 
            resources.ApplyResources(this.cbxProfileManagerAnzeigen, "cbxProfileManagerAnzeigen");
            this.cbxProfileManagerAnzeigen.Checked = true;
            this.cbxProfileManagerAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxProfileManagerAnzeigen.Name = "cbxProfileManagerAnzeigen";
            this.cbxProfileManagerAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbxGroupInfoAnzeigen
            // 
            resources.ApplyResources(this.cbxGroupInfoAnzeigen, "cbxGroupInfoAnzeigen");
            this.cbxGroupInfoAnzeigen.Checked = true;
            this.cbxGroupInfoAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxGroupInfoAnzeigen.Name = "cbxGroupInfoAnzeigen";
            this.cbxGroupInfoAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbxSeitenInfoAnzeigen
            // 
            resources.ApplyResources(this.cbxSeitenInfoAnzeigen, "cbxSeitenInfoAnzeigen");
            this.cbxSeitenInfoAnzeigen.Checked = true;
            this.cbxSeitenInfoAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSeitenInfoAnzeigen.Name = "cbxSeitenInfoAnzeigen";
            this.cbxSeitenInfoAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbxExportsAnzeigen
            // 
            resources.ApplyResources(this.cbxExportsAnzeigen, "cbxExportsAnzeigen");
            this.cbxExportsAnzeigen.Checked = true;
            this.cbxExportsAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxExportsAnzeigen.Name = "cbxExportsAnzeigen";
            this.cbxExportsAnzeigen.UseVisualStyleBackColor = true;
            // 
            // txtMaxRecords
            // 
            resources.ApplyResources(this.txtMaxRecords, "txtMaxRecords");
            this.txtMaxRecords.Name = "txtMaxRecords";
            this.txtMaxRecords.Leave += new System.EventHandler(this.txtMaxRecords_Leave);
            // 
            // cbxDatenAnzeigen
            // 
            resources.ApplyResources(this.cbxDatenAnzeigen, "cbxDatenAnzeigen");
            this.cbxDatenAnzeigen.Checked = true;
            this.cbxDatenAnzeigen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDatenAnzeigen.Name = "cbxDatenAnzeigen";
            this.cbxDatenAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbxMaxRecords
            // 
            resources.ApplyResources(this.cbxMaxRecords, "cbxMaxRecords");
            this.cbxMaxRecords.Checked = true;
            this.cbxMaxRecords.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxMaxRecords.Name = "cbxMaxRecords";
            this.cbxMaxRecords.UseVisualStyleBackColor = true;
            this.cbxMaxRecords.CheckStateChanged += new System.EventHandler(this.cbxMaxRecords_CheckStateChanged);
            // 
            // FrmLayoutDBrw
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpEinstellungen);
            this.Controls.Add(this.grpSpalteneditor);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmLayoutDBrw";
            this.ShowInTaskbar = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmLayoutDBrw_HelpRequested);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.grpSpalteneditor.ResumeLayout(false);
            this.grpEinstellungen.ResumeLayout(false);
            this.grpEinstellungen.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
