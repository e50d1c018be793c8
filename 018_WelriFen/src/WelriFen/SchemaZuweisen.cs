/*
 * Shows a grid of cost centres with their assigned distribution schema and lets the user pick a
 * schema per row before saving. Initialize loads the assignments into m_dt through
 * KostenstelleZuSchema and adds unbound type and description columns. It fills those columns from
 * the accounting data for each row, then restricts editing to the SchemaID column, whose drop-down
 * offers schemas matching the cost centre's type. The two schema lists are built on first use from
 * VerteilungsSchema and then cached. OK writes every modified row of m_dt back through
 * KostenstelleZuSchema and closes the form, while Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using WelriFen.DataModel;
using Sesam.Rewe;
using Sesam.Components;
using Resources = WelriFen.Properties.Resources;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace WelriFen
{
    public class SchemaZuweisen : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Table returned by ReloadGrid. The same instance is refilled on each reload and later
        /// scanned by butOK_Click for modified rows.
        /// </summary>
        DataTable m_dt = new DataTable();
        /// <summary>
        /// Cached list of schemas with KSTyp 0, offered for auxiliary and pre-cost centres and
        /// built on first use.
        /// </summary>
        private Infragistics.Win.ValueList m_HilfsKostenstellen;
        /// <summary>
        /// Cached list of schemas with KSTyp 1, offered for main cost centres.
        /// </summary>
        private Infragistics.Win.ValueList m_Kostenstellen;

        #region Initialisierung
        public SchemaZuweisen()
        {           
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Skipped in the designer so that no data access runs there.
            if (!ComponentsEx.IsReallyDesignMode)
            {
                Initialize();
            }
          
        }
        private void Initialize()
        {
            KostenstelleZuSchema.CheckConsistency();
            this.grdKostenstelle.SetDataLoader(new Grid.ReloadData(this.ReloadGrid));
            grdKostenstelle.CustomizeLayout(new GridColumnStyle[]{
						  new GridColumnStyle("KS",false,100, Resources.Kostenstelle),
						  new GridColumnStyle("SchemaID",false,150, Resources.Schema)});
            // FilterMenu zuweisen.
            ShowFilters();
            // The extra columns must exist before SetSesamValues fills their cells and before
            // SetupComboEditor looks them up by key.
            AddSesamColumns();
            SetSesamValues();
            SetupComboEditor();
            grdKostenstelle.Reload();
        }
        #endregion

        #region Funktionen und Properties

        /// <summary>
        /// Adds KSTyp and Bezeichnung as unbound columns placed right after KS. They are filled per
        /// row by SetSesamValues, not by the data source.
        /// </summary>
        private void AddSesamColumns()
        {
            UltraGridColumn col;
            col = grdKostenstelle.DisplayLayout.Bands[0].Columns.Add("KSTyp", Resources.Typ);
            col.Width = 100;
            col.Header.VisiblePosition = 1;
            col = grdKostenstelle.DisplayLayout.Bands[0].Columns.Add("Bezeichnung", Resources.Bezeichnung);
            col.Width = 120;
            col.Header.VisiblePosition = 2;
        }
        /// <summary>
        /// One account object is reused for every row. Each row's KS number is read into it, and
        /// the account type decides which schema list that row's SchemaID cell offers.
        /// </summary>
        private void SetSesamValues()
        {
            Sesam.Rewe.Konto kto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);
            string nr;
            foreach(UltraGridRow row in grdKostenstelle.Rows)
            {
                nr = (string)row.Cells["KS"].Value;
                // This condition guards only the switch; setting the tag, the description and
                // Update below run for every row.
                if(kto.m_Data.Lesen(nr)==0)
                switch((Sesam.Rewe.Konto.EKontoTyp)kto.m_Data.Typ)
                {
                    // Auxiliary and pre-cost centres share the KSTyp 0 list. Types not handled
                    // here keep the column-level list set in SetupComboEditor.
                    case Sesam.Rewe.Konto.EKontoTyp.etHilfskostenstelle:
                        row.Cells["KSTyp"].Value= Resources.Hilfskostenstelle;
                        row.Cells["SchemaID"].ValueList = getHilfsKSValueList();
                        break;
                    case Sesam.Rewe.Konto.EKontoTyp.etVorkostenstelle:
                        row.Cells["KSTyp"].Value = Resources.Vorkostenstelle ;
                        row.Cells["SchemaID"].ValueList = getHilfsKSValueList();
                        break;
                    case Sesam.Rewe.Konto.EKontoTyp.etHauptkostenstelle:
                        row.Cells["KSTyp"].Value = Resources.Hauptkostenstelle;
                        row.Cells["SchemaID"].ValueList = getKSValueList();
                        break;
                }
                // The raw type number is kept in the cell tag alongside the displayed type name.
                row.Cells["KSTyp"].Tag = kto.m_Data.Typ;
                row.Cells["Bezeichnung"].Value = kto.m_Data.Bezeichnung;
                row.Update();
            }
        }
        public DataTable ReloadGrid()
        {
            KostenstelleZuSchema.GetAll(m_dt);
            return m_dt;
        }
        #endregion

        #region Eventhandler
        void ShowFilters()
        {
            grdKostenstelle.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            grdKostenstelle.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            grdKostenstelle.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
        }
        private void SetupComboEditor()
        {
            // Overrides the designer's AllowUpdate False and RowSelect click action so cells can
            // be edited. The three descriptive columns are then locked, which leaves SchemaID as
            // the only editable column.
            grdKostenstelle.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            grdKostenstelle.DisplayLayout.Override.CellClickAction = CellClickAction.Default;
            grdKostenstelle.DisplayLayout.Bands[0].Columns["KS"].CellActivation = Activation.NoEdit;
            grdKostenstelle.DisplayLayout.Bands[0].Columns["KSTyp"].CellActivation = Activation.NoEdit;
            grdKostenstelle.DisplayLayout.Bands[0].Columns["Bezeichnung"].CellActivation = Activation.NoEdit;
            UltraGridColumn combocolumn = grdKostenstelle.DisplayLayout.Bands[0].Columns["SchemaID"];
            // This column-level list is the default, and a cell-level list set in SetSesamValues
            // takes precedence for main cost centres. DropDownValidate checks entered values
            // against the list.
            combocolumn.ValueList = getHilfsKSValueList();
            combocolumn.Style = ColumnStyle.DropDownValidate;
            combocolumn.CellActivation = Activation.AllowEdit;

        }
        #endregion

        #region Private Methoden
        private Infragistics.Win.ValueList getHilfsKSValueList()
        {
            // Built only once per control, so schemas added later appear only in a new instance.
            // Each item stores the schema ID as its value and shows the schema Name.
            if (m_HilfsKostenstellen == null)
            {
                m_HilfsKostenstellen = new Infragistics.Win.ValueList();
                DataTable dt = new DataTable();
                VerteilungsSchema.GetAll(dt);
                foreach (DataRow row in dt.Rows)
                {
                    if ((int)row["KSTyp"] == 0)
                    {
                        m_HilfsKostenstellen.ValueListItems.Add(row["ID"], (string)row["Name"]);
                    }
                }
            }
            return m_HilfsKostenstellen;
        }

        /// <summary>
        /// Same caching as getHilfsKSValueList, but it keeps schemas with KSTyp 1.
        /// </summary>
        private Infragistics.Win.ValueList getKSValueList()
        {
            if (m_Kostenstellen == null)
            {
                m_Kostenstellen = new Infragistics.Win.ValueList();
                DataTable dt = new DataTable();
                VerteilungsSchema.GetAll(dt);
                foreach (DataRow row in dt.Rows)
                {
                    if ((int)row["KSTyp"] == 1)
                    {
                        m_Kostenstellen.ValueListItems.Add(row["ID"], (string)row["Name"]);
                    }
                }
            }
            return m_Kostenstellen;
        }

        #endregion

        /// <summary>
        /// Closes the hosting form without saving, so edits remain only in m_dt.
        /// </summary>
        private void butAbbrechen_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            string ks;
            int schemaid;
            // Only rows in Modified state are written and unchanged rows are skipped. The grid
            // disables adding and deleting rows.
            foreach (DataRow row in m_dt.Rows)
            {
                if(row.RowState== DataRowState.Modified)
                {
                    // A DBNull cost centre becomes an empty string and a DBNull schema becomes 0,
                    // so a row without a schema is saved with schema 0.
                    ks = row["KS"] != DBNull.Value ? (string)row["KS"]:"";
                    schemaid = row["SchemaID"] != DBNull.Value ? (int)row["SchemaID"]: 0;
                    KostenstelleZuSchema.Update(ks, schemaid);
                }
            }
            this.FindForm().Close();
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Project grid type that loads its rows through the ReloadGrid delegate passed to
        /// SetDataLoader.
        /// </summary>
        private Grid grdKostenstelle;
        private System.Windows.Forms.Button butAbbrechen;
        private System.Windows.Forms.Button butOK;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchemaZuweisen));
            this.butAbbrechen = new System.Windows.Forms.Button();
            this.butOK = new System.Windows.Forms.Button();
            this.grdKostenstelle = new Grid();
            ((System.ComponentModel.ISupportInitialize)(this.grdKostenstelle)).BeginInit();
            this.SuspendLayout();
            // 
            // butAbbrechen
            // 
            resources.ApplyResources(this.butAbbrechen, "butAbbrechen");
            this.butAbbrechen.Name = "butAbbrechen";
            this.butAbbrechen.UseVisualStyleBackColor = true;
            this.butAbbrechen.Click += new System.EventHandler(this.butAbbrechen_Click);
            // 
            // butOK
            // 
            resources.ApplyResources(this.butOK, "butOK");
            this.butOK.Name = "butOK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // grdKostenstelle
            // 
            resources.ApplyResources(this.grdKostenstelle, "grdKostenstelle");
            this.grdKostenstelle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdKostenstelle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdKostenstelle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdKostenstelle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdKostenstelle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdKostenstelle.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdKostenstelle.Name = "grdKostenstelle";
            // 
            // SchemaZuweisen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butAbbrechen);
            this.Controls.Add(this.grdKostenstelle);
            this.Name = "SchemaZuweisen";
            ((System.ComponentModel.ISupportInitialize)(this.grdKostenstelle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
