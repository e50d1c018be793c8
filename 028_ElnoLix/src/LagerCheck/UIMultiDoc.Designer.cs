using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    partial class UIMultiDoc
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIMultiDoc));
            this.label1 = new System.Windows.Forms.Label();
            this.gbPriority = new System.Windows.Forms.GroupBox();
            this.btnReCheck = new System.Windows.Forms.Button();
            this.cbPrio3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPrio2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPrio1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbDocsDetail = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.btnAnwenden = new System.Windows.Forms.Button();
            this.pnlOrderDlg = new ElnoLix.LagerCheck.BevelPanel();
            this.pnlMain = new ElnoLix.LagerCheck.BevelPanel();
            this.pnlInfoDlg = new ElnoLix.LagerCheck.BevelPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbPriority.SuspendLayout();
            this.pnlInfoDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gbPriority
            // 
            resources.ApplyResources(this.gbPriority, "gbPriority");
            this.gbPriority.Controls.Add(this.btnReCheck);
            this.gbPriority.Controls.Add(this.cbPrio3);
            this.gbPriority.Controls.Add(this.label4);
            this.gbPriority.Controls.Add(this.cbPrio2);
            this.gbPriority.Controls.Add(this.label3);
            this.gbPriority.Controls.Add(this.cbPrio1);
            this.gbPriority.Controls.Add(this.label2);
            this.gbPriority.Name = "gbPriority";
            this.gbPriority.TabStop = false;
            // 
            // btnReCheck
            // 
            resources.ApplyResources(this.btnReCheck, "btnReCheck");
            this.btnReCheck.Name = "btnReCheck";
            this.btnReCheck.UseVisualStyleBackColor = true;
            // 
            // cbPrio3
            // 
            this.cbPrio3.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrio3, "cbPrio3");
            this.cbPrio3.Name = "cbPrio3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbPrio2
            // 
            this.cbPrio2.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrio2, "cbPrio2");
            this.cbPrio2.Name = "cbPrio2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cbPrio1
            // 
            this.cbPrio1.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrio1, "cbPrio1");
            this.cbPrio1.Name = "cbPrio1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gbDocsDetail
            // 
            resources.ApplyResources(this.gbDocsDetail, "gbDocsDetail");
            this.gbDocsDetail.Name = "gbDocsDetail";
            this.gbDocsDetail.TabStop = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnWeiter
            // 
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            this.btnWeiter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.UseVisualStyleBackColor = true;
            // 
            // btnAnwenden
            // 
            resources.ApplyResources(this.btnAnwenden, "btnAnwenden");
            this.btnAnwenden.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnAnwenden.Name = "btnAnwenden";
            this.btnAnwenden.UseVisualStyleBackColor = true;
            // 
            // pnlOrderDlg
            // 
            resources.ApplyResources(this.pnlOrderDlg, "pnlOrderDlg");
            this.pnlOrderDlg.BackColor = System.Drawing.SystemColors.Control;
            this.pnlOrderDlg.Name = "pnlOrderDlg";
            this.pnlOrderDlg.Shape = System.Windows.Forms.Border3DSide.All;
            this.pnlOrderDlg.Style = ElnoLix.LagerCheck.BevelStyle.Raised;
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Shape = System.Windows.Forms.Border3DSide.All;
            this.pnlMain.Style = ElnoLix.LagerCheck.BevelStyle.Raised;
            // 
            // pnlInfoDlg
            // 
            resources.ApplyResources(this.pnlInfoDlg, "pnlInfoDlg");
            this.pnlInfoDlg.BackColor = System.Drawing.SystemColors.Control;
            this.pnlInfoDlg.Controls.Add(this.btnClose);
            this.pnlInfoDlg.Name = "pnlInfoDlg";
            this.pnlInfoDlg.Shape = System.Windows.Forms.Border3DSide.All;
            this.pnlInfoDlg.Style = ElnoLix.LagerCheck.BevelStyle.Raised;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // UIMultiDoc
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.btnAnwenden);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlOrderDlg);
            this.Controls.Add(this.gbDocsDetail);
            this.Controls.Add(this.gbPriority);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlInfoDlg);
            this.Name = "UIMultiDoc";
            this.gbPriority.ResumeLayout(false);
            this.gbPriority.PerformLayout();
            this.pnlInfoDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private BevelPanel pnlMain;
        private System.Windows.Forms.GroupBox gbPriority;
        private System.Windows.Forms.GroupBox gbDocsDetail;
        private BevelPanel pnlOrderDlg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnWeiter;
        private BevelPanel pnlInfoDlg;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cbPrio3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbPrio2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbPrio1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReCheck;
        private System.Windows.Forms.Button btnAnwenden;
        
    }
}
