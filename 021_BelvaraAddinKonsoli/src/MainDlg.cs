/*
 * Windows Forms dialog that keeps a list of consolidation sets, lets the user edit each set's
 * destination client, accounts and source entries, and runs the consolidation with a log shown in
 * a text box. On load, the sets come from an XML file in the user's application-data folder, and
 * they are saved back on closing and before each run. The checked list of sets, the list view of
 * source entries and the option check boxes mirror collections in a shared KonsData object by
 * index. Each tab copies model values into its controls when it is activated and writes them back
 * in its Validated handler. The set being edited is tracked in currKonsSet, and its destination
 * client is opened through the one Mandate instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;
using Belvara.Controls;
using Belvara.Tools;
using System.Diagnostics;
using System.IO;
using Belvara.DAL.Btrieve;

namespace Belvara.Addin.Konsoli {
    internal sealed class MainDlg : Form {
        /// <summary>
        /// Loaded from and saved to AppDataFile; its Items list must stay in the same order as the
        /// entries of listSets, because every handler maps a list index straight to Items.
        /// </summary>
        KonsData konsData = new KonsData();
        KonsLog konsLog;
        /// <summary>
        /// The set picked in listSets, or null when nothing is selected; the editor tab reads from
        /// and writes to it.
        /// </summary>
        KonsSet currKonsSet;
        /// <summary>
        /// Shared by the three account spinners and LoginManDest, so the spinners work against
        /// whichever client was last logged into.
        /// </summary>
        Mandate currManDest = new Mandate();
        private ColumnHeader colPfad;
        private ColumnHeader colKPL;
        private ColumnHeader colFaktor;
        private TabControl tabMain;
        private TabPage tabOption;
        private Label label2;
        private ListView listKons;
        private Label label4;
        private Button butExec;
        private ImageList imageUpDown;
        private TabPage tabEdit;
        private TabPage tabKons;
        private CheckedListBox listSets;
        private Button butInsSet;
        private Button butCopySet;
        private Button butEditSet;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button butCancel;
        private GroupBox groupBox1;
        private Button butNewSet;
        private Label label9;
        private GroupBox groupBox2;
        private Label label1;
        private Label label13;
        private Label lblName;
        private Label label15;
        private TextBox txtSetName;
        private Button butInsMan;
        private Button butDelMan;
        private Button butEditMan;
        private TextBox txtMandant;
        private Button butSelMan;
        private CheckBox ckProbe;
        private Label lblIKonto;
        private Label lblBKonto;
        private Label lblEKonto;
        private KontoSpin txtEKonto;
        private KontoSpin txtBKonto;
        private KontoSpin txtIKonto;
        private CheckBox ckMonthly;
        private CheckBox ckBelegDetail;
        private CheckBox ckBookSH;
        private TabPage tabResult;
        private TextBox txtLog;
        private Button butAbort;
        private Button butNewMan;
        private Label lblCurId;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button butPrint;
        private Button butBudget;
        private Button butKtoImport;
        private CheckBox ckWarnMissing;
        private DateTimeEx dateVon;
        private DateTimeEx dateBis;
        private ToolBar toolBar;
        private ToolBarButton toolDelete;
        private ToolBarButton toolUp;
        private ToolBarButton toolDown;
        private SaveFileDialog saveFileDialog;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The spinners are bound to currManDest here, after InitializeComponent has created them.
        /// </summary>
        public MainDlg() {
            InitializeComponent();

            this.konsLog = new KonsLog(this);

            this.txtEKonto.Initialize(currManDest);
            this.txtBKonto.Initialize(currManDest);
            this.txtIKonto.Initialize(currManDest);
            }

        protected override void Dispose(bool disposing) {
            // Application.Idle is a static event, so the subscription made in MainDlg_Load would
            // keep the form referenced if it were not removed here.
            if(disposing)
                Application.Idle -= new EventHandler(this.Application_OnIdle);
            if(disposing && components != null) {
                components.Dispose();
                currManDest.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDlg));
            this.butInsMan = new System.Windows.Forms.Button();
            this.butEditMan = new System.Windows.Forms.Button();
            this.butDelMan = new System.Windows.Forms.Button();
            this.listKons = new System.Windows.Forms.ListView();
            this.colPfad = new System.Windows.Forms.ColumnHeader();
            this.colKPL = new System.Windows.Forms.ColumnHeader();
            this.colFaktor = new System.Windows.Forms.ColumnHeader();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabKons = new System.Windows.Forms.TabPage();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.toolDelete = new System.Windows.Forms.ToolBarButton();
            this.toolUp = new System.Windows.Forms.ToolBarButton();
            this.toolDown = new System.Windows.Forms.ToolBarButton();
            this.imageUpDown = new System.Windows.Forms.ImageList(this.components);
            this.dateBis = new Belvara.Controls.DateTimeEx();
            this.dateVon = new Belvara.Controls.DateTimeEx();
            this.butBudget = new System.Windows.Forms.Button();
            this.ckProbe = new System.Windows.Forms.CheckBox();
            this.butNewSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.butEditSet = new System.Windows.Forms.Button();
            this.butCopySet = new System.Windows.Forms.Button();
            this.butInsSet = new System.Windows.Forms.Button();
            this.butExec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.listSets = new System.Windows.Forms.CheckedListBox();
            this.tabEdit = new System.Windows.Forms.TabPage();
            this.butKtoImport = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSetName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtIKonto = new Belvara.Controls.KontoSpin();
            this.lblIKonto = new System.Windows.Forms.Label();
            this.txtBKonto = new Belvara.Controls.KontoSpin();
            this.lblBKonto = new System.Windows.Forms.Label();
            this.txtEKonto = new Belvara.Controls.KontoSpin();
            this.lblEKonto = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.butSelMan = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMandant = new System.Windows.Forms.TextBox();
            this.butNewMan = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurId = new System.Windows.Forms.Label();
            this.tabOption = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckWarnMissing = new System.Windows.Forms.CheckBox();
            this.ckMonthly = new System.Windows.Forms.CheckBox();
            this.ckBookSH = new System.Windows.Forms.CheckBox();
            this.ckBelegDetail = new System.Windows.Forms.CheckBox();
            this.tabResult = new System.Windows.Forms.TabPage();
            this.butPrint = new System.Windows.Forms.Button();
            this.butAbort = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.butCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabMain.SuspendLayout();
            this.tabKons.SuspendLayout();
            this.tabEdit.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabOption.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // butInsMan
            // 
            resources.ApplyResources(this.butInsMan, "butInsMan");
            this.butInsMan.Name = "butInsMan";
            this.butInsMan.Click += new System.EventHandler(this.butInsMan_Click);
            // 
            // butEditMan
            // 
            resources.ApplyResources(this.butEditMan, "butEditMan");
            this.butEditMan.Name = "butEditMan";
            this.butEditMan.Click += new System.EventHandler(this.butEditMan_Click);
            // 
            // butDelMan
            // 
            resources.ApplyResources(this.butDelMan, "butDelMan");
            this.butDelMan.Name = "butDelMan";
            this.butDelMan.Click += new System.EventHandler(this.butDelMan_Click);
            // 
            // listKons
            // 
            resources.ApplyResources(this.listKons, "listKons");
            this.listKons.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPfad,
            this.colKPL,
            this.colFaktor});
            this.listKons.FullRowSelect = true;
            this.listKons.HideSelection = false;
            this.listKons.MultiSelect = false;
            this.listKons.Name = "listKons";
            this.listKons.UseCompatibleStateImageBehavior = false;
            this.listKons.View = System.Windows.Forms.View.Details;
            this.listKons.SelectedIndexChanged += new System.EventHandler(this.listKons_SelectedIndexChanged);
            this.listKons.DoubleClick += new System.EventHandler(this.butEditMan_Click);
            // 
            // colPfad
            // 
            resources.ApplyResources(this.colPfad, "colPfad");
            // 
            // colKPL
            // 
            resources.ApplyResources(this.colKPL, "colKPL");
            // 
            // colFaktor
            // 
            resources.ApplyResources(this.colFaktor, "colFaktor");
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabKons);
            this.tabMain.Controls.Add(this.tabEdit);
            this.tabMain.Controls.Add(this.tabOption);
            this.tabMain.Controls.Add(this.tabResult);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabKons
            // 
            resources.ApplyResources(this.tabKons, "tabKons");
            this.tabKons.Controls.Add(this.toolBar);
            this.tabKons.Controls.Add(this.dateBis);
            this.tabKons.Controls.Add(this.dateVon);
            this.tabKons.Controls.Add(this.butBudget);
            this.tabKons.Controls.Add(this.ckProbe);
            this.tabKons.Controls.Add(this.butNewSet);
            this.tabKons.Controls.Add(this.label7);
            this.tabKons.Controls.Add(this.label6);
            this.tabKons.Controls.Add(this.label5);
            this.tabKons.Controls.Add(this.butEditSet);
            this.tabKons.Controls.Add(this.butCopySet);
            this.tabKons.Controls.Add(this.butInsSet);
            this.tabKons.Controls.Add(this.butExec);
            this.tabKons.Controls.Add(this.label4);
            this.tabKons.Controls.Add(this.listSets);
            this.tabKons.Name = "tabKons";
            this.tabKons.Validated += new System.EventHandler(this.tabKons_Validated);
            // 
            // toolBar
            // 
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolDelete,
            this.toolUp,
            this.toolDown});
            this.toolBar.Divider = false;
            this.toolBar.ImageList = this.imageUpDown;
            this.toolBar.Name = "toolBar";
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // toolDelete
            // 
            resources.ApplyResources(this.toolDelete, "toolDelete");
            this.toolDelete.Name = "toolDelete";
            // 
            // toolUp
            // 
            resources.ApplyResources(this.toolUp, "toolUp");
            this.toolUp.Name = "toolUp";
            // 
            // toolDown
            // 
            resources.ApplyResources(this.toolDown, "toolDown");
            this.toolDown.Name = "toolDown";
            // 
            // imageUpDown
            // 
            this.imageUpDown.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageUpDown.ImageStream")));
            this.imageUpDown.TransparentColor = System.Drawing.Color.Silver;
            this.imageUpDown.Images.SetKeyName(0, "edit_delete.bmp");
            this.imageUpDown.Images.SetKeyName(1, "go_down.bmp");
            this.imageUpDown.Images.SetKeyName(2, "go_up.bmp");
            // 
            // dateBis
            // 
            resources.ApplyResources(this.dateBis, "dateBis");
            this.dateBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateBis.Name = "dateBis";
            // 
            // dateVon
            // 
            resources.ApplyResources(this.dateVon, "dateVon");
            this.dateVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateVon.Name = "dateVon";
            // 
            // butBudget
            // 
            resources.ApplyResources(this.butBudget, "butBudget");
            this.butBudget.Name = "butBudget";
            this.butBudget.Click += new System.EventHandler(this.butBudget_Click);
            // 
            // ckProbe
            // 
            resources.ApplyResources(this.ckProbe, "ckProbe");
            this.ckProbe.Checked = true;
            this.ckProbe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckProbe.Name = "ckProbe";
            // 
            // butNewSet
            // 
            resources.ApplyResources(this.butNewSet, "butNewSet");
            this.butNewSet.Name = "butNewSet";
            this.butNewSet.Click += new System.EventHandler(this.butNewSet_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // butEditSet
            // 
            resources.ApplyResources(this.butEditSet, "butEditSet");
            this.butEditSet.Name = "butEditSet";
            this.butEditSet.Click += new System.EventHandler(this.butEditSet_Click);
            // 
            // butCopySet
            // 
            resources.ApplyResources(this.butCopySet, "butCopySet");
            this.butCopySet.Name = "butCopySet";
            // 
            // butInsSet
            // 
            resources.ApplyResources(this.butInsSet, "butInsSet");
            this.butInsSet.Name = "butInsSet";
            this.butInsSet.Click += new System.EventHandler(this.butInsSet_Click);
            // 
            // butExec
            // 
            resources.ApplyResources(this.butExec, "butExec");
            this.butExec.Name = "butExec";
            this.butExec.Click += new System.EventHandler(this.butExec_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // listSets
            // 
            resources.ApplyResources(this.listSets, "listSets");
            this.listSets.Name = "listSets";
            this.listSets.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listSets_ItemCheck);
            this.listSets.SelectedIndexChanged += new System.EventHandler(this.listSets_SelectedIndexChanged);
            this.listSets.DoubleClick += new System.EventHandler(this.butEditSet_Click);
            // 
            // tabEdit
            // 
            resources.ApplyResources(this.tabEdit, "tabEdit");
            this.tabEdit.Controls.Add(this.butKtoImport);
            this.tabEdit.Controls.Add(this.txtPassword);
            this.tabEdit.Controls.Add(this.lblPassword);
            this.tabEdit.Controls.Add(this.label15);
            this.tabEdit.Controls.Add(this.txtSetName);
            this.tabEdit.Controls.Add(this.lblName);
            this.tabEdit.Controls.Add(this.groupBox2);
            this.tabEdit.Controls.Add(this.butSelMan);
            this.tabEdit.Controls.Add(this.label8);
            this.tabEdit.Controls.Add(this.txtMandant);
            this.tabEdit.Controls.Add(this.butNewMan);
            this.tabEdit.Controls.Add(this.label2);
            this.tabEdit.Controls.Add(this.butInsMan);
            this.tabEdit.Controls.Add(this.butEditMan);
            this.tabEdit.Controls.Add(this.butDelMan);
            this.tabEdit.Controls.Add(this.listKons);
            this.tabEdit.Controls.Add(this.lblCurId);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Validated += new System.EventHandler(this.tabEdit_Validated);
            // 
            // butKtoImport
            // 
            resources.ApplyResources(this.butKtoImport, "butKtoImport");
            this.butKtoImport.Name = "butKtoImport";
            this.butKtoImport.Click += new System.EventHandler(this.butKtoImport_Click);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPassword.Name = "txtPassword";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtSetName
            // 
            resources.ApplyResources(this.txtSetName, "txtSetName");
            this.txtSetName.Name = "txtSetName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txtIKonto);
            this.groupBox2.Controls.Add(this.txtBKonto);
            this.groupBox2.Controls.Add(this.txtEKonto);
            this.groupBox2.Controls.Add(this.lblIKonto);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.lblBKonto);
            this.groupBox2.Controls.Add(this.lblEKonto);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtIKonto
            // 
            resources.ApplyResources(this.txtIKonto, "txtIKonto");
            this.txtIKonto.BrowserClass = null;
            this.txtIKonto.BrowserDataSource = null;
            this.txtIKonto.DescriptionCtrl = this.lblIKonto;
            this.txtIKonto.Name = "txtIKonto";
            // 
            // lblIKonto
            // 
            resources.ApplyResources(this.lblIKonto, "lblIKonto");
            this.lblIKonto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIKonto.Name = "lblIKonto";
            // 
            // txtBKonto
            // 
            resources.ApplyResources(this.txtBKonto, "txtBKonto");
            this.txtBKonto.BrowserClass = null;
            this.txtBKonto.BrowserDataSource = null;
            this.txtBKonto.DescriptionCtrl = this.lblBKonto;
            this.txtBKonto.Name = "txtBKonto";
            // 
            // lblBKonto
            // 
            resources.ApplyResources(this.lblBKonto, "lblBKonto");
            this.lblBKonto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBKonto.Name = "lblBKonto";
            // 
            // txtEKonto
            // 
            resources.ApplyResources(this.txtEKonto, "txtEKonto");
            this.txtEKonto.BrowserClass = null;
            this.txtEKonto.BrowserDataSource = null;
            this.txtEKonto.DescriptionCtrl = this.lblEKonto;
            this.txtEKonto.Name = "txtEKonto";
            // 
            // lblEKonto
            // 
            resources.ApplyResources(this.lblEKonto, "lblEKonto");
            this.lblEKonto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEKonto.Name = "lblEKonto";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // butSelMan
            // 
            resources.ApplyResources(this.butSelMan, "butSelMan");
            this.butSelMan.Name = "butSelMan";
            this.butSelMan.Click += new System.EventHandler(this.butSelMan_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtMandant
            // 
            resources.ApplyResources(this.txtMandant, "txtMandant");
            this.txtMandant.Name = "txtMandant";
            this.txtMandant.Validating += new System.ComponentModel.CancelEventHandler(this.txtMandant_Validating);
            // 
            // butNewMan
            // 
            resources.ApplyResources(this.butNewMan, "butNewMan");
            this.butNewMan.Name = "butNewMan";
            this.butNewMan.Click += new System.EventHandler(this.butNewMan_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblCurId
            // 
            resources.ApplyResources(this.lblCurId, "lblCurId");
            this.lblCurId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurId.Name = "lblCurId";
            // 
            // tabOption
            // 
            resources.ApplyResources(this.tabOption, "tabOption");
            this.tabOption.Controls.Add(this.groupBox1);
            this.tabOption.Name = "tabOption";
            this.tabOption.Validated += new System.EventHandler(this.tabOption_Validated);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.ckWarnMissing);
            this.groupBox1.Controls.Add(this.ckMonthly);
            this.groupBox1.Controls.Add(this.ckBookSH);
            this.groupBox1.Controls.Add(this.ckBelegDetail);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ckWarnMissing
            // 
            resources.ApplyResources(this.ckWarnMissing, "ckWarnMissing");
            this.ckWarnMissing.Name = "ckWarnMissing";
            // 
            // ckMonthly
            // 
            resources.ApplyResources(this.ckMonthly, "ckMonthly");
            this.ckMonthly.Name = "ckMonthly";
            // 
            // ckBookSH
            // 
            resources.ApplyResources(this.ckBookSH, "ckBookSH");
            this.ckBookSH.Name = "ckBookSH";
            // 
            // ckBelegDetail
            // 
            resources.ApplyResources(this.ckBelegDetail, "ckBelegDetail");
            this.ckBelegDetail.Name = "ckBelegDetail";
            // 
            // tabResult
            // 
            resources.ApplyResources(this.tabResult, "tabResult");
            this.tabResult.Controls.Add(this.butPrint);
            this.tabResult.Controls.Add(this.butAbort);
            this.tabResult.Controls.Add(this.txtLog);
            this.tabResult.Name = "tabResult";
            // 
            // butPrint
            // 
            resources.ApplyResources(this.butPrint, "butPrint");
            this.butPrint.Name = "butPrint";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butAbort
            // 
            resources.ApplyResources(this.butAbort, "butAbort");
            this.butAbort.Name = "butAbort";
            // 
            // txtLog
            // 
            resources.ApplyResources(this.txtLog, "txtLog");
            this.txtLog.HideSelection = false;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            // 
            // butCancel
            // 
            resources.ApplyResources(this.butCancel, "butCancel");
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Name = "butCancel";
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // MainDlg
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.butCancel;
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainDlg";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainDlg_Closing);
            this.Load += new System.EventHandler(this.MainDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainDlg_HelpRequested);
            this.tabMain.ResumeLayout(false);
            this.tabKons.ResumeLayout(false);
            this.tabKons.PerformLayout();
            this.tabEdit.ResumeLayout(false);
            this.tabEdit.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabOption.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabResult.ResumeLayout(false);
            this.tabResult.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each read ensures the folder exists by creating it if missing, so Read and Save can open
        /// the file directly; the result is a fixed file name under the user's roaming
        /// application-data folder.
        /// </summary>
        internal static string AppDataFile {
            get {
                string dirpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                dirpath += @"\Fabrikam\Data\Config";
                if(!Directory.Exists(dirpath))
                    Directory.CreateDirectory(dirpath);
                return dirpath + @"\konsoli.xml";
            }
        }

        /// <summary>
        /// The editor tab starts disabled until a set is selected. The sets are added in the order
        /// of konsData.Items, with their saved check state, which creates the index match the other
        /// handlers rely on.
        /// </summary>
        void MainDlg_Load(object sender, EventArgs e) {
            this.listKons.FullRowSelect = true;

            this.tabEdit.Enabled = false;

            this.konsData.Read(AppDataFile);

            foreach(KonsSet set in this.konsData.Items) {
                this.listSets.Items.Add(set.Name, set.Checked);
                }
            DateTime today = DateTime.Now;
            // The default period is the whole current calendar year, for example 1 January to 31
            // December.
            this.dateVon.Value = new DateTime(today.Year,1,1);
            this.dateBis.Value = new DateTime(today.Year,12,31);

            Application.Idle += new EventHandler(this.Application_OnIdle);
            }

        /// <summary>
        /// Runs on every idle pass, so the import button follows the number of entries in listKons
        /// without each add or delete having to update it.
        /// </summary>
        void Application_OnIdle(object sender, EventArgs e) {
            this.butKtoImport.Enabled = (this.listKons.Items.Count > 0);
            }

        bool SaveDocument() {
            return this.konsData.Save(AppDataFile);
            }

        /// <summary>
        /// When saving fails, the user is asked whether to close anyway, and any answer other than
        /// Yes cancels the close.
        /// </summary>
        void MainDlg_Closing(object sender, CancelEventArgs e) {
            if(!this.SaveDocument()) {
                if(MessageBox.Show(Resources.CloseKonsoli,Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Hand) != DialogResult.Yes)
                    e.Cancel = true;
                }
            }

        /// <summary>
        /// The result tab, index 3, has no case and so triggers no refresh.
        /// </summary>
        void tabMain_SelectedIndexChanged(object sender, EventArgs e) {
            switch(this.tabMain.SelectedIndex) {
                case 0 :    // Konsolidierungssätze
                    this.OnActivateTabKons();
                    break;
                case 1 :    // Editor
                    this.OnActivateTabEdit();
                    break;
                case 2 :    // Optionen
                    this.OnActivateTabOptions();
                    break;
                }
            }

        /// <summary>
        /// Copies the set name, which may have been changed in the editor, back into the selected
        /// entry of listSets.
        /// </summary>
        void OnActivateTabKons() {
            if(this.currKonsSet != null && this.listSets.SelectedIndices.Count > 0) {
                int index = this.listSets.SelectedIndices[0];
                this.listSets.Items[index] = this.currKonsSet.Name;
                }
            }

        /// <summary>
        /// Copies each check mark into the set at the same index; butExec_Click also calls this
        /// directly, so the marks are current even when focus never left the tab.
        /// </summary>
        void tabKons_Validated(object sender, EventArgs e) {
            int count = this.listSets.Items.Count;
            for(int i = 0; i < count; ++i) {
                KonsSet set = (KonsSet)this.konsData.Items[i];
                set.Checked = this.listSets.GetItemChecked(i);
            }
        }

        /// <summary>
        /// Selecting a set enables the set buttons and the editor tab and makes that set current;
        /// clearing the selection sets currKonsSet to null.
        /// </summary>
        void listSets_SelectedIndexChanged(object sender, EventArgs e) {
            bool f = this.listSets.SelectedIndices.Count > 0;
            this.butEditSet.Enabled = f;
            this.butBudget.Enabled = f;
            this.butCopySet.Enabled = f;
            this.tabEdit.Enabled = f;
            if(f) {
                int index = this.listSets.SelectedIndices[0];
                this.currKonsSet = (KonsSet)this.konsData.Items[index];
                }
            else {
                this.currKonsSet = null;
                }
            }

        /// <summary>
        /// The set is added to the model and to the list at the same position. Setting
        /// SelectedIndex raises SelectedIndexChanged, which makes it current before the tab switch
        /// triggers OnActivateTabEdit.
        /// </summary>
        void butNewSet_Click(object sender, EventArgs e) {
            KonsSet set = new KonsSet();
            set.Name = "Neuer Set";
            this.konsData.Items.Add(set);
            int index = this.listSets.Items.Add(set.Name);
            this.listSets.SelectedIndex = index;
            this.tabMain.SelectedTab = this.tabEdit;
            }

        void butInsSet_Click(object sender, EventArgs e) {
            Tool.ShowError("Diese Funktion ist noch nicht implementiert.");
            }

        void butEditSet_Click(object sender, EventArgs e) {
            this.tabMain.SelectedTab = this.tabEdit;
            }

        /// <summary>
        /// ItemCheck is raised before the check state changes, so CheckedItems still holds the old
        /// marks. For example, with two sets checked, unchecking one leaves the count at 2 and
        /// keeps the run button enabled; with one set checked, unchecking it gives count 1 and
        /// CurrentValue Checked, which disables the button.
        /// </summary>
        void listSets_ItemCheck(object sender, ItemCheckEventArgs e) {
            bool enable = (e.NewValue == CheckState.Checked);
            if(!enable && this.listSets.CheckedItems.Count > 0) {
                enable = (this.listSets.CheckedItems.Count > 1) ||
                         (e.CurrentValue != CheckState.Checked);
                }
            this.butExec.Enabled = enable;
            }

        /// <summary>
        /// Every action updates konsData.Items and listSets together at the same index so they stay
        /// aligned.
        /// </summary>
        void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
            if(this.listSets.SelectedIndices.Count > 0) {
                int index = this.listSets.SelectedIndices[0];
                if(e.Button == this.toolDelete) {
                    this.listSets.Items.RemoveAt(index);
                    this.konsData.Items.RemoveAt(index);
                    }
                else if(e.Button == this.toolDown && index < (this.listSets.Items.Count-1)) {
                    object item = this.konsData.Items[index];
                    this.konsData.Items.RemoveAt(index);
                    this.konsData.Items.Insert(index+1,item);
                    // The check mark is read before RemoveAt, because removing the entry loses it;
                    // it is then set again on the moved entry. For example, moving index 2 down
                    // reinserts at 3, restores the mark there and selects 3.
                    bool check = this.listSets.GetItemChecked(index);
                    item = this.listSets.Items[index];
                    this.listSets.Items.RemoveAt(index);
                    this.listSets.Items.Insert(index+1,item);
                    this.listSets.SetItemChecked(index+1,check);
                    this.listSets.SelectedIndex = index+1;
                    }
                else if(e.Button == this.toolUp && index > 0) {
                    object item = this.konsData.Items[index];
                    this.konsData.Items.RemoveAt(index);
                    this.konsData.Items.Insert(index-1,item);
                    bool check = this.listSets.GetItemChecked(index);
                    item = this.listSets.Items[index];
                    this.listSets.Items.RemoveAt(index);
                    this.listSets.Items.Insert(index-1,item);
                    this.listSets.SetItemChecked(index-1,check);
                    this.listSets.SelectedIndex = index-1;
                    }
                }
            }

        /// <summary>
        /// Uses the current set, which is non-null here because the button is only enabled while a
        /// set is selected; errors are shown together with the exception message.
        /// </summary>
        void butBudget_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Resources.AskCopyBudget,Application.ProductName,
                                MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    KonsBudget kb = new KonsBudget();
                    kb.Execute(this.currKonsSet);
                    }
                catch(Exception ex) {
                    string text = Resources.ErrBudget + ex.Message;
                    Tool.ShowError(text);
                    }
                }
            }

        /// <summary>
        /// Check marks are copied into the model and saved before the run. The log tab is shown and
        /// printing stays disabled while the run is in progress; any exception is written to the
        /// log, and StopKons runs either way.
        /// </summary>
        void butExec_Click(object sender, EventArgs e) {
            this.tabKons_Validated(this, EventArgs.Empty);
            this.SaveDocument();
            this.tabMain.SelectedTab = this.tabResult;
            this.butPrint.Enabled = false;
            try {
                Konsolidator konsolidator = new Konsolidator(this.konsLog);
                konsolidator.Execute(this.konsData,this.ckProbe.Checked,this.dateVon.Value,this.dateBis.Value);
                }
            catch(Exception ex) {
                this.konsLog.AddError(Resources.ErrFatal);
                this.konsLog.AddText(ex.Message);
                }
            this.konsLog.StopKons();
            this.butPrint.Enabled = true;
            }

        /// <summary>
        /// Fills the editor only when a set is selected. A stored password is shown as the fixed
        /// mask, so the real value never appears in the box, and a successful login to the
        /// destination client refreshes the set's CurId.
        /// </summary>
        void OnActivateTabEdit() {
            if(this.tabEdit.Enabled && this.currKonsSet != null) {
                this.txtSetName.Text = this.currKonsSet.Name;
                this.txtMandant.Text = this.currKonsSet.ManPath;
                if(this.currKonsSet.PW != string.Empty)
                    this.txtPassword.Text = "######";
                else
                    this.txtPassword.Text = string.Empty;
                if(this.LoginManDest()) {
                    this.currKonsSet.CurId = this.currManDest.ReadSetting(0, 11, "CHF");
                    this.lblCurId.Text = this.currKonsSet.CurId;
                    }
                this.txtEKonto.Text = this.currKonsSet.KtoIdE;
                this.txtBKonto.Text = this.currKonsSet.KtoIdB;
                this.txtIKonto.Text = this.currKonsSet.KtoIdI;
                this.txtSetName.SelectAll();
                // The list view is rebuilt from currKonsSet.Items in order, so row i always stands
                // for entry i.
                this.listKons.Items.Clear();
                foreach(KonsMan man in this.currKonsSet.Items) {
                    this.AddListItem(man);
                    }
                this.UpdateKtoListText();
                }
            }

        /// <summary>
        /// Writes the editor fields back into the current set. A password box that still holds the
        /// mask keeps the stored password, so a typed value equal to the mask cannot be told apart
        /// from it. The logout here means the next activation logs in again.
        /// </summary>
        void tabEdit_Validated(object sender, EventArgs e) {
            this.currKonsSet.Name = this.txtSetName.Text;
            this.currKonsSet.ManPath = this.txtMandant.Text;
            string pw = this.txtPassword.Text;
            if(pw != "######")
                this.currKonsSet.PW = pw;
            this.currKonsSet.KtoIdE = this.txtEKonto.Text;
            this.currKonsSet.KtoIdB = this.txtBKonto.Text;
            this.currKonsSet.KtoIdI = this.txtIKonto.Text;
            this.currManDest.Logout();
            }

        /// <summary>
        /// A rate of zero, as judged by Tool.IsZero, is shown as "--" instead of a number.
        /// </summary>
        static string RateStr(float val) {
            return Tool.IsZero(val) ? "--" : val.ToString();
            }

        /// <summary>
        /// The empty second column is created here because UpdateKtoListText later writes into
        /// SubItems[1] of every row.
        /// </summary>
        void AddListItem(KonsMan item) {
            ListViewItem it = this.listKons.Items.Add(item.Path);
            string text = null;
            it.SubItems.Add(text);
            it.SubItems.Add(MainDlg.RateStr(item.Rate));
            }

        /// <summary>
        /// Walks the set's entries and the list rows side by side. An index outside KtoLists, such
        /// as -1, yields null and clears the cell.
        /// </summary>
        void UpdateKtoListText() {
            int index = 0;
            foreach(KonsMan man in this.currKonsSet.Items) {
                string text = null;
                if(man.KtoListIdx >= 0 && man.KtoListIdx < this.konsData.KtoLists.Count) {
                    KtoList kl = (KtoList)this.konsData.KtoLists[man.KtoListIdx];
                    text = kl.Name;
                    }
                this.listKons.Items[index].SubItems[1].Text = text;
                ++index;
                }
            }

        void listKons_SelectedIndexChanged(object sender, EventArgs e) {
            bool f = this.listKons.SelectedIndices.Count > 0;
            this.butEditMan.Enabled = f;
            this.butDelMan.Enabled = f;
            }

        /// <summary>
        /// Only the text box changes here; the set receives the path when tabEdit_Validated runs.
        /// </summary>
        void butNewMan_Click(object sender, EventArgs e) {
            string path = AdmTool.CallManNew(this.Handle);
            if(path != null)
                this.txtMandant.Text = path;
            }

        /// <summary>
        /// The path goes into both the text box and the set right away.
        /// </summary>
        void butSelMan_Click(object sender, EventArgs e) {
            string path = Tool.SelectMandate();
            if(path != null) {
                this.txtMandant.Text = path;
                this.currKonsSet.ManPath = path;
                }
            }

        /// <summary>
        /// The new entry is appended to the set and to the list view, which keeps row and entry
        /// indexes equal.
        /// </summary>
        void butInsMan_Click(object sender, EventArgs e) {
            string path = Tool.SelectMandate();
            if(path != null) {
                KonsMan kon = new KonsMan();
                kon.Path = path;
                this.currKonsSet.Items.Add(kon);
                this.AddListItem(kon);
                }
            }

        /// <summary>
        /// Removes the row and the entry at the same index.
        /// </summary>
        void butDelMan_Click(object sender, EventArgs e) {
            if(this.listKons.SelectedIndices.Count > 0) {
                int index = this.listKons.SelectedIndices[0];
                this.listKons.Items.RemoveAt(index);
                this.currKonsSet.Items.RemoveAt(index);
                }
            }

        /// <summary>
        /// Also bound to double-clicking listKons. The rate column is refreshed only after OK,
        /// while the account-list column is refreshed whatever the dialog result was.
        /// </summary>
        void butEditMan_Click(object sender, EventArgs e) {
            if(this.listKons.SelectedIndices.Count > 0) {
                int index = this.listKons.SelectedIndices[0];
                EditItem dlg = new EditItem((KonsMan)this.currKonsSet.Items[index],this.konsData.KtoLists);
                DialogResult result = dlg.ShowDialog();
                if(result == DialogResult.OK) {
                    KonsMan rec = (KonsMan)this.currKonsSet.Items[index];
                    this.listKons.Items[index].SubItems[2].Text = MainDlg.RateStr(rec.Rate);
                    }
                this.UpdateKtoListText();
                }
            }

        /// <summary>
        /// Import works on both the shared data and the current set, so the account-list column is
        /// refreshed afterward.
        /// </summary>
        void butKtoImport_Click(object sender, EventArgs e) {
            ImportDlg dlg = new ImportDlg();
            if(dlg.ShowDialog() == DialogResult.OK) {
                Import import = new Import();
                import.Execute(this.konsData,this.currKonsSet,dlg.Options);
                this.UpdateKtoListText();
                }
            }

        /// <summary>
        /// An empty path returns false with no message. Login status 0 means success, and any other
        /// status is shown to the user.
        /// </summary>
        bool LoginManDest() {
            if(this.txtMandant.Text.Length > 0) {
                short err = this.currManDest.Login(this.txtMandant.Text);
                if(err == 0)
                    return true;
                Tool.ShowError("Der Ziel-Mandant konnte nicht geöffnet werden.\nStatus = " + err.ToString());
                }
            return false;
            }

        /// <summary>
        /// Never sets e.Cancel, so focus can leave the box even when the login fails; only the
        /// currency label and CurId depend on success.
        /// </summary>
        void txtMandant_Validating(object sender, CancelEventArgs e) {
            if(this.LoginManDest()) {
                this.currKonsSet.CurId = this.currManDest.ReadSetting(0, 11, "CHF");
                this.lblCurId.Text = this.currKonsSet.CurId;
                }
            }

        /// <summary>
        /// Loads the four option check boxes from the shared options; tabOption_Validated writes
        /// them back in the same pairs.
        /// </summary>
        void OnActivateTabOptions() {
            this.ckBelegDetail.Checked = this.konsData.Options.LogBeleg;
            this.ckBookSH.Checked = this.konsData.Options.BookSH;
            this.ckMonthly.Checked = this.konsData.Options.Monthly;
            this.ckWarnMissing.Checked = this.konsData.Options.WarnMissing;
            }

        void tabOption_Validated(object sender, EventArgs e) {
            this.konsData.Options.LogBeleg = this.ckBelegDetail.Checked;
            this.konsData.Options.BookSH = this.ckBookSH.Checked;
            this.konsData.Options.Monthly = this.ckMonthly.Checked;
            this.konsData.Options.WarnMissing = this.ckWarnMissing.Checked;
            }

        public void ClearResultText() {
            this.txtLog.Text = string.Empty;
            }

        public void AddResultText(string text) {
            this.txtLog.AppendText(text);
            }

        /// <summary>
        /// Writes the current log text to the chosen file, then opens that file with the program
        /// the shell associates with it.
        /// </summary>
        void butPrint_Click(object sender, EventArgs e) {
            this.saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileDialog.FileName = "KonsLog.txt";
            if(this.saveFileDialog.ShowDialog() == DialogResult.OK) {
                string fileName = this.saveFileDialog.FileName;
                using(StreamWriter sw = new StreamWriter(fileName))
                    sw.Write(this.txtLog.Text);
                Process pr = new Process();
                pr.EnableRaisingEvents = false;
                pr.StartInfo.FileName = fileName;
                pr.StartInfo.UseShellExecute = true;
                pr.Start();
                }
            }

        /// <summary>
        /// Setting Handled stops the help event from being passed on after the help has been shown.
        /// </summary>
        void MainDlg_HelpRequested(object sender, HelpEventArgs hlpevent) {
            Helper.Show(this);
            hlpevent.Handled = true;
            }
        };
}
