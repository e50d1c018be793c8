namespace ElnoLix.LagerCheck
{
  partial class UIArtikel
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblNummer;
    private System.Windows.Forms.TextBox tbNummer;
    private System.Windows.Forms.TextBox tbBez1;
    private System.Windows.Forms.Label lblBez1;
    private System.Windows.Forms.TextBox tbBez2;
    private System.Windows.Forms.Label lblBez2;
    private System.Windows.Forms.TextBox tbBez3;
    private System.Windows.Forms.Label lblBez3;
    private System.Windows.Forms.GroupBox gbLagerDaten;
    private System.Windows.Forms.CheckBox cbStockBooking;
    private System.Windows.Forms.GroupBox gbCheckInfo;
    private System.Windows.Forms.CheckBox cbArtikelPool;
    private System.Windows.Forms.Panel pnlNoStockData;
    private System.Windows.Forms.Panel pnlStockData;
    private System.Windows.Forms.Label lblLBPhys;
    private System.Windows.Forms.TextBox tbLBPhysisch;
    private System.Windows.Forms.Label lblLBVerkauft;
    private System.Windows.Forms.TextBox tbLBVerkauft;
    private System.Windows.Forms.Label lblLBReserviert;
    private System.Windows.Forms.TextBox tbLBReserviert;
    private System.Windows.Forms.Label lblLBdisp;
    private System.Windows.Forms.TextBox tbLBDisponierbar;
    private System.Windows.Forms.Label lblNichtLagergefuehrt;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnInsert;
    private BevelPanel pnlButtons;
    private BevelPanel pnlInfoDlg;
    private BevelPanel pnlOrderDlg;
    private BevelPanel pnlMain;
    private System.Windows.Forms.Panel pnlNoStockDataSet;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Label label1;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIArtikel));
      this.lblNummer = new System.Windows.Forms.Label();
      this.tbNummer = new System.Windows.Forms.TextBox();
      this.tbBez1 = new System.Windows.Forms.TextBox();
      this.lblBez1 = new System.Windows.Forms.Label();
      this.tbBez2 = new System.Windows.Forms.TextBox();
      this.lblBez2 = new System.Windows.Forms.Label();
      this.tbBez3 = new System.Windows.Forms.TextBox();
      this.lblBez3 = new System.Windows.Forms.Label();
      this.gbLagerDaten = new System.Windows.Forms.GroupBox();
      this.pnlNoStockDataSet = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.lblStatus = new System.Windows.Forms.Label();
      this.pnlNoStockData = new System.Windows.Forms.Panel();
      this.lblNichtLagergefuehrt = new System.Windows.Forms.Label();
      this.pnlStockData = new System.Windows.Forms.Panel();
      this.lblLBPhys = new System.Windows.Forms.Label();
      this.tbLBPhysisch = new System.Windows.Forms.TextBox();
      this.lblLBVerkauft = new System.Windows.Forms.Label();
      this.tbLBVerkauft = new System.Windows.Forms.TextBox();
      this.lblLBReserviert = new System.Windows.Forms.Label();
      this.tbLBReserviert = new System.Windows.Forms.TextBox();
      this.lblLBdisp = new System.Windows.Forms.Label();
      this.tbLBDisponierbar = new System.Windows.Forms.TextBox();
      this.cbStockBooking = new System.Windows.Forms.CheckBox();
      this.gbCheckInfo = new System.Windows.Forms.GroupBox();
      this.cbArtikelPool = new System.Windows.Forms.CheckBox();
      this.pnlButtons = new BevelPanel();
      this.pnlOrderDlg = new BevelPanel();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnInsert = new System.Windows.Forms.Button();
      this.pnlInfoDlg = new BevelPanel();
      this.btnClose = new System.Windows.Forms.Button();
      this.pnlMain = new BevelPanel();
      this.gbLagerDaten.SuspendLayout();
      this.pnlNoStockDataSet.SuspendLayout();
      this.pnlNoStockData.SuspendLayout();
      this.pnlStockData.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlOrderDlg.SuspendLayout();
      this.pnlInfoDlg.SuspendLayout();
      this.SuspendLayout();
      //
      // lblNummer
      //
      resources.ApplyResources(this.lblNummer, "lblNummer");
      this.lblNummer.Name = "lblNummer";
      //
      // tbNummer
      //
      resources.ApplyResources(this.tbNummer, "tbNummer");
      this.tbNummer.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbNummer.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbNummer.Name = "tbNummer";
      this.tbNummer.ReadOnly = true;
      //
      // tbBez1
      //
      resources.ApplyResources(this.tbBez1, "tbBez1");
      this.tbBez1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbBez1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbBez1.Name = "tbBez1";
      this.tbBez1.ReadOnly = true;
      //
      // lblBez1
      //
      resources.ApplyResources(this.lblBez1, "lblBez1");
      this.lblBez1.Name = "lblBez1";
      //
      // tbBez2
      //
      resources.ApplyResources(this.tbBez2, "tbBez2");
      this.tbBez2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbBez2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbBez2.Name = "tbBez2";
      this.tbBez2.ReadOnly = true;
      //
      // lblBez2
      //
      resources.ApplyResources(this.lblBez2, "lblBez2");
      this.lblBez2.Name = "lblBez2";
      //
      // tbBez3
      //
      resources.ApplyResources(this.tbBez3, "tbBez3");
      this.tbBez3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbBez3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbBez3.Name = "tbBez3";
      this.tbBez3.ReadOnly = true;
      //
      // lblBez3
      //
      resources.ApplyResources(this.lblBez3, "lblBez3");
      this.lblBez3.Name = "lblBez3";
      //
      // gbLagerDaten
      //
      resources.ApplyResources(this.gbLagerDaten, "gbLagerDaten");
      this.gbLagerDaten.Controls.Add(this.pnlNoStockDataSet);
      this.gbLagerDaten.Controls.Add(this.pnlNoStockData);
      this.gbLagerDaten.Controls.Add(this.pnlStockData);
      this.gbLagerDaten.Name = "gbLagerDaten";
      this.gbLagerDaten.TabStop = false;
      //
      // pnlNoStockDataSet
      //
      resources.ApplyResources(this.pnlNoStockDataSet, "pnlNoStockDataSet");
      this.pnlNoStockDataSet.Controls.Add(this.label1);
      this.pnlNoStockDataSet.Controls.Add(this.lblStatus);
      this.pnlNoStockDataSet.Name = "pnlNoStockDataSet";
      //
      // label1
      //
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      //
      // lblStatus
      //
      resources.ApplyResources(this.lblStatus, "lblStatus");
      this.lblStatus.ForeColor = System.Drawing.Color.Green;
      this.lblStatus.Name = "lblStatus";
      //
      // pnlNoStockData
      //
      resources.ApplyResources(this.pnlNoStockData, "pnlNoStockData");
      this.pnlNoStockData.Controls.Add(this.lblNichtLagergefuehrt);
      this.pnlNoStockData.Name = "pnlNoStockData";
      //
      // lblNichtLagergefuehrt
      //
      resources.ApplyResources(this.lblNichtLagergefuehrt, "lblNichtLagergefuehrt");
      this.lblNichtLagergefuehrt.Name = "lblNichtLagergefuehrt";
      //
      // pnlStockData
      //
      resources.ApplyResources(this.pnlStockData, "pnlStockData");
      this.pnlStockData.Controls.Add(this.lblLBPhys);
      this.pnlStockData.Controls.Add(this.tbLBPhysisch);
      this.pnlStockData.Controls.Add(this.lblLBVerkauft);
      this.pnlStockData.Controls.Add(this.tbLBVerkauft);
      this.pnlStockData.Controls.Add(this.lblLBReserviert);
      this.pnlStockData.Controls.Add(this.tbLBReserviert);
      this.pnlStockData.Controls.Add(this.lblLBdisp);
      this.pnlStockData.Controls.Add(this.tbLBDisponierbar);
      this.pnlStockData.Name = "pnlStockData";
      //
      // lblLBPhys
      //
      resources.ApplyResources(this.lblLBPhys, "lblLBPhys");
      this.lblLBPhys.Name = "lblLBPhys";
      //
      // tbLBPhysisch
      //
      resources.ApplyResources(this.tbLBPhysisch, "tbLBPhysisch");
      this.tbLBPhysisch.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbLBPhysisch.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbLBPhysisch.Name = "tbLBPhysisch";
      this.tbLBPhysisch.ReadOnly = true;
      //
      // lblLBVerkauft
      //
      resources.ApplyResources(this.lblLBVerkauft, "lblLBVerkauft");
      this.lblLBVerkauft.Name = "lblLBVerkauft";
      //
      // tbLBVerkauft
      //
      resources.ApplyResources(this.tbLBVerkauft, "tbLBVerkauft");
      this.tbLBVerkauft.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbLBVerkauft.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbLBVerkauft.Name = "tbLBVerkauft";
      this.tbLBVerkauft.ReadOnly = true;
      //
      // lblLBReserviert
      //
      resources.ApplyResources(this.lblLBReserviert, "lblLBReserviert");
      this.lblLBReserviert.Name = "lblLBReserviert";
      //
      // tbLBReserviert
      //
      resources.ApplyResources(this.tbLBReserviert, "tbLBReserviert");
      this.tbLBReserviert.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbLBReserviert.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbLBReserviert.Name = "tbLBReserviert";
      this.tbLBReserviert.ReadOnly = true;
      //
      // lblLBdisp
      //
      resources.ApplyResources(this.lblLBdisp, "lblLBdisp");
      this.lblLBdisp.Name = "lblLBdisp";
      //
      // tbLBDisponierbar
      //
      resources.ApplyResources(this.tbLBDisponierbar, "tbLBDisponierbar");
      this.tbLBDisponierbar.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.tbLBDisponierbar.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tbLBDisponierbar.Name = "tbLBDisponierbar";
      this.tbLBDisponierbar.ReadOnly = true;
      //
      // cbStockBooking
      //
      resources.ApplyResources(this.cbStockBooking, "cbStockBooking");
      this.cbStockBooking.Checked = true;
      this.cbStockBooking.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbStockBooking.Name = "cbStockBooking";
      this.cbStockBooking.UseVisualStyleBackColor = true;
      //
      // gbCheckInfo
      //
      resources.ApplyResources(this.gbCheckInfo, "gbCheckInfo");
      this.gbCheckInfo.Name = "gbCheckInfo";
      this.gbCheckInfo.TabStop = false;
      //
      // cbArtikelPool
      //
      resources.ApplyResources(this.cbArtikelPool, "cbArtikelPool");
      this.cbArtikelPool.Name = "cbArtikelPool";
      this.cbArtikelPool.UseVisualStyleBackColor = true;
      //
      // pnlButtons
      //
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.BackColor = System.Drawing.SystemColors.Control;
      this.pnlButtons.Controls.Add(this.pnlOrderDlg);
      this.pnlButtons.Controls.Add(this.pnlInfoDlg);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Shape = System.Windows.Forms.Border3DSide.All;
      this.pnlButtons.Style = BevelStyle.Flat;
      //
      // pnlOrderDlg
      //
      resources.ApplyResources(this.pnlOrderDlg, "pnlOrderDlg");
      this.pnlOrderDlg.BackColor = System.Drawing.SystemColors.Control;
      this.pnlOrderDlg.Controls.Add(this.btnCancel);
      this.pnlOrderDlg.Controls.Add(this.btnInsert);
      this.pnlOrderDlg.Name = "pnlOrderDlg";
      this.pnlOrderDlg.Shape = System.Windows.Forms.Border3DSide.All;
      this.pnlOrderDlg.Style = BevelStyle.Raised;
      //
      // btnCancel
      //
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      //
      // btnInsert
      //
      resources.ApplyResources(this.btnInsert, "btnInsert");
      this.btnInsert.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnInsert.Name = "btnInsert";
      this.btnInsert.UseVisualStyleBackColor = true;
      //
      // pnlInfoDlg
      //
      resources.ApplyResources(this.pnlInfoDlg, "pnlInfoDlg");
      this.pnlInfoDlg.BackColor = System.Drawing.SystemColors.Control;
      this.pnlInfoDlg.Controls.Add(this.btnClose);
      this.pnlInfoDlg.Name = "pnlInfoDlg";
      this.pnlInfoDlg.Shape = System.Windows.Forms.Border3DSide.All;
      this.pnlInfoDlg.Style = BevelStyle.Raised;
      //
      // btnClose
      //
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      //
      // pnlMain
      //
      resources.ApplyResources(this.pnlMain, "pnlMain");
      this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Shape = System.Windows.Forms.Border3DSide.All;
      this.pnlMain.Style = BevelStyle.Raised;
      //
      // UIArtikel
      //
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pnlButtons);
      this.Controls.Add(this.cbArtikelPool);
      this.Controls.Add(this.gbCheckInfo);
      this.Controls.Add(this.cbStockBooking);
      this.Controls.Add(this.gbLagerDaten);
      this.Controls.Add(this.tbBez3);
      this.Controls.Add(this.lblBez3);
      this.Controls.Add(this.tbBez2);
      this.Controls.Add(this.lblBez2);
      this.Controls.Add(this.tbBez1);
      this.Controls.Add(this.lblBez1);
      this.Controls.Add(this.tbNummer);
      this.Controls.Add(this.lblNummer);
      this.Controls.Add(this.pnlMain);
      this.Name = "UIArtikel";
      this.gbLagerDaten.ResumeLayout(false);
      this.pnlNoStockDataSet.ResumeLayout(false);
      this.pnlNoStockDataSet.PerformLayout();
      this.pnlNoStockData.ResumeLayout(false);
      this.pnlNoStockData.PerformLayout();
      this.pnlStockData.ResumeLayout(false);
      this.pnlStockData.PerformLayout();
      this.pnlButtons.ResumeLayout(false);
      this.pnlOrderDlg.ResumeLayout(false);
      this.pnlOrderDlg.PerformLayout();
      this.pnlInfoDlg.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
