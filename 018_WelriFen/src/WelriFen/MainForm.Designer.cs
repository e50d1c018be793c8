namespace WelriFen
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            this.btnZuweisen = new System.Windows.Forms.Button();
            this.btnBABGenerieren = new System.Windows.Forms.Button();
            this.m_Schema = new WelriFen.Schema();
            this.m_SchemaGrid = new WelriFen.Grid();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.m_SchemaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNeu
            // 
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.helpProvider.SetHelpKeyword(this.btnNeu, resources.GetString("btnNeu.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnNeu, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnNeu.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnNeu, resources.GetString("btnNeu.HelpString"));
            this.btnNeu.Name = "btnNeu";
            this.helpProvider.SetShowHelp(this.btnNeu, ((bool)(resources.GetObject("btnNeu.ShowHelp"))));
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.helpProvider.SetHelpKeyword(this.btnLoeschen, resources.GetString("btnLoeschen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnLoeschen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnLoeschen.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnLoeschen, resources.GetString("btnLoeschen.HelpString"));
            this.btnLoeschen.Name = "btnLoeschen";
            this.helpProvider.SetShowHelp(this.btnLoeschen, ((bool)(resources.GetObject("btnLoeschen.ShowHelp"))));
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnKopieren
            // 
            resources.ApplyResources(this.btnKopieren, "btnKopieren");
            this.helpProvider.SetHelpKeyword(this.btnKopieren, resources.GetString("btnKopieren.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnKopieren, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnKopieren.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnKopieren, resources.GetString("btnKopieren.HelpString"));
            this.btnKopieren.Name = "btnKopieren";
            this.helpProvider.SetShowHelp(this.btnKopieren, ((bool)(resources.GetObject("btnKopieren.ShowHelp"))));
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // btnZuweisen
            // 
            resources.ApplyResources(this.btnZuweisen, "btnZuweisen");
            this.helpProvider.SetHelpKeyword(this.btnZuweisen, resources.GetString("btnZuweisen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnZuweisen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnZuweisen.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnZuweisen, resources.GetString("btnZuweisen.HelpString"));
            this.btnZuweisen.Name = "btnZuweisen";
            this.helpProvider.SetShowHelp(this.btnZuweisen, ((bool)(resources.GetObject("btnZuweisen.ShowHelp"))));
            this.btnZuweisen.UseVisualStyleBackColor = true;
            this.btnZuweisen.Click += new System.EventHandler(this.btnZuweisen_Click);
            // 
            // btnBABGenerieren
            // 
            resources.ApplyResources(this.btnBABGenerieren, "btnBABGenerieren");
            this.helpProvider.SetHelpKeyword(this.btnBABGenerieren, resources.GetString("btnBABGenerieren.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnBABGenerieren, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnBABGenerieren.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnBABGenerieren, resources.GetString("btnBABGenerieren.HelpString"));
            this.btnBABGenerieren.Name = "btnBABGenerieren";
            this.helpProvider.SetShowHelp(this.btnBABGenerieren, ((bool)(resources.GetObject("btnBABGenerieren.ShowHelp"))));
            this.btnBABGenerieren.UseVisualStyleBackColor = true;
            this.btnBABGenerieren.Click += new System.EventHandler(this.btnBABGenerieren_Click);
            // 
            // m_Schema
            // 
            resources.ApplyResources(this.m_Schema, "m_Schema");
            this.helpProvider.SetHelpKeyword(this.m_Schema, resources.GetString("m_Schema.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_Schema, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_Schema.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_Schema, resources.GetString("m_Schema.HelpString"));
            this.m_Schema.Name = "m_Schema";
            this.helpProvider.SetShowHelp(this.m_Schema, ((bool)(resources.GetObject("m_Schema.ShowHelp"))));
            this.m_Schema.VerteilungsSchema = null;
            // 
            // m_SchemaGrid
            // 
            resources.ApplyResources(this.m_SchemaGrid, "m_SchemaGrid");
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_SchemaGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.m_SchemaGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_SchemaGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.m_SchemaGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.m_SchemaGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_SchemaGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.m_SchemaGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.helpProvider.SetHelpKeyword(this.m_SchemaGrid, resources.GetString("m_SchemaGrid.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.m_SchemaGrid, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("m_SchemaGrid.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.m_SchemaGrid, resources.GetString("m_SchemaGrid.HelpString"));
            this.m_SchemaGrid.Name = "m_SchemaGrid";
            this.helpProvider.SetShowHelp(this.m_SchemaGrid, ((bool)(resources.GetObject("m_SchemaGrid.ShowHelp"))));
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBABGenerieren);
            this.Controls.Add(this.btnZuweisen);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.m_Schema);
            this.Controls.Add(this.m_SchemaGrid);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "MainForm";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.m_SchemaGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Grid m_SchemaGrid;
        private Schema m_Schema;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Button btnZuweisen;
        private System.Windows.Forms.Button btnBABGenerieren;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
