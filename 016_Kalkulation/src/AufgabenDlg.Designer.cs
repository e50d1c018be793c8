namespace Kalkulation
{
    partial class AufgabenDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AufgabenDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_CAnsicht = new System.Windows.Forms.Button();
            this.m_CAktualisieren = new System.Windows.Forms.Button();
            this.numEdit_WertAbonnemente = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_WertAusgangsrechnungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_WertEingangsrechnungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_WertAuftraege = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlAbonnemente = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlEingangsrechnungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlAusgangsrechnungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlAuftraege = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlBestellungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_WertBestellungen = new TorroVel.Tools.UI.NumEdit();
            this.numEdit_AnzahlBestellartikel = new TorroVel.Tools.UI.NumEdit();
            this.m_CSpeichern = new System.Windows.Forms.Button();
            this.m_CDrucken = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_Abonnemente = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Eingangsrechnungen = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Ausgangsrechnungen = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Auftraege = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Bestellungen = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_Abonnemente = new System.Windows.Forms.CheckBox();
            this.checkBox_Eingangsrechnungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Ausgangsrechnungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Auftraege = new System.Windows.Forms.CheckBox();
            this.checkBox_Bestellungen = new System.Windows.Forms.CheckBox();
            this.checkBox_Bestellartikel = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_CSchliessen = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.m_CButton_Bestellartikel = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Bestellungen = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Auftraege = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Eingangsrechnungen = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Ausgangsrechnungen = new System.Windows.Forms.ToolStripButton();
            this.m_CButton_Abonnemente = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Bestellartikel = new System.Windows.Forms.TabPage();
            this.m_CGrid_Bestellartikel = new TorroVel.Tools.UI.IGDataGrid();
            this.tabPage_Bestellungen = new System.Windows.Forms.TabPage();
            this.m_CGrid_Bestellungen = new TorroVel.Tools.UI.IGDataGrid();
            this.tabPage_Auftraege = new System.Windows.Forms.TabPage();
            this.m_CGrid_Auftraege = new TorroVel.Tools.UI.IGDataGrid();
            this.tabPage_Eingangsrechnungen = new System.Windows.Forms.TabPage();
            this.m_CGrid_Eingangsrechnungen = new TorroVel.Tools.UI.IGDataGrid();
            this.tabPage_Ausgangsrechnungen = new System.Windows.Forms.TabPage();
            this.m_CGrid_Ausgangsrechnungen = new TorroVel.Tools.UI.IGDataGrid();
            this.tabPage_Abonnemente = new System.Windows.Forms.TabPage();
            this.m_CGrid_Abonnemente = new TorroVel.Tools.UI.IGDataGrid();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Abonnemente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Eingangsrechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ausgangsrechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Bestellungen)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Bestellartikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Bestellartikel)).BeginInit();
            this.tabPage_Bestellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Bestellungen)).BeginInit();
            this.tabPage_Auftraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Auftraege)).BeginInit();
            this.tabPage_Eingangsrechnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Eingangsrechnungen)).BeginInit();
            this.tabPage_Ausgangsrechnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Ausgangsrechnungen)).BeginInit();
            this.tabPage_Abonnemente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Abonnemente)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProvider.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.m_CAnsicht);
            this.groupBox1.Controls.Add(this.m_CAktualisieren);
            this.groupBox1.Controls.Add(this.numEdit_WertAbonnemente);
            this.groupBox1.Controls.Add(this.numEdit_WertAusgangsrechnungen);
            this.groupBox1.Controls.Add(this.numEdit_WertEingangsrechnungen);
            this.groupBox1.Controls.Add(this.numEdit_WertAuftraege);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlAbonnemente);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlEingangsrechnungen);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlAusgangsrechnungen);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlAuftraege);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlBestellungen);
            this.groupBox1.Controls.Add(this.numEdit_WertBestellungen);
            this.groupBox1.Controls.Add(this.numEdit_AnzahlBestellartikel);
            this.groupBox1.Controls.Add(this.m_CSpeichern);
            this.groupBox1.Controls.Add(this.m_CDrucken);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.numericUpDown_Abonnemente);
            this.groupBox1.Controls.Add(this.numericUpDown_Eingangsrechnungen);
            this.groupBox1.Controls.Add(this.numericUpDown_Ausgangsrechnungen);
            this.groupBox1.Controls.Add(this.numericUpDown_Auftraege);
            this.groupBox1.Controls.Add(this.numericUpDown_Bestellungen);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.checkBox_Abonnemente);
            this.groupBox1.Controls.Add(this.checkBox_Eingangsrechnungen);
            this.groupBox1.Controls.Add(this.checkBox_Ausgangsrechnungen);
            this.groupBox1.Controls.Add(this.checkBox_Auftraege);
            this.groupBox1.Controls.Add(this.checkBox_Bestellungen);
            this.groupBox1.Controls.Add(this.checkBox_Bestellartikel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_CSchliessen);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // m_CAnsicht
            // 
            resources.ApplyResources(this.m_CAnsicht, "m_CAnsicht");
            this.m_CAnsicht.Name = "m_CAnsicht";
            this.helpProvider.SetShowHelp(this.m_CAnsicht, ((bool)(resources.GetObject("m_CAnsicht.ShowHelp"))));
            this.m_CAnsicht.Tag = "False";
            this.m_CAnsicht.UseVisualStyleBackColor = true;
            this.m_CAnsicht.Click += new System.EventHandler(this.m_CAnsicht_Click);
            // 
            // m_CAktualisieren
            // 
            resources.ApplyResources(this.m_CAktualisieren, "m_CAktualisieren");
            this.m_CAktualisieren.Name = "m_CAktualisieren";
            this.helpProvider.SetShowHelp(this.m_CAktualisieren, ((bool)(resources.GetObject("m_CAktualisieren.ShowHelp"))));
            this.m_CAktualisieren.UseVisualStyleBackColor = true;
            this.m_CAktualisieren.Click += new System.EventHandler(this.m_CAktualisieren_Click);
            // 
            // numEdit_WertAbonnemente
            // 
            this.numEdit_WertAbonnemente.Decimals = 2;
            resources.ApplyResources(this.numEdit_WertAbonnemente, "numEdit_WertAbonnemente");
            this.numEdit_WertAbonnemente.Name = "numEdit_WertAbonnemente";
            this.helpProvider.SetShowHelp(this.numEdit_WertAbonnemente, ((bool)(resources.GetObject("numEdit_WertAbonnemente.ShowHelp"))));
            // 
            // numEdit_WertAusgangsrechnungen
            // 
            this.numEdit_WertAusgangsrechnungen.Decimals = 2;
            resources.ApplyResources(this.numEdit_WertAusgangsrechnungen, "numEdit_WertAusgangsrechnungen");
            this.numEdit_WertAusgangsrechnungen.Name = "numEdit_WertAusgangsrechnungen";
            this.helpProvider.SetShowHelp(this.numEdit_WertAusgangsrechnungen, ((bool)(resources.GetObject("numEdit_WertAusgangsrechnungen.ShowHelp"))));
            // 
            // numEdit_WertEingangsrechnungen
            // 
            this.numEdit_WertEingangsrechnungen.Decimals = 2;
            resources.ApplyResources(this.numEdit_WertEingangsrechnungen, "numEdit_WertEingangsrechnungen");
            this.numEdit_WertEingangsrechnungen.Name = "numEdit_WertEingangsrechnungen";
            this.helpProvider.SetShowHelp(this.numEdit_WertEingangsrechnungen, ((bool)(resources.GetObject("numEdit_WertEingangsrechnungen.ShowHelp"))));
            // 
            // numEdit_WertAuftraege
            // 
            this.numEdit_WertAuftraege.Decimals = 2;
            resources.ApplyResources(this.numEdit_WertAuftraege, "numEdit_WertAuftraege");
            this.numEdit_WertAuftraege.Name = "numEdit_WertAuftraege";
            this.helpProvider.SetShowHelp(this.numEdit_WertAuftraege, ((bool)(resources.GetObject("numEdit_WertAuftraege.ShowHelp"))));
            // 
            // numEdit_AnzahlAbonnemente
            // 
            resources.ApplyResources(this.numEdit_AnzahlAbonnemente, "numEdit_AnzahlAbonnemente");
            this.numEdit_AnzahlAbonnemente.Name = "numEdit_AnzahlAbonnemente";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlAbonnemente, ((bool)(resources.GetObject("numEdit_AnzahlAbonnemente.ShowHelp"))));
            // 
            // numEdit_AnzahlEingangsrechnungen
            // 
            resources.ApplyResources(this.numEdit_AnzahlEingangsrechnungen, "numEdit_AnzahlEingangsrechnungen");
            this.numEdit_AnzahlEingangsrechnungen.Name = "numEdit_AnzahlEingangsrechnungen";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlEingangsrechnungen, ((bool)(resources.GetObject("numEdit_AnzahlEingangsrechnungen.ShowHelp"))));
            // 
            // numEdit_AnzahlAusgangsrechnungen
            // 
            resources.ApplyResources(this.numEdit_AnzahlAusgangsrechnungen, "numEdit_AnzahlAusgangsrechnungen");
            this.numEdit_AnzahlAusgangsrechnungen.Name = "numEdit_AnzahlAusgangsrechnungen";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlAusgangsrechnungen, ((bool)(resources.GetObject("numEdit_AnzahlAusgangsrechnungen.ShowHelp"))));
            // 
            // numEdit_AnzahlAuftraege
            // 
            resources.ApplyResources(this.numEdit_AnzahlAuftraege, "numEdit_AnzahlAuftraege");
            this.numEdit_AnzahlAuftraege.Name = "numEdit_AnzahlAuftraege";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlAuftraege, ((bool)(resources.GetObject("numEdit_AnzahlAuftraege.ShowHelp"))));
            // 
            // numEdit_AnzahlBestellungen
            // 
            resources.ApplyResources(this.numEdit_AnzahlBestellungen, "numEdit_AnzahlBestellungen");
            this.numEdit_AnzahlBestellungen.Name = "numEdit_AnzahlBestellungen";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlBestellungen, ((bool)(resources.GetObject("numEdit_AnzahlBestellungen.ShowHelp"))));
            // 
            // numEdit_WertBestellungen
            // 
            this.numEdit_WertBestellungen.Decimals = 2;
            resources.ApplyResources(this.numEdit_WertBestellungen, "numEdit_WertBestellungen");
            this.numEdit_WertBestellungen.Name = "numEdit_WertBestellungen";
            this.helpProvider.SetShowHelp(this.numEdit_WertBestellungen, ((bool)(resources.GetObject("numEdit_WertBestellungen.ShowHelp"))));
            // 
            // numEdit_AnzahlBestellartikel
            // 
            resources.ApplyResources(this.numEdit_AnzahlBestellartikel, "numEdit_AnzahlBestellartikel");
            this.numEdit_AnzahlBestellartikel.Name = "numEdit_AnzahlBestellartikel";
            this.helpProvider.SetShowHelp(this.numEdit_AnzahlBestellartikel, ((bool)(resources.GetObject("numEdit_AnzahlBestellartikel.ShowHelp"))));
            // 
            // m_CSpeichern
            // 
            resources.ApplyResources(this.m_CSpeichern, "m_CSpeichern");
            this.m_CSpeichern.Name = "m_CSpeichern";
            this.helpProvider.SetShowHelp(this.m_CSpeichern, ((bool)(resources.GetObject("m_CSpeichern.ShowHelp"))));
            this.m_CSpeichern.UseVisualStyleBackColor = true;
            this.m_CSpeichern.Click += new System.EventHandler(this.m_CSpeichern_Click);
            // 
            // m_CDrucken
            // 
            resources.ApplyResources(this.m_CDrucken, "m_CDrucken");
            this.m_CDrucken.Name = "m_CDrucken";
            this.helpProvider.SetShowHelp(this.m_CDrucken, ((bool)(resources.GetObject("m_CDrucken.ShowHelp"))));
            this.m_CDrucken.UseVisualStyleBackColor = true;
            this.m_CDrucken.Click += new System.EventHandler(this.m_CDrucken_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // numericUpDown_Abonnemente
            // 
            resources.ApplyResources(this.numericUpDown_Abonnemente, "numericUpDown_Abonnemente");
            this.numericUpDown_Abonnemente.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Abonnemente.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Abonnemente.Name = "numericUpDown_Abonnemente";
            this.helpProvider.SetShowHelp(this.numericUpDown_Abonnemente, ((bool)(resources.GetObject("numericUpDown_Abonnemente.ShowHelp"))));
            this.numericUpDown_Abonnemente.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_Abonnemente.ValueChanged += new System.EventHandler(this.numericUpDown_Abonnemente_ValueChanged);
            // 
            // numericUpDown_Eingangsrechnungen
            // 
            resources.ApplyResources(this.numericUpDown_Eingangsrechnungen, "numericUpDown_Eingangsrechnungen");
            this.numericUpDown_Eingangsrechnungen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Eingangsrechnungen.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Eingangsrechnungen.Name = "numericUpDown_Eingangsrechnungen";
            this.helpProvider.SetShowHelp(this.numericUpDown_Eingangsrechnungen, ((bool)(resources.GetObject("numericUpDown_Eingangsrechnungen.ShowHelp"))));
            this.numericUpDown_Eingangsrechnungen.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_Eingangsrechnungen.ValueChanged += new System.EventHandler(this.numericUpDown_Eingangsrechnungen_ValueChanged);
            // 
            // numericUpDown_Ausgangsrechnungen
            // 
            resources.ApplyResources(this.numericUpDown_Ausgangsrechnungen, "numericUpDown_Ausgangsrechnungen");
            this.numericUpDown_Ausgangsrechnungen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Ausgangsrechnungen.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Ausgangsrechnungen.Name = "numericUpDown_Ausgangsrechnungen";
            this.helpProvider.SetShowHelp(this.numericUpDown_Ausgangsrechnungen, ((bool)(resources.GetObject("numericUpDown_Ausgangsrechnungen.ShowHelp"))));
            this.numericUpDown_Ausgangsrechnungen.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_Ausgangsrechnungen.ValueChanged += new System.EventHandler(this.numericUpDown_Ausgangsrechnungen_ValueChanged);
            // 
            // numericUpDown_Auftraege
            // 
            resources.ApplyResources(this.numericUpDown_Auftraege, "numericUpDown_Auftraege");
            this.numericUpDown_Auftraege.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Auftraege.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Auftraege.Name = "numericUpDown_Auftraege";
            this.helpProvider.SetShowHelp(this.numericUpDown_Auftraege, ((bool)(resources.GetObject("numericUpDown_Auftraege.ShowHelp"))));
            this.numericUpDown_Auftraege.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_Auftraege.ValueChanged += new System.EventHandler(this.numericUpDown_Auftraege_ValueChanged);
            // 
            // numericUpDown_Bestellungen
            // 
            resources.ApplyResources(this.numericUpDown_Bestellungen, "numericUpDown_Bestellungen");
            this.numericUpDown_Bestellungen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Bestellungen.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Bestellungen.Name = "numericUpDown_Bestellungen";
            this.helpProvider.SetShowHelp(this.numericUpDown_Bestellungen, ((bool)(resources.GetObject("numericUpDown_Bestellungen.ShowHelp"))));
            this.numericUpDown_Bestellungen.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_Bestellungen.ValueChanged += new System.EventHandler(this.numericUpDown_Bestellungen_ValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.helpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // checkBox_Abonnemente
            // 
            resources.ApplyResources(this.checkBox_Abonnemente, "checkBox_Abonnemente");
            this.checkBox_Abonnemente.Checked = true;
            this.checkBox_Abonnemente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Abonnemente.Name = "checkBox_Abonnemente";
            this.helpProvider.SetShowHelp(this.checkBox_Abonnemente, ((bool)(resources.GetObject("checkBox_Abonnemente.ShowHelp"))));
            this.checkBox_Abonnemente.UseVisualStyleBackColor = true;
            this.checkBox_Abonnemente.CheckedChanged += new System.EventHandler(this.checkBox_Abonnemente_CheckedChanged);
            // 
            // checkBox_Eingangsrechnungen
            // 
            resources.ApplyResources(this.checkBox_Eingangsrechnungen, "checkBox_Eingangsrechnungen");
            this.checkBox_Eingangsrechnungen.Checked = true;
            this.checkBox_Eingangsrechnungen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Eingangsrechnungen.Name = "checkBox_Eingangsrechnungen";
            this.helpProvider.SetShowHelp(this.checkBox_Eingangsrechnungen, ((bool)(resources.GetObject("checkBox_Eingangsrechnungen.ShowHelp"))));
            this.checkBox_Eingangsrechnungen.UseVisualStyleBackColor = true;
            this.checkBox_Eingangsrechnungen.CheckedChanged += new System.EventHandler(this.checkBox_Eingangsrechnungen_CheckedChanged);
            // 
            // checkBox_Ausgangsrechnungen
            // 
            resources.ApplyResources(this.checkBox_Ausgangsrechnungen, "checkBox_Ausgangsrechnungen");
            this.checkBox_Ausgangsrechnungen.Checked = true;
            this.checkBox_Ausgangsrechnungen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Ausgangsrechnungen.Name = "checkBox_Ausgangsrechnungen";
            this.helpProvider.SetShowHelp(this.checkBox_Ausgangsrechnungen, ((bool)(resources.GetObject("checkBox_Ausgangsrechnungen.ShowHelp"))));
            this.checkBox_Ausgangsrechnungen.UseVisualStyleBackColor = true;
            this.checkBox_Ausgangsrechnungen.CheckedChanged += new System.EventHandler(this.checkBox_Ausgangsrechnungen_CheckedChanged);
            // 
            // checkBox_Auftraege
            // 
            resources.ApplyResources(this.checkBox_Auftraege, "checkBox_Auftraege");
            this.checkBox_Auftraege.Checked = true;
            this.checkBox_Auftraege.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Auftraege.Name = "checkBox_Auftraege";
            this.helpProvider.SetShowHelp(this.checkBox_Auftraege, ((bool)(resources.GetObject("checkBox_Auftraege.ShowHelp"))));
            this.checkBox_Auftraege.UseVisualStyleBackColor = true;
            this.checkBox_Auftraege.CheckedChanged += new System.EventHandler(this.checkBox_Auftraege_CheckedChanged);
            // 
            // checkBox_Bestellungen
            // 
            resources.ApplyResources(this.checkBox_Bestellungen, "checkBox_Bestellungen");
            this.checkBox_Bestellungen.Checked = true;
            this.checkBox_Bestellungen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Bestellungen.Name = "checkBox_Bestellungen";
            this.helpProvider.SetShowHelp(this.checkBox_Bestellungen, ((bool)(resources.GetObject("checkBox_Bestellungen.ShowHelp"))));
            this.checkBox_Bestellungen.UseVisualStyleBackColor = true;
            this.checkBox_Bestellungen.CheckedChanged += new System.EventHandler(this.checkBox_Bestellungen_CheckedChanged);
            // 
            // checkBox_Bestellartikel
            // 
            resources.ApplyResources(this.checkBox_Bestellartikel, "checkBox_Bestellartikel");
            this.checkBox_Bestellartikel.Checked = true;
            this.checkBox_Bestellartikel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Bestellartikel.Name = "checkBox_Bestellartikel";
            this.helpProvider.SetShowHelp(this.checkBox_Bestellartikel, ((bool)(resources.GetObject("checkBox_Bestellartikel.ShowHelp"))));
            this.checkBox_Bestellartikel.UseVisualStyleBackColor = true;
            this.checkBox_Bestellartikel.CheckedChanged += new System.EventHandler(this.checkBox_Bestellartikel_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // m_CSchliessen
            // 
            resources.ApplyResources(this.m_CSchliessen, "m_CSchliessen");
            this.m_CSchliessen.Name = "m_CSchliessen";
            this.helpProvider.SetShowHelp(this.m_CSchliessen, ((bool)(resources.GetObject("m_CSchliessen.ShowHelp"))));
            this.m_CSchliessen.UseVisualStyleBackColor = true;
            this.m_CSchliessen.Click += new System.EventHandler(this.m_CSchliessen_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_CButton_Bestellartikel,
            this.m_CButton_Bestellungen,
            this.m_CButton_Auftraege,
            this.m_CButton_Eingangsrechnungen,
            this.m_CButton_Ausgangsrechnungen,
            this.m_CButton_Abonnemente});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.helpProvider.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // m_CButton_Bestellartikel
            // 
            resources.ApplyResources(this.m_CButton_Bestellartikel, "m_CButton_Bestellartikel");
            this.m_CButton_Bestellartikel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Bestellartikel.Name = "m_CButton_Bestellartikel";
            // 
            // m_CButton_Bestellungen
            // 
            resources.ApplyResources(this.m_CButton_Bestellungen, "m_CButton_Bestellungen");
            this.m_CButton_Bestellungen.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Bestellungen.Name = "m_CButton_Bestellungen";
            // 
            // m_CButton_Auftraege
            // 
            resources.ApplyResources(this.m_CButton_Auftraege, "m_CButton_Auftraege");
            this.m_CButton_Auftraege.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Auftraege.Name = "m_CButton_Auftraege";
            // 
            // m_CButton_Eingangsrechnungen
            // 
            resources.ApplyResources(this.m_CButton_Eingangsrechnungen, "m_CButton_Eingangsrechnungen");
            this.m_CButton_Eingangsrechnungen.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Eingangsrechnungen.Name = "m_CButton_Eingangsrechnungen";
            // 
            // m_CButton_Ausgangsrechnungen
            // 
            resources.ApplyResources(this.m_CButton_Ausgangsrechnungen, "m_CButton_Ausgangsrechnungen");
            this.m_CButton_Ausgangsrechnungen.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Ausgangsrechnungen.Name = "m_CButton_Ausgangsrechnungen";
            // 
            // m_CButton_Abonnemente
            // 
            resources.ApplyResources(this.m_CButton_Abonnemente, "m_CButton_Abonnemente");
            this.m_CButton_Abonnemente.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.m_CButton_Abonnemente.Name = "m_CButton_Abonnemente";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Bestellartikel);
            this.tabControl1.Controls.Add(this.tabPage_Bestellungen);
            this.tabControl1.Controls.Add(this.tabPage_Auftraege);
            this.tabControl1.Controls.Add(this.tabPage_Eingangsrechnungen);
            this.tabControl1.Controls.Add(this.tabPage_Ausgangsrechnungen);
            this.tabControl1.Controls.Add(this.tabPage_Abonnemente);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_Bestellartikel
            // 
            this.tabPage_Bestellartikel.Controls.Add(this.m_CGrid_Bestellartikel);
            resources.ApplyResources(this.tabPage_Bestellartikel, "tabPage_Bestellartikel");
            this.tabPage_Bestellartikel.Name = "tabPage_Bestellartikel";
            this.helpProvider.SetShowHelp(this.tabPage_Bestellartikel, ((bool)(resources.GetObject("tabPage_Bestellartikel.ShowHelp"))));
            this.tabPage_Bestellartikel.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Bestellartikel
            // 
            this.m_CGrid_Bestellartikel.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.m_CGrid_Bestellartikel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Bestellartikel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellartikel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Bestellartikel.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Bestellartikel.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Bestellartikel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellartikel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Bestellartikel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_CGrid_Bestellartikel.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            resources.ApplyResources(this.m_CGrid_Bestellartikel, "m_CGrid_Bestellartikel");
            this.m_CGrid_Bestellartikel.Name = "m_CGrid_Bestellartikel";
            this.helpProvider.SetShowHelp(this.m_CGrid_Bestellartikel, ((bool)(resources.GetObject("m_CGrid_Bestellartikel.ShowHelp"))));
            // 
            // tabPage_Bestellungen
            // 
            this.tabPage_Bestellungen.Controls.Add(this.m_CGrid_Bestellungen);
            resources.ApplyResources(this.tabPage_Bestellungen, "tabPage_Bestellungen");
            this.tabPage_Bestellungen.Name = "tabPage_Bestellungen";
            this.helpProvider.SetShowHelp(this.tabPage_Bestellungen, ((bool)(resources.GetObject("tabPage_Bestellungen.ShowHelp"))));
            this.tabPage_Bestellungen.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Bestellungen
            // 
            this.m_CGrid_Bestellungen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Bestellungen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellungen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Bestellungen.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Bestellungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Bestellungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Bestellungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Bestellungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.m_CGrid_Bestellungen, "m_CGrid_Bestellungen");
            this.m_CGrid_Bestellungen.Name = "m_CGrid_Bestellungen";
            this.helpProvider.SetShowHelp(this.m_CGrid_Bestellungen, ((bool)(resources.GetObject("m_CGrid_Bestellungen.ShowHelp"))));
            // 
            // tabPage_Auftraege
            // 
            this.tabPage_Auftraege.Controls.Add(this.m_CGrid_Auftraege);
            resources.ApplyResources(this.tabPage_Auftraege, "tabPage_Auftraege");
            this.tabPage_Auftraege.Name = "tabPage_Auftraege";
            this.helpProvider.SetShowHelp(this.tabPage_Auftraege, ((bool)(resources.GetObject("tabPage_Auftraege.ShowHelp"))));
            this.tabPage_Auftraege.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Auftraege
            // 
            this.m_CGrid_Auftraege.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Auftraege.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Auftraege.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Auftraege.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Auftraege.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Auftraege.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Auftraege.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Auftraege.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Auftraege.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Auftraege.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Auftraege.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Auftraege.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Auftraege.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Auftraege.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Auftraege.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.m_CGrid_Auftraege, "m_CGrid_Auftraege");
            this.m_CGrid_Auftraege.Name = "m_CGrid_Auftraege";
            this.helpProvider.SetShowHelp(this.m_CGrid_Auftraege, ((bool)(resources.GetObject("m_CGrid_Auftraege.ShowHelp"))));
            // 
            // tabPage_Eingangsrechnungen
            // 
            this.tabPage_Eingangsrechnungen.Controls.Add(this.m_CGrid_Eingangsrechnungen);
            resources.ApplyResources(this.tabPage_Eingangsrechnungen, "tabPage_Eingangsrechnungen");
            this.tabPage_Eingangsrechnungen.Name = "tabPage_Eingangsrechnungen";
            this.helpProvider.SetShowHelp(this.tabPage_Eingangsrechnungen, ((bool)(resources.GetObject("tabPage_Eingangsrechnungen.ShowHelp"))));
            this.tabPage_Eingangsrechnungen.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Eingangsrechnungen
            // 
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Eingangsrechnungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.m_CGrid_Eingangsrechnungen, "m_CGrid_Eingangsrechnungen");
            this.m_CGrid_Eingangsrechnungen.Name = "m_CGrid_Eingangsrechnungen";
            this.helpProvider.SetShowHelp(this.m_CGrid_Eingangsrechnungen, ((bool)(resources.GetObject("m_CGrid_Eingangsrechnungen.ShowHelp"))));
            // 
            // tabPage_Ausgangsrechnungen
            // 
            this.tabPage_Ausgangsrechnungen.Controls.Add(this.m_CGrid_Ausgangsrechnungen);
            resources.ApplyResources(this.tabPage_Ausgangsrechnungen, "tabPage_Ausgangsrechnungen");
            this.tabPage_Ausgangsrechnungen.Name = "tabPage_Ausgangsrechnungen";
            this.helpProvider.SetShowHelp(this.tabPage_Ausgangsrechnungen, ((bool)(resources.GetObject("tabPage_Ausgangsrechnungen.ShowHelp"))));
            this.tabPage_Ausgangsrechnungen.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Ausgangsrechnungen
            // 
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Ausgangsrechnungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.m_CGrid_Ausgangsrechnungen, "m_CGrid_Ausgangsrechnungen");
            this.m_CGrid_Ausgangsrechnungen.Name = "m_CGrid_Ausgangsrechnungen";
            this.helpProvider.SetShowHelp(this.m_CGrid_Ausgangsrechnungen, ((bool)(resources.GetObject("m_CGrid_Ausgangsrechnungen.ShowHelp"))));
            // 
            // tabPage_Abonnemente
            // 
            this.tabPage_Abonnemente.Controls.Add(this.m_CGrid_Abonnemente);
            resources.ApplyResources(this.tabPage_Abonnemente, "tabPage_Abonnemente");
            this.tabPage_Abonnemente.Name = "tabPage_Abonnemente";
            this.helpProvider.SetShowHelp(this.tabPage_Abonnemente, ((bool)(resources.GetObject("tabPage_Abonnemente.ShowHelp"))));
            this.tabPage_Abonnemente.UseVisualStyleBackColor = true;
            // 
            // m_CGrid_Abonnemente
            // 
            this.m_CGrid_Abonnemente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.m_CGrid_Abonnemente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Abonnemente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Abonnemente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_CGrid_Abonnemente.DisplayLayout.MaxColScrollRegions = 1;
            this.m_CGrid_Abonnemente.DisplayLayout.MaxRowScrollRegions = 1;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.CellPadding = 0;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.m_CGrid_Abonnemente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.m_CGrid_Abonnemente.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_CGrid_Abonnemente.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_CGrid_Abonnemente.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.m_CGrid_Abonnemente, "m_CGrid_Abonnemente");
            this.m_CGrid_Abonnemente.Name = "m_CGrid_Abonnemente";
            this.helpProvider.SetShowHelp(this.m_CGrid_Abonnemente, ((bool)(resources.GetObject("m_CGrid_Abonnemente.ShowHelp"))));
            // 
            // BottomToolStripPanel
            // 
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpProvider.SetShowHelp(this.BottomToolStripPanel, ((bool)(resources.GetObject("BottomToolStripPanel.ShowHelp"))));
            // 
            // TopToolStripPanel
            // 
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpProvider.SetShowHelp(this.TopToolStripPanel, ((bool)(resources.GetObject("TopToolStripPanel.ShowHelp"))));
            // 
            // RightToolStripPanel
            // 
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpProvider.SetShowHelp(this.RightToolStripPanel, ((bool)(resources.GetObject("RightToolStripPanel.ShowHelp"))));
            // 
            // LeftToolStripPanel
            // 
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.helpProvider.SetShowHelp(this.LeftToolStripPanel, ((bool)(resources.GetObject("LeftToolStripPanel.ShowHelp"))));
            // 
            // ContentPanel
            // 
            this.helpProvider.SetShowHelp(this.ContentPanel, ((bool)(resources.GetObject("ContentPanel.ShowHelp"))));
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.BeginExport += new Infragistics.Win.UltraWinGrid.ExcelExport.BeginExportEventHandler(this.ultraGridExcelExporter1_BeginExport);
            // 
            // ultraGridDocumentExporter1
            // 
            this.ultraGridDocumentExporter1.AutoSize = Infragistics.Win.UltraWinGrid.DocumentExport.AutoSize.Both;
            this.ultraGridDocumentExporter1.BeginExport += new System.EventHandler<Infragistics.Win.UltraWinGrid.DocumentExport.BeginExportEventArgs>(this.ultraGridDocumentExporter1_BeginExport);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.helpProvider.SetShowHelp(this.ultraPrintPreviewDialog1, ((bool)(resources.GetObject("ultraPrintPreviewDialog1.ShowHelp"))));
            this.ultraPrintPreviewDialog1.Load += new System.EventHandler(this.ultraPrintPreviewDialog1_Load);
            // 
            // ultraPrintDocument1
            // 
            this.ultraPrintDocument1.SettingsKey = "";
            this.ultraPrintDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraPrintDocument1_EndPrint);
            this.ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // AufgabenDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "AufgabenDlg";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AufgabenDlg_FormClosed);
            this.Load += new System.EventHandler(this.AufgabenDlg_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Abonnemente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Eingangsrechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ausgangsrechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Bestellungen)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Bestellartikel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Bestellartikel)).EndInit();
            this.tabPage_Bestellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Bestellungen)).EndInit();
            this.tabPage_Auftraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Auftraege)).EndInit();
            this.tabPage_Eingangsrechnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Eingangsrechnungen)).EndInit();
            this.tabPage_Ausgangsrechnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Ausgangsrechnungen)).EndInit();
            this.tabPage_Abonnemente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid_Abonnemente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button m_CSchliessen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_Abonnemente;
        private System.Windows.Forms.CheckBox checkBox_Eingangsrechnungen;
        private System.Windows.Forms.CheckBox checkBox_Ausgangsrechnungen;
        private System.Windows.Forms.CheckBox checkBox_Auftraege;
        private System.Windows.Forms.CheckBox checkBox_Bestellungen;
        private System.Windows.Forms.CheckBox checkBox_Bestellartikel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_Bestellungen;
        private System.Windows.Forms.NumericUpDown numericUpDown_Abonnemente;
        private System.Windows.Forms.NumericUpDown numericUpDown_Eingangsrechnungen;
        private System.Windows.Forms.NumericUpDown numericUpDown_Ausgangsrechnungen;
        private System.Windows.Forms.NumericUpDown numericUpDown_Auftraege;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Bestellungen;
        private System.Windows.Forms.TabPage tabPage_Auftraege;
        private System.Windows.Forms.TabPage tabPage_Ausgangsrechnungen;
        private System.Windows.Forms.TabPage tabPage_Eingangsrechnungen;
        private System.Windows.Forms.TabPage tabPage_Abonnemente;
        private System.Windows.Forms.TabPage tabPage_Bestellartikel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton m_CButton_Bestellartikel;
        private System.Windows.Forms.ToolStripButton m_CButton_Bestellungen;
        private System.Windows.Forms.ToolStripButton m_CButton_Auftraege;
        private System.Windows.Forms.ToolStripButton m_CButton_Ausgangsrechnungen;
        private System.Windows.Forms.ToolStripButton m_CButton_Eingangsrechnungen;
        private System.Windows.Forms.ToolStripButton m_CButton_Abonnemente;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Bestellungen;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Auftraege;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Eingangsrechnungen;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Abonnemente;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Ausgangsrechnungen;
        private System.Windows.Forms.Button m_CDrucken;
        private System.Windows.Forms.Button m_CSpeichern;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        private TorroVel.Tools.UI.IGDataGrid m_CGrid_Bestellartikel;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlBestellartikel;
        private TorroVel.Tools.UI.NumEdit numEdit_WertBestellungen;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlAbonnemente;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlEingangsrechnungen;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlAusgangsrechnungen;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlAuftraege;
        private TorroVel.Tools.UI.NumEdit numEdit_AnzahlBestellungen;
        private TorroVel.Tools.UI.NumEdit numEdit_WertAbonnemente;
        private TorroVel.Tools.UI.NumEdit numEdit_WertAusgangsrechnungen;
        private TorroVel.Tools.UI.NumEdit numEdit_WertEingangsrechnungen;
        private TorroVel.Tools.UI.NumEdit numEdit_WertAuftraege;
        private System.Windows.Forms.Button m_CAktualisieren;
        private System.Windows.Forms.Button m_CAnsicht;
        private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
