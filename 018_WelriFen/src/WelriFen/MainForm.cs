/*
 * Main window that lists VerteilungsSchema records in a Grid and edits the selected one in the
 * Schema control. On load it finds and connects to a mandant, and asks the application to exit if
 * that fails. It then sets the grid's loader and column layout and wires the events between the
 * grid and the editor. The grid's data comes from ReloadSchemaGrid, which refills the shared m_dt.
 * The buttons insert, delete, copy or assign schemas and then usually reload the grid so that it
 * shows the change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using WelriFen.Common;
using System.Deployment.Application;

namespace WelriFen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Table reused by every grid reload; it is replaced only after a delete.
        /// </summary>
        private DataTable m_dt = new DataTable();

        public MainForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // If connecting throws, the application is told to exit and the exception is rethrown,
            // so Initialize does not run without a connection.
            try
            {
                ConnectToMandant();
            }
            catch
            {
                Application.Exit();
                throw;
            }
            Initialize();

        }

        private void ConnectToMandant()
        {
            WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir = Sesam.Rewe.MandantWithGJ.FindMandantPath(ClickOnce.IsNetworkDeployed);
            // Asks again, passing true instead of the deployment flag; the loop ends only when a
            // valid directory is set or a call throws.
            while (!WelriFen.Common.WelriFen.getInstance().IsValidSesamMandant())
            {
                WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir = Sesam.Rewe.MandantWithGJ.FindMandantPath(true);
            }
                // The BAB file is copied into the mandant directory when it is missing, before the
                // database connection is opened.
                if (!File.Exists(Path.Combine(WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir, WelriFen.Common.WelriFen.g_babFileName)))
                {
                    WelriFen.Common.WelriFen.getInstance().CopyBABFile();
                }
                WelriFen.Common.WelriFen.getInstance().connectToDb();
        }

        private void Initialize()
        {
            this.Text = Properties.Resources.BAB;
            // The loader must be set before CustomizeLayout, which needs it for the grid's first
            // Reload.
            m_SchemaGrid.SetDataLoader(new Grid.ReloadData(ReloadSchemaGrid));
            m_SchemaGrid.CustomizeLayout(new GridColumnStyle[] {
                new GridColumnStyle("ID", true, 0),
                new GridColumnStyle("Name",false, 150, Properties.Resources.Name),
                new GridColumnStyle("KSTyp", true, 0),
                new GridColumnStyle("Bezeichnung", false, 150, Properties.Resources.Bezeichnung),
                new GridColumnStyle("Verteilung", false, 150, Properties.Resources.Verteilung)
            });

            m_SchemaGrid.SelectedRowChanged += new Grid.SelectedRowChange(m_SchemaGrid_SelectedRowChanged);
            m_Schema.SchemaChanged += new Schema.SchemaChange(m_Schema_SchemaChanged);

            string sMandantName = WelriFen.DataModel.SOKConnection.GetInstance().GetSOKMandant().MandantClassIni.IniLesen(0, 1);
            string sMandantNummer = WelriFen.DataModel.SOKConnection.GetInstance().GetSOKMandant().MandantClassIni.IniLesen(0, 17);
            // Takes the four characters that start at position 6, so the value read must be at
            // least 10 characters long; "ABCDEF1234" gives "1234".
            sMandantNummer = sMandantNummer.Substring(6, 4);
            this.Text = Properties.Resources.BAB + " " + sMandantName + " (" + sMandantNummer + ")";
        }

        void m_Schema_SchemaChanged()
        {
            m_SchemaGrid.Reload();
        }

        public DataTable ReloadSchemaGrid()
        {
            DataModel.VerteilungsSchema.GetAll(m_dt);
            return m_dt;
        }

        void m_SchemaGrid_SelectedRowChanged(DataRow row)
        {
            // The editor's current schema is saved and the list reloaded before the newly selected
            // one is loaded by row[0], which must hold an int (the first column, "ID" in the
            // layout).
            if (row != null)
            {
                m_Schema.Save();
                m_SchemaGrid.Reload();
                WelriFen.DataModel.VerteilungsSchema verteilungsschema = new WelriFen.DataModel.VerteilungsSchema();
                verteilungsschema.Load((int)row[0]);
                m_Schema.VerteilungsSchema = verteilungsschema;
            }
            else
                m_Schema.VerteilungsSchema = null;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            WelriFen.DataModel.VerteilungsSchema verteilungsschema = new WelriFen.DataModel.VerteilungsSchema();
            verteilungsschema.Insert();
            m_SchemaGrid.Reload();
            // GotoPosition only moves the selection when the grid has exactly one key column,
            // matching this one-element key.
            m_SchemaGrid.GotoPosition(new object[] { verteilungsschema.ID });
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            WelriFen.DataModel.VerteilungsSchema verteilungsschema = new WelriFen.DataModel.VerteilungsSchema();
            object[] primaryKey = m_SchemaGrid.GetPrimaryKey();
            // With no current row, nothing is deleted.
            if (primaryKey == null) return;
            verteilungsschema.ID = (int)primaryKey[0];
            verteilungsschema.Delete();
            // A fresh table is filled on the next reload; the deleted key is no longer found, so
            // the grid falls back to the old row index.
            m_dt = new DataTable();
            m_SchemaGrid.Reload();
        }

        private void btnZuweisen_Click(object sender, EventArgs e)
        {
            m_Schema.Save();

            SchemaZuweisen schemaZuweisen = new SchemaZuweisen();
            schemaZuweisen.ShowControlInForm(Properties.Resources.SchemaZuweisen);
        }

        private void btnBABGenerieren_Click(object sender, EventArgs e)
        {
            // The consistency check runs before the BAB control is opened.
            WelriFen.DataModel.KostenstelleZuSchema.CheckConsistency();
            BAB bab = new BAB();
            bab.ShowControlInForm("BAB");
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            if (m_Schema.VerteilungsSchema != null)
            {
                m_Schema.Save();
                // The copy becomes the editor's schema, and the reload lets the list show the
                // change.
                WelriFen.DataModel.VerteilungsSchema verteilungsschema = m_Schema.VerteilungsSchema.Clone() as WelriFen.DataModel.VerteilungsSchema;
                m_Schema.VerteilungsSchema = verteilungsschema;
                m_SchemaGrid.Reload();
            }
        }

    }
}
