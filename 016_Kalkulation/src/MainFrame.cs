/*
 * Hosts the application's MDI shell. The constructor reads a mode switch from the command line,
 * makes sure the two price tables exist in the mandant database, and builds the toolbar and status
 * strip. On load, the mode decides which toolbar buttons are enabled, and each button either
 * brings an open child dialog to the front or opens a new one inside the frame. The status strip
 * shows mandant details taken from Program.m_MandantInfo and a clock refreshed every second.
 * Construction needs Program.g_SesamAMandant to be set already, because both table checks get
 * their connections from it.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Kalkulation
{
	/// <summary>
	/// Summary description for MainFrame.
	/// </summary>
	public class MainFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// Mode chosen from the first argument: 1 for -a, 2 for -c, 3 for -kc, 4 for -ks or any
		/// unknown flag, 5 for -s. It stays 0 when no argument or a null one is passed, and
		/// MainFrame_Load then exits the application.
		/// </summary>
		private int iAppMode;
		private string[] sInfo;
		private System.Windows.Forms.ToolStrip toolStrip1;
        private ToolStripButton IDC_KALKULATION;
        private ToolStripButton IDCANCEL;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton IDC_SCHEMAS;
		private System.Windows.Forms.ToolStripButton IDC_AUFGABEN;
		private System.Windows.Forms.ToolStripButton IDC_CHEFUEBERSICHT;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.StatusStrip statusStripMain;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private Timer MainTimer;
        private ToolStripButton IDC_SERNBR;

		public MainFrame(string[] args)
		{
            if (args.Length > 0)
            {
                if (args[0] != null)
                {
                    // Matching is case-insensitive, so -KS and -ks both select mode 4.
                    switch (args[0].ToLower())
                    {
                        case "-a":
                            this.iAppMode = 1;
                            break;

                        case "-c":
                            this.iAppMode = 2;
                            break;

                        case "-kc":
                            this.iAppMode = 3;
                            break;

                        case "-ks":
                            this.iAppMode = 4;
                            break;
                        case "-s":
                            this.iAppMode = 5;
                            break;

                        default:
                            this.iAppMode = 4;
                            break;
                    }
                }
            }
			//
			// Allen benötigten Tabellen der Datenbank neu anlegen falls nicht vorhanden
			//
			this.CreateFormelTableIfNotExist();
			// The formula table must already exist when this runs, because the schema script adds
			// a foreign key on FormelID that references WS_ARTPREISFORMEL; swapping the two calls
			// would make that constraint fail on a fresh database.
			this.CreateSchemeTableIfNotExist();
            Tools.CreateSerialTableIfNotExist();
			// The toolbar handlers set MdiParent to this frame, which is only allowed on an MDI
			// container.
			this.IsMdiContainer = true;
			//
			// INIT 
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Allen benötigten Tabellen der Datenbank neu anlegen falls nicht vorhanden
		/// </summary>
		private void CreateSchemeTableIfNotExist()
		{
			//
			// Create WS_ARTPREISSCHEMAS if not exist
			//
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                        // The T-SQL creates the table only when sysobjects holds no user table
                        // (type 'U') of that name, so an existing table is left as it is even if
                        // its columns differ. The foreign key sits in the same begin/end block and
                        // is therefore added only together with a newly created table.
                        string myCreateTableScript = @"if not exists (select 
		                                            1 
	                                            from 
		                                            sysobjects 
	                                            where 
		                                            id = object_id('WS_ARTPREISSCHEMAS') and 
		                                            type = 'U') 
                                            begin 
                                            create table WS_ARTPREISSCHEMAS 
                                            (
                                                ID                   int                  identity,
                                                Name                 varchar(255)         null,
                                                Einkaufspreis        int                  null,
                                                Artikelpreis         int                  null,
                                                VPTypen              int                  null,
                                                IndivPreise          int                  null,
                                                Preislisten          int                  null,
                                                FormelID             int                  null,
                                                constraint PK_WS_ARTPREISSCHEMAS primary key  (ID)
                                            )
                                            alter table WS_ARTPREISSCHEMAS
                                               add constraint FK_WS_ARTPR_REFERENCE_WS_ARTPR foreign key (FormelID)
                                                  references WS_ARTPREISFORMEL (ID)
                                        end";

                        cmd.CommandText = myCreateTableScript;
                        
                        // A failing script is shown in a message box and swallowed, so the
                        // constructor carries on and the frame still opens.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (System.Data.OleDb.OleDbException oleDbEx)
                        {
                            MessageBox.Show(oleDbEx.Message);
                        }
                }
			}

		}

		/// <summary>
		/// Allen benötigten Tabellen der Datenbank neu anlegen falls nicht vorhanden
		/// </summary>
		private void CreateFormelTableIfNotExist()
		{
			//
			// Create WS_ARTPREISFORMEL if not exist
			//
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    string myCreateTableScript = @"if not exists (select 1 
													from  sysobjects 
													where  id = object_id('WS_ARTPREISFORMEL') 
													and   type = 'U') 
												create table WS_ARTPREISFORMEL (
													   ID                   int                  identity,
													   Name                 varchar(255)         null,
													   Fld_1_1              decimal              null,
													   Fld_1_2              decimal              null,
													   Fld_2_1              decimal              null,
													   Fld_3_2              decimal              null,
													   Fld_4_1              decimal              null,
													   Fld_4_2              decimal              null,
													   Fld_5_1              decimal              null,
													   Fld_5_2              decimal              null,
													   Fld_6_1              decimal              null,
													   Fld_6_2              decimal              null,
													   Fld_7_1              decimal              null,
													   Fld_8_1              decimal              null,
													   Fld_8_2              decimal              null,
													   constraint PK_WS_ARTPREISFORMEL primary key  (ID)
												)";

                    cmd.CommandText = myCreateTableScript;
                    
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Data.OleDb.OleDbException oleDbEx)
                    {
                        MessageBox.Show(oleDbEx.Message);
                    }
                }
			}

		}
		
		private void IDCANCEL_Click(object sender, System.EventArgs e)
		{
            Close();
		}
		
		private void IDC_SCHEMAS_Click(object sender, System.EventArgs e)
		{
            // Open dialogs are found by Form.Name, so this string must equal the Name the dialog
            // gives itself; a match is activated instead of opening a second copy.
            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("SchemasDlg"))
                {
                    child.Activate();
                    return;
                }
            }

			(new SchemasDlg
			{
				MdiParent = this
			}).Show();
		}
		
		private void IDC_KALKULATION_Click(object sender, System.EventArgs e)
		{
            // An open calculation dialog takes priority, and after it an open selection dialog.
            // Only when neither is open is a new selection dialog created; this handler never
            // opens a calculation dialog directly.
            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("ArtikelKalkulationDlg"))
                {
                    child.Activate();
                    return;
                }
            }

            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("ArtikelSelectionDlg"))
                {
                    child.Activate();
                    return;
                }
            }

            (new ArtikelSelectionDlg
			{
				MdiParent = this
			}).Show();
		}

		private void IDC_AUFGABEN_Click(object sender, System.EventArgs e)
		{
            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("AufgabenDlg"))
                {
                    child.Activate();
                    return;
                }
            }

			(new AufgabenDlg
			{
				MdiParent = this
			}).Show();
		}

		private void IDC_CHEFUEBERSICHT_Click(object sender, System.EventArgs e)
		{
            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("ChefUebersichtDlg"))
                {
                    child.Activate();
                    return;
                }
            }

			(new ChefUebersichtDlg
			{
				MdiParent = this
			}).Show();
		}

		private void MainFrame_Load(object sender, System.EventArgs e)
		{
			// Every module button starts disabled and the switch re-enables only those belonging
			// to the current mode; the exit button is never touched.
			this.IDC_AUFGABEN.Enabled = false;
			this.IDC_SCHEMAS.Enabled = false;
            this.IDC_KALKULATION.Enabled = false;
            this.IDC_CHEFUEBERSICHT.Enabled = false;
            this.IDC_SERNBR.Enabled = false;

			switch (this.iAppMode)
			{
				case 0:
					// Mode 0 means no usable argument was given.
					Application.Exit();
					break;

				case 1:
                    this.IDC_AUFGABEN.Enabled = true;
					break;

				case 2:
                    this.IDC_CHEFUEBERSICHT.Enabled = true;
					break;

				case 3:
                    this.IDC_SCHEMAS.Enabled = true;
                    this.IDC_KALKULATION.Enabled = true;
                    // Mode 3 also opens the schema dialog at once; the handler never reads its
                    // sender or event arguments, so null is passed for both.
                    this.IDC_SCHEMAS_Click(null, null);
					break;

				case 4:
					this.IDC_SCHEMAS.Enabled = true;
                    this.IDC_KALKULATION.Enabled = true;
					break;

                case 5:
                    this.IDC_SERNBR.Enabled = true;
                    break;
			}

            MainTimer.Start();

            // Splitting on the characters of "{}" treats '{' and '}' as separate separators, so
            // each "{}" leaves an empty entry and the five values land on even indices. Example:
            // "Name{}Street{}Zip{}City{}Year" gives Name, "", Street, "", Zip, "", City, "", Year,
            // read at [0], [2], [4], [6], [8]. A brace inside any value would shift these indices.
            sInfo = Program.m_MandantInfo.Split("{}".ToCharArray());

            // Items[3] is toolStripStatusLabel2 and Items[4] is toolStripStatusLabel3, following
            // the AddRange order in InitializeComponent, where they come after
            // toolStripStatusLabel1, the progress bar and toolStripStatusLabel5. Reordering that
            // list changes which label gets the address line and which gets the year.
            this.statusStripMain.Items[3].Text = sInfo[0] + ", " + sInfo[2] + ", " + sInfo[4] + " " + sInfo[6];
            this.statusStripMain.Items[4].Text = sInfo[8];
		}

        private void MainTimer_Tick(object sender, System.EventArgs e)
        {
            // Fires every 1000 ms, as set in InitializeComponent; Items[5] is
            // toolStripStatusLabel4, the last item added to the status strip.
            this.statusStripMain.Items[5].Text = DateTime.Now.ToLongTimeString();
        }

        private void IDC_SERNBR_Click(object sender, EventArgs e)
        {
            foreach (var child in MdiChildren)
            {
                if (child.Name.Equals("SNDlg"))
                {
                    child.Activate();
                    return;
                }
            }

            (new SNDlg
            {
                MdiParent = this
            }).Show();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-generated layout. The item order set here for the toolbar and the status strip
		/// gives the indices that MainFrame_Load and MainTimer_Tick rely on. Texts and sizes come
		/// from the form's resource file through ApplyResources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.IDC_SCHEMAS = new System.Windows.Forms.ToolStripButton();
			this.IDC_KALKULATION = new System.Windows.Forms.ToolStripButton();
			this.IDC_AUFGABEN = new System.Windows.Forms.ToolStripButton();
			this.IDC_CHEFUEBERSICHT = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.IDCANCEL = new System.Windows.Forms.ToolStripButton();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTimer = new System.Windows.Forms.Timer(this.components);
            this.IDC_SERNBR = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IDC_SCHEMAS,
            this.IDC_KALKULATION,
            this.IDC_AUFGABEN,
            this.IDC_CHEFUEBERSICHT,
            this.IDC_SERNBR,
            this.toolStripSeparator1,
            this.IDCANCEL});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // IDC_SCHEMAS
            // 
            this.IDC_SCHEMAS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDC_SCHEMAS, "IDC_SCHEMAS");
            this.IDC_SCHEMAS.Name = "IDC_SCHEMAS";
            this.IDC_SCHEMAS.Click += new System.EventHandler(this.IDC_SCHEMAS_Click);
            // 
            // IDC_KALKULATION
            // 
            this.IDC_KALKULATION.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDC_KALKULATION, "IDC_KALKULATION");
            this.IDC_KALKULATION.Name = "IDC_KALKULATION";
            this.IDC_KALKULATION.Click += new System.EventHandler(this.IDC_KALKULATION_Click);
            // 
            // IDC_AUFGABEN
            // 
            this.IDC_AUFGABEN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDC_AUFGABEN, "IDC_AUFGABEN");
            this.IDC_AUFGABEN.Name = "IDC_AUFGABEN";
            this.IDC_AUFGABEN.Click += new System.EventHandler(this.IDC_AUFGABEN_Click);
            // 
            // IDC_CHEFUEBERSICHT
            // 
            this.IDC_CHEFUEBERSICHT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDC_CHEFUEBERSICHT, "IDC_CHEFUEBERSICHT");
            this.IDC_CHEFUEBERSICHT.Name = "IDC_CHEFUEBERSICHT";
            this.IDC_CHEFUEBERSICHT.Click += new System.EventHandler(this.IDC_CHEFUEBERSICHT_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // IDCANCEL
            // 
            this.IDCANCEL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDCANCEL, "IDCANCEL");
            this.IDCANCEL.Name = "IDCANCEL";
            this.IDCANCEL.Click += new System.EventHandler(this.IDCANCEL_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            resources.ApplyResources(this.statusStripMain, "statusStripMain");
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.ForeColor = System.Drawing.Color.DarkCyan;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            resources.ApplyResources(this.toolStripStatusLabel5, "toolStripStatusLabel5");
            this.toolStripStatusLabel5.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // MainTimer
            // 
            this.MainTimer.Enabled = true;
            this.MainTimer.Interval = 1000;
            this.MainTimer.Tick += new System.EventHandler(this.MainTimer_Tick);
            // 
            // IDC_SERNBR
            // 
            this.IDC_SERNBR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.IDC_SERNBR, "IDC_SERNBR");
            this.IDC_SERNBR.Name = "IDC_SERNBR";
            this.IDC_SERNBR.Click += new System.EventHandler(this.IDC_SERNBR_Click);
            // 
            // MainFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainFrame";
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
