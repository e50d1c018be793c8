/*
 * Shows every client row from the pkdebi table in a filterable, read-only grid and hands the
 * picked client back to the caller: the number goes into Tag and the description into ClientName.
 * The Load handler runs FillGrid to bind the list, then changes the designer's grid settings.
 * Clicking OK, or double-clicking a cell or a row, all run m_COK_Click. That method does nothing
 * while no row is selected. Cancel closes the dialog without touching Tag or ClientName.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using TorroVel.Tools.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Kalkulation
{
    /// <summary>
    /// Summary description for SNSearchClientDlg.
    /// </summary>
    public class SNSearchClientDlg : Form
    {
        #region Data member

        /// <summary>
        /// Set only by a successful OK, so it stays empty when the dialog is cancelled.
        /// </summary>
        private string _clientName = string.Empty;
        /// <summary>
        /// Rebuilt on each FillGrid call; its property names (ClientNbr, Description, …) are the
        /// column keys m_COK_Click reads cells by.
        /// </summary>
        private List<SNClientRec> _clientList;

        private System.ComponentModel.IContainer components;
        private UltraDataSource ultraDataSource2;
        private System.Windows.Forms.Button m_CCancel;
        private IGDataGrid m_CGrid_ClientSearch;
        private UltraDataSource ultraDataSource1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button m_COK;
        private UltraDataSource ultraDataSource3;
        private UltraDataSource ultraDataSource4;

        #endregion

        #region Constructor

        public SNSearchClientDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Public properties

        public string ClientName
        {
            get { return _clientName; }
        }

        #endregion

        #region Local methods

        /// <summary>
        /// Replaces the designer binding to ultraDataSource4 with freshly read records; the
        /// connection comes from the program-wide Program.g_SesamAMandant object.
        /// </summary>
        private void FillGrid()
        {
            _clientList = new List<SNClientRec>();
            using (OleDbConnection connection = Program.g_SesamAMandant.GetConnection())
            {
                using (OleDbCommand command = connection.CreateCommand())
                {
                    // LIKE '%' matches every non-null PKNr, so all such clients are loaded.
                    command.CommandText = String.Format(@"SELECT * FROM pkdebi
                          WHERE PKNr LIKE'{0}'", "%");
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            SNClientRec dbRec = new SNClientRec();
                            // Convert.ToInt32 throws on a DBNull or non-numeric PKNr, which aborts
                            // the whole load.
                            dbRec.ClientNbr = Convert.ToInt32(reader["PKNr"]);
                            // ToString on a DBNull column yields an empty string, so the text
                            // fields never end up null.
                            dbRec.Description = reader["Bezeichnung"].ToString();
                            dbRec.Currency = reader["Waehrung"].ToString();
                            dbRec.ContactPerson = reader["Kontaktperson"].ToString();
                            dbRec.Conditions = reader["Konditionen"].ToString();
                            _clientList.Add(dbRec);
                        }
                    }
                }
            }
            // The list is fully read and the reader and connection are disposed before the grid
            // sees it.
            this.m_CGrid_ClientSearch.DataSource = _clientList;
        }

        private void SNSearchClientDlg_Load(object sender, System.EventArgs e)
        {
            FillGrid();

            // These overrides replace designer values: CellSelect becomes RowSelect and
            // HeaderIcons becomes a filter row, so a click selects a whole row.
            this.m_CGrid_ClientSearch.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CellDisplayStyle = CellDisplayStyle.FormattedText;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Extended lets several rows be selected, but OK uses only the first selected row.
            this.m_CGrid_ClientSearch.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.SelectTypeCell = SelectType.None;
        }

        private void m_CCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void m_COK_Click(object sender, EventArgs e)
        {
            // With no row selected, OK returns and the dialog stays open.
            if (this.m_CGrid_ClientSearch.Selected.Rows.Count == 0)
                return;
            // Tag receives the cell's display text (a string such as "1042"), not an int; callers
            // must parse it.
            Tag = this.m_CGrid_ClientSearch.Selected.Rows[0].Cells["ClientNbr"].Text;
            _clientName = this.m_CGrid_ClientSearch.Selected.Rows[0].Cells["Description"].Text;
            Close();
        }

        #endregion

        #region Events methods

        private void m_CGrid_ClientSearch_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Double-click on a cell is treated the same as pressing OK.
            m_COK_Click(sender, e);
        }

        private void m_CGrid_ClientSearch_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            m_COK_Click(sender, e);
        }

        private void ultraDataSource4_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The container owns the UltraDataSource components created with it, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates designer-defined columns for several data sources; the grid band shows five
        /// columns, and only the first three get captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("ArticleNbr");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("Description1");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("Unit");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("ArtikelNr");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("BezeichnungD1");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("MengenEinheitD");
            UltraDataColumn ultraDataColumn7 = new UltraDataColumn("ClientNbr");
            UltraDataColumn ultraDataColumn8 = new UltraDataColumn("Description");
            UltraDataColumn ultraDataColumn9 = new UltraDataColumn("Currency");
            UltraDataColumn ultraDataColumn10 = new UltraDataColumn("ClientNbr");
            UltraDataColumn ultraDataColumn11 = new UltraDataColumn("Description");
            UltraDataColumn ultraDataColumn12 = new UltraDataColumn("Currency");
            UltraDataColumn ultraDataColumn13 = new UltraDataColumn("ContactPerson");
            UltraDataColumn ultraDataColumn14 = new UltraDataColumn("Conditions");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ClientNbr");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Description");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Currency");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("ContactPerson");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("Conditions");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraDataSource2 = new UltraDataSource(this.components);
            this.m_CCancel = new System.Windows.Forms.Button();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.m_COK = new System.Windows.Forms.Button();
            this.ultraDataSource3 = new UltraDataSource(this.components);
            this.ultraDataSource4 = new UltraDataSource(this.components);
            this.m_CGrid_ClientSearch = new IGDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_ClientSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // m_CCancel
            // 
            this.m_CCancel.Location = new System.Drawing.Point(822, 3);
            this.m_CCancel.Name = "m_CCancel";
            this.m_CCancel.Size = new System.Drawing.Size(75, 23);
            this.m_CCancel.TabIndex = 0;
            this.m_CCancel.Text = "Abrechen";
            this.m_CCancel.UseVisualStyleBackColor = true;
            this.m_CCancel.Click += new System.EventHandler(this.m_CCancel_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.m_CCancel);
            this.flowLayoutPanel1.Controls.Add(this.m_COK);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(-169, 242);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(900, 33);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // m_COK
            // 
            this.m_COK.Location = new System.Drawing.Point(741, 3);
            this.m_COK.Name = "m_COK";
            this.m_COK.Size = new System.Drawing.Size(75, 23);
            this.m_COK.TabIndex = 1;
            this.m_COK.Text = "OK";
            this.m_COK.UseVisualStyleBackColor = true;
            this.m_COK.Click += new System.EventHandler(this.m_COK_Click);
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            this.ultraDataSource4.CellDataRequested += new CellDataRequestedEventHandler(this.ultraDataSource4_CellDataRequested);
            // 
            // m_CGrid_ClientSearch
            // 
            this.m_CGrid_ClientSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CGrid_ClientSearch.DataSource = this.ultraDataSource4;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.m_CGrid_ClientSearch.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Kunden Nr";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Bezeichnug";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 200;
            ultraGridColumn3.Header.Caption = "Waehrung";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 196;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.m_CGrid_ClientSearch.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.m_CGrid_ClientSearch.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.m_CGrid_ClientSearch.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.m_CGrid_ClientSearch.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.m_CGrid_ClientSearch.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.m_CGrid_ClientSearch.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.m_CGrid_ClientSearch.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.m_CGrid_ClientSearch.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_ClientSearch.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CellAppearance = appearance8;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.FixedRowsLimit = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.TextHAlignAsString = "Left";
            this.m_CGrid_ClientSearch.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowAppearance = appearance11;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.None;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.RowSelectorWidth = 25;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.m_CGrid_ClientSearch.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.m_CGrid_ClientSearch.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.m_CGrid_ClientSearch.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.m_CGrid_ClientSearch.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.m_CGrid_ClientSearch.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.m_CGrid_ClientSearch.Location = new System.Drawing.Point(-2, -2);
            this.m_CGrid_ClientSearch.Name = "m_CGrid_ClientSearch";
            this.m_CGrid_ClientSearch.Size = new System.Drawing.Size(733, 241);
            this.m_CGrid_ClientSearch.TabIndex = 3;
            this.m_CGrid_ClientSearch.DoubleClickCell += new DoubleClickCellEventHandler(this.m_CGrid_ClientSearch_DoubleClickCell);
            this.m_CGrid_ClientSearch.DoubleClickRow += new DoubleClickRowEventHandler(this.m_CGrid_ClientSearch_DoubleClickRow);
            // 
            // SNSearchClientDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 273);
            this.Controls.Add(this.m_CGrid_ClientSearch);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "SNSearchClientDlg";
            this.Text = "Suchen Kunden";
            this.Load += new System.EventHandler(this.SNSearchClientDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_ClientSearch)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
