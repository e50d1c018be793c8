/*
 * Lets the user edit one distribution scheme and its shares. Setting VerteilungsSchema fills the
 * scheme editors and reloads the share grid, which pulls its rows through ReloadVerteilungGrid
 * into m_dt. Picking a grid row first saves the share shown in the panel, then reloads the grid
 * and loads the picked share by its ID. Leaving an edited list field saves the scheme and raises
 * SchemaChanged. While the control fills itself, m_Loading is set, and the selection, type and
 * field handlers return at once, so loading never saves or reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WelriFen.DataModel;
using Resources = WelriFen.Properties.Resources;

namespace WelriFen
{
    /// <summary>
    /// Edits one distribution scheme: its fields and its shares. Save writes the scheme and the share
    /// being edited; changes of the fields shown in the scheme list raise SchemaChanged.
    /// </summary>
    public class Schema : System.Windows.Forms.UserControl
    {
        public delegate void SchemaChange();
        public event SchemaChange SchemaChanged;

        private VerteilungsSchema m_VerteilungsSchema;
        /// <summary>
        /// The share shown in the panel below the grid, or null. SaveVerteilung writes it back
        /// before another share replaces it.
        /// </summary>
        private Verteilung m_Verteilung;
        /// <summary>
        /// The table the share grid shows. It is filled by ReloadVerteilungGrid and replaced by a
        /// new table when a scheme is set or a share is deleted.
        /// </summary>
        private DataTable m_dt = new DataTable();
        /// <summary>
        /// True while the control fills its own editors or reloads its grid. The event handlers
        /// check it so that this filling is not taken as a user edit.
        /// </summary>
        private bool m_Loading;

        public Schema()
        {
            InitializeComponent();
            cboSchemaTyp.DataSource = Enum.GetValues(typeof(VerteilungsSchema.ESchemaTyp));
            cboKSTyp.DataSource = Enum.GetValues(typeof(VerteilungsSchema.EKSTyp));
            m_VerteilungGrid.SetDataLoader(new Grid.ReloadData(ReloadVerteilungGrid));
            m_VerteilungGrid.SelectedRowChanged += new Grid.SelectedRowChange(m_VerteilungGrid_SelectedRowChanged);
            m_VerteilungGrid.AnteilTotalChanged += new VerteilungGrid.AnteilTotalChange(m_VerteilungGrid_AnteilTotalChanged);
        }

        #region Properties
        /// <summary>
        /// The scheme being edited; null empties and disables the control.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VerteilungsSchema VerteilungsSchema
        {
            get { return m_VerteilungsSchema; }
            set
            {
                m_VerteilungsSchema = value;
                // Set before any editor is written, so text changes and combo selections made here
                // do not save anything. The finally block clears it even if loading throws.
                m_Loading = true;
                try
                {
                    // Empties the share panel first. A share of the previous scheme then stays
                    // neither shown nor pending for a later SaveVerteilung.
                    ShowVerteilung(null);
                    if (value == null)
                    {
                        txtName.Text = "";
                        txtBezeichnung.Text = "";
                        txtVerteilung.Text = "";
                        ktoVerteilKostenart.KontoNummer = "";
                        lblTotal.Text = "";
                        m_dt.Clear();
                    }
                    else
                    {
                        txtName.Text = value.Name;
                        txtBezeichnung.Text = value.Bezeichnung;
                        txtVerteilung.Text = value.Verteilung;
                        cboSchemaTyp.SelectedItem = value.SchemaTyp;
                        cboKSTyp.SelectedItem = value.KSTyp;
                        ktoVerteilKostenart.KontoNummer = value.VerteilKostenart;
                        // Gives the new scheme a fresh table, so the reload starts with none of
                        // the previous scheme's rows.
                        m_dt = new DataTable();
                        // The grid gets the scheme type before it reloads, so its columns match
                        // that type.
                        m_VerteilungGrid.SetSchemaTyp(value.SchemaTyp);
                        m_VerteilungGrid.Reload();
                        ShowSchemaTyp(value.SchemaTyp);
                    }
                }
                finally
                {
                    m_Loading = false;
                }
                this.Enabled = value != null;
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Writes the fields and the share being edited to the database.
        /// </summary>
        public void Save()
        {
            if (m_VerteilungsSchema == null)
                return;
            m_VerteilungsSchema.Name = txtName.Text;
            m_VerteilungsSchema.Bezeichnung = txtBezeichnung.Text;
            m_VerteilungsSchema.Verteilung = txtVerteilung.Text;
            // The combos are bound to Enum.GetValues and are drop-down lists, so the selected item
            // is the enum value itself.
            m_VerteilungsSchema.SchemaTyp = (VerteilungsSchema.ESchemaTyp)cboSchemaTyp.SelectedItem;
            m_VerteilungsSchema.KSTyp = (VerteilungsSchema.EKSTyp)cboKSTyp.SelectedItem;
            m_VerteilungsSchema.VerteilKostenart = ktoVerteilKostenart.KontoNummer;
            m_VerteilungsSchema.Save();
            SaveVerteilung();
        }

        public DataTable ReloadVerteilungGrid()
        {
            // With no scheme, the table is returned as it is; the setter has already cleared it
            // for null.
            if (m_VerteilungsSchema != null)
                Verteilung.GetAll(m_VerteilungsSchema.ID, m_dt);
            return m_dt;
        }

        private void SaveVerteilung()
        {
            if (m_Verteilung == null)
                return;
            m_Verteilung.Kostenstelle = ktoKostenstelle.KontoNummer;
            m_Verteilung.Bemerkung = txtBemerkung.Text;
            // The percentage editor writes its value into the share, next to the fields copied
            // here.
            m_Anteil.UpdateData(m_Verteilung);
            m_Verteilung.Kostenart = ktoKostenart.KontoNummer;
            m_Verteilung.Save();
        }

        /// <summary>
        /// Shows one share in the editors below the grid; null empties them.
        /// </summary>
        private void ShowVerteilung(Verteilung v)
        {
            m_Verteilung = v;
            ktoKostenstelle.KontoNummer = v == null ? "" : v.Kostenstelle;
            txtBemerkung.Text = v == null ? "" : v.Bemerkung;
            // When there is no share, a new empty Verteilung gives the percentage editor default
            // values instead of null.
            m_Anteil.UpdateControl(v ?? new Verteilung());
            ktoKostenart.KontoNummer = v == null ? "" : v.Kostenart;
            pnlVerteilung.Enabled = v != null;
        }

        /// <summary>
        /// Shares of a percentage scheme have an Anteil, those of a cost-type scheme a cost type.
        /// </summary>
        private void ShowSchemaTyp(VerteilungsSchema.ESchemaTyp typ)
        {
            // Only a Prozentual scheme shows the Anteil editor, and only a Kostenart scheme shows
            // the cost-type field. The other types show neither.
            m_Anteil.Visible = typ == VerteilungsSchema.ESchemaTyp.Prozentual;
            lblKostenart.Visible = ktoKostenart.Visible = typ == VerteilungsSchema.ESchemaTyp.Kostenart;
        }

        protected void FireSchemaChanged()
        {
            if (SchemaChanged != null)
                SchemaChanged();
        }
        #endregion

        #region Eventhandler
        private void m_VerteilungGrid_SelectedRowChanged(DataRow row)
        {
            if (m_Loading)
                return;
            if (row == null)
            {
                ShowVerteilung(null);
                return;
            }
            // The ID is read before the reload, because the reload refills the table this row
            // belongs to.
            int id = (int)row[0];
            // The share left behind is saved before the reload, so the grid shows its saved
            // values.
            SaveVerteilung();
            // the reload selects the row again: that selection is not handled twice
            m_Loading = true;
            try
            {
                m_VerteilungGrid.Reload();
            }
            finally
            {
                m_Loading = false;
            }
            // The picked share is read fresh from the database by its ID, not taken from the grid
            // row.
            Verteilung v = new Verteilung();
            v.Load(id);
            ShowVerteilung(v);
        }

        private void m_VerteilungGrid_AnteilTotalChanged(int total)
        {
            lblTotal.Text = Resources.AnteileTotal + ": " + total;
        }

        private void cboSchemaTyp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (m_Loading || m_VerteilungsSchema == null)
                return;
            // Only retypes the grid and the editors. The type reaches the database when Save runs
            // next.
            VerteilungsSchema.ESchemaTyp typ = (VerteilungsSchema.ESchemaTyp)cboSchemaTyp.SelectedItem;
            m_VerteilungGrid.SetSchemaTyp(typ);
            m_VerteilungGrid.Reload();
            ShowSchemaTyp(typ);
        }

        /// <summary>
        /// Name, Bezeichnung, Verteilung and the cost-centre type are shown in the scheme list: a
        /// change is saved and announced.
        /// </summary>
        private void SchemaFeld_Validated(object sender, EventArgs e)
        {
            if (m_Loading || m_VerteilungsSchema == null)
                return;
            // Only these four fields are compared. If none of them differs from the scheme,
            // nothing is saved and no event is raised.
            if (txtName.Text == m_VerteilungsSchema.Name && txtBezeichnung.Text == m_VerteilungsSchema.Bezeichnung
                && txtVerteilung.Text == m_VerteilungsSchema.Verteilung && (VerteilungsSchema.EKSTyp)cboKSTyp.SelectedItem == m_VerteilungsSchema.KSTyp)
                return;
            Save();
            FireSchemaChanged();
        }

        private void btnAnteilNeu_Click(object sender, EventArgs e)
        {
            if (m_VerteilungsSchema == null)
                return;
            // The share being edited is saved before a new one is inserted, so its edits are not
            // lost.
            SaveVerteilung();
            Verteilung v = new Verteilung();
            v.VerteilungsSchema = m_VerteilungsSchema.ID;
            // Insert gives the new share its ID. The ID is used to select its row after the
            // reload.
            v.Insert();
            m_VerteilungGrid.Reload();
            m_VerteilungGrid.GotoPosition(new object[] { v.ID });
            ShowVerteilung(v);
        }

        private void btnAnteilLoeschen_Click(object sender, EventArgs e)
        {
            // Null when no row is selected; then nothing is deleted.
            object[] primaryKey = m_VerteilungGrid.GetPrimaryKey();
            if (primaryKey == null)
                return;
            Verteilung v = new Verteilung();
            v.ID = (int)primaryKey[0];
            v.Delete();
            ShowVerteilung(null);
            // A fresh table is loaded, as when a scheme is set, so the grid is refilled from the
            // database without the deleted row.
            m_dt = new DataTable();
            m_VerteilungGrid.Reload();
        }
        #endregion

        #region Component Designer generated code
        private Label lblName;
        private TextBox txtName;
        private Label lblBezeichnung;
        private TextBox txtBezeichnung;
        private Label lblVerteilung;
        private TextBox txtVerteilung;
        private Label lblSchemaTyp;
        private ComboBox cboSchemaTyp;
        private Label lblKSTyp;
        private ComboBox cboKSTyp;
        private Label lblVerteilKostenart;
        private Konto ktoVerteilKostenart;
        private VerteilungGrid m_VerteilungGrid;
        private Label lblTotal;
        private Button btnAnteilNeu;
        private Button btnAnteilLoeschen;
        private Panel pnlVerteilung;
        private Label lblKostenstelle;
        private Konto ktoKostenstelle;
        private Label lblBemerkung;
        private TextBox txtBemerkung;
        private VerteilungProzentual m_Anteil;
        private Label lblKostenart;
        private Konto ktoKostenart;

        /// <summary>
        /// Places the controls in two columns: labels at x 0, fields at x 110. txtName,
        /// txtBezeichnung and txtVerteilung (on Validated) and cboKSTyp (on
        /// SelectionChangeCommitted) share SchemaFeld_Validated. cboSchemaTyp has its own handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblBezeichnung = new Label();
            this.txtBezeichnung = new TextBox();
            this.lblVerteilung = new Label();
            this.txtVerteilung = new TextBox();
            this.lblSchemaTyp = new Label();
            this.cboSchemaTyp = new ComboBox();
            this.lblKSTyp = new Label();
            this.cboKSTyp = new ComboBox();
            this.lblVerteilKostenart = new Label();
            this.ktoVerteilKostenart = new Konto();
            this.m_VerteilungGrid = new VerteilungGrid();
            this.lblTotal = new Label();
            this.btnAnteilNeu = new Button();
            this.btnAnteilLoeschen = new Button();
            this.pnlVerteilung = new Panel();
            this.lblKostenstelle = new Label();
            this.ktoKostenstelle = new Konto();
            this.lblBemerkung = new Label();
            this.txtBemerkung = new TextBox();
            this.m_Anteil = new VerteilungProzentual();
            this.lblKostenart = new Label();
            this.ktoKostenart = new Konto();
            ((ISupportInitialize)(this.m_VerteilungGrid)).BeginInit();
            this.pnlVerteilung.SuspendLayout();
            this.SuspendLayout();
            SetLabel(this.lblName, Resources.Name, 9);
            SetField(this.txtName, 6, 200);
            SetLabel(this.lblBezeichnung, Resources.Bezeichnung, 35);
            SetField(this.txtBezeichnung, 32, 400);
            SetLabel(this.lblVerteilung, Resources.Verteilung, 61);
            SetField(this.txtVerteilung, 58, 400);
            SetLabel(this.lblSchemaTyp, Resources.SchemaTyp, 87);
            SetField(this.cboSchemaTyp, 84, 160);
            this.cboSchemaTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSchemaTyp.SelectionChangeCommitted += new EventHandler(this.cboSchemaTyp_SelectionChangeCommitted);
            this.lblKSTyp.Text = Resources.KSTyp;
            this.lblKSTyp.SetBounds(280, 87, 110, 17);
            this.cboKSTyp.SetBounds(390, 84, 120, 21);
            this.cboKSTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboKSTyp.SelectionChangeCommitted += new EventHandler(this.SchemaFeld_Validated);
            SetLabel(this.lblVerteilKostenart, Resources.VerteilKostenart, 113);
            this.ktoVerteilKostenart.SetBounds(110, 110, 400, 22);
            this.txtName.Validated += new EventHandler(this.SchemaFeld_Validated);
            this.txtBezeichnung.Validated += new EventHandler(this.SchemaFeld_Validated);
            this.txtVerteilung.Validated += new EventHandler(this.SchemaFeld_Validated);
            // 
            // m_VerteilungGrid
            // 
            this.m_VerteilungGrid.SetBounds(0, 140, 550, 240);
            this.m_VerteilungGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_VerteilungGrid.Name = "m_VerteilungGrid";
            this.lblTotal.SetBounds(0, 390, 250, 17);
            this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAnteilNeu.Text = Resources.Neu;
            this.btnAnteilNeu.SetBounds(370, 386, 85, 23);
            this.btnAnteilNeu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnteilNeu.Click += new EventHandler(this.btnAnteilNeu_Click);
            this.btnAnteilLoeschen.Text = Resources.Loeschen;
            this.btnAnteilLoeschen.SetBounds(465, 386, 85, 23);
            this.btnAnteilLoeschen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnteilLoeschen.Click += new EventHandler(this.btnAnteilLoeschen_Click);
            // 
            // pnlVerteilung: the share selected in the grid
            // 
            this.pnlVerteilung.SetBounds(0, 414, 550, 112);
            this.pnlVerteilung.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SetLabel(this.lblKostenstelle, Resources.Kostenstelle, 3);
            this.ktoKostenstelle.SetBounds(110, 0, 400, 22);
            // only the three kinds of cost centre
            this.ktoKostenstelle.KontoTypen = 64 | 256 | 1024;
            SetLabel(this.lblBemerkung, Resources.Bemerkung, 29);
            SetField(this.txtBemerkung, 26, 400);
            this.m_Anteil.SetBounds(0, 52, 300, 24);
            SetLabel(this.lblKostenart, Resources.Kostenart, 83);
            this.ktoKostenart.SetBounds(110, 80, 400, 22);
            this.pnlVerteilung.Controls.AddRange(new Control[] { this.lblKostenstelle, this.ktoKostenstelle, this.lblBemerkung,
                this.txtBemerkung, this.m_Anteil, this.lblKostenart, this.ktoKostenart });
            // 
            // Schema
            // 
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblBezeichnung, this.txtBezeichnung,
                this.lblVerteilung, this.txtVerteilung, this.lblSchemaTyp, this.cboSchemaTyp, this.lblKSTyp, this.cboKSTyp,
                this.lblVerteilKostenart, this.ktoVerteilKostenart, this.m_VerteilungGrid, this.lblTotal, this.btnAnteilNeu,
                this.btnAnteilLoeschen, this.pnlVerteilung });
            this.Name = "Schema";
            this.Size = new System.Drawing.Size(552, 528);
            ((ISupportInitialize)(this.m_VerteilungGrid)).EndInit();
            this.pnlVerteilung.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Labels sit 3 pixels below their field's top. For example, the Name label at y 9 lines up
        /// with the Name field at y 6.
        /// </summary>
        private void SetLabel(Label label, string text, int y)
        {
            label.Text = text;
            label.SetBounds(0, y, 108, 17);
        }

        private void SetField(Control field, int y, int width)
        {
            // Every field starts at x 110, just right of the 108-pixel label column, with a fixed
            // height of 21.
            field.SetBounds(110, y, width, 21);
        }
        #endregion
    }
}
