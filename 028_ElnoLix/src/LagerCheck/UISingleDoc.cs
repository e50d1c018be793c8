/*
 * A WinForms user control that shows one document's header and customer address, bound to
 * docs.TabHead, plus a UIDocTree for its positions and a colored status line taken from
 * docs.Lieferbar. The constructor binds the fields, attaches the caller's handler to all three
 * buttons, then calls LoadUI. LoadUI chooses which button panel is shown: Weiter and Cancel when
 * with_result is true, otherwise Close alone. btnWeiter and btnCancel carry DialogResult OK and
 * Cancel.
 */
#region Using Directives

using ElnoLix.Properties;
using Resources = ElnoLix.Properties.Resources;
using ElnoLix.LagerCheck;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;

#endregion

namespace ElnoLix.LagerCheck
{
    [ComVisible(false)]
    public class UISingleDoc : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private BevelPanel pnlMain;
        private System.Windows.Forms.GroupBox gbDokument;
        private System.Windows.Forms.Label lblDocDat;
        private System.Windows.Forms.TextBox tbDocDat;
        private System.Windows.Forms.Label lblDocTypNew;
        private System.Windows.Forms.TextBox tbDocTypNew;
        private System.Windows.Forms.Label lblDocTypOld;
        private System.Windows.Forms.TextBox tbDocTypOld;
        private System.Windows.Forms.Label lblDocNr;
        private System.Windows.Forms.TextBox tbDocNr;
        private System.Windows.Forms.GroupBox gbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox gbPosiDetail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnWeiter;
        private System.Windows.Forms.Button btnClose;
        private BevelPanel pnlOrderDlg;
        private BevelPanel pnlInfoDlg;
        private System.Windows.Forms.TextBox tbKdStrasse;
        private System.Windows.Forms.TextBox tbKdOrt;
        private System.Windows.Forms.TextBox tbKdPLZ;
        private System.Windows.Forms.TextBox tbKdName;
        private System.Windows.Forms.TextBox tbKdNr;
        private System.Windows.Forms.Label lblKunde;

        /// <summary>
        /// TabHead must have at least one row, because the date is read from Rows[0] directly. The
        /// other fields are bindings, so they follow TabHead's current row in the binding context.
        /// </summary>
        public UISingleDoc(TCDocuments docs, EventHandler btn_result, bool with_result)
        {
            InitializeComponent ();

            // Datenbindung der Felder - Document

            this.tbDocNr.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "HEAD_DokNr"));

            this.tbDocTypOld.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "HEAD_DokTyp"));

            // Unlike the bound fields, the date is copied once from row 0 and formatted with the
            // current culture's short date pattern. It will not follow later edits or row changes.
            this.tbDocDat.Text = Convert.ToDateTime
                (docs.TabHead.Rows[0] ["HEAD_DokDat"]).ToShortDateString ();

            // The alien_NewDokTyp column is referenced only in this branch, so TabHead needs it
            // only when with_result is true.
            if (with_result) // Resultcode anzeigen
            {
                this.tbDocTypNew.DataBindings.Add(new System.Windows.Forms.Binding
                    ("Text", docs.TabHead, "alien_NewDokTyp"));
            }
            else // Anzeige nicht anzeigen
            {
                this.lblDocTypNew.Visible = false;
                this.tbDocTypNew.Visible = false;
            }

            // Datenbindung der Felder - Kunde

            this.tbKdNr.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "HEAD_KdNr"));

            this.tbKdName.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "Adresse_Firma"));

            this.tbKdStrasse.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "Adresse_Strasse"));

            this.tbKdPLZ.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "Adresse_PLZ"));

            this.tbKdOrt.DataBindings.Add(new System.Windows.Forms.Binding
                ("Text", docs.TabHead, "Adresse_Ort"));

            // Event Handler zuordnen

            this.btnClose.Click += new System.EventHandler(btn_result.Invoke);
            // The same handler gets clicks from all three buttons. Only one panel is visible, so
            // it sees either Weiter/Cancel or Close, and can tell them apart by sender or by the
            // button's DialogResult.
            this.btnWeiter.Click += new System.EventHandler(btn_result.Invoke);
            this.btnCancel.Click += new System.EventHandler(btn_result.Invoke);

            // UI-Aufbaun

            LoadUI (docs, with_result);
        }

        /// <summary>
        /// The group box is looked up by its Name string, which relies on InitializeComponent
        /// naming it gbPosiDetail and adding it directly to this control. Clearing first keeps a
        /// repeated call from stacking a second tree.
        /// </summary>
        private void LoadUI(TCDocuments docs, bool with_result)
        {
            // Vorherige Anordnung der Detail-UI ggfs. loeschen

            this.Controls ["gbPosiDetail"].Controls.Clear();

            // UI der Dokumenten-Struktur-Ansicht aufbauen

            System.Windows.Forms.UserControl uc = null;
            // The tree is built from the same docs instance. Dock Fill makes it take the whole
            // group box.
            uc = new UIDocTree  (docs);
            uc.Dock = DockStyle.Fill;

            this.Controls ["gbPosiDetail"].Controls.Add (uc);

            // Text fuer Status UI generieren

            if (docs.Lieferbar == true) // Komplett lieferbar
            {
                // Status texts come from the project resources. Green marks a document that is
                // fully deliverable, red one that is not.
                this.lblStatus.Text = Resources.LagerCheckStatusTextOK;
                this.lblStatus.ForeColor = System.Drawing.Color.Green;
            }
            else // Nicht komplett lieferbar
            {
                this.lblStatus.Text = Resources.LagerCheckStatusTextNOK;
                this.lblStatus.ForeColor = System.Drawing.Color.Red;
            }

            // Auf Dialog mit Abfragesemantik umschalten

            if (with_result)
            {
                // Exactly one of the two button panels is visible. TabIndex 0 puts the visible
                // panel first in this control's tab order.
                this.pnlOrderDlg.Visible = true;

                this.pnlInfoDlg.Visible = false;
                this.pnlOrderDlg.TabIndex = 0;
            }
            else
            {
                this.pnlOrderDlg.Visible = false;

                this.pnlInfoDlg.Visible = true;
                this.pnlInfoDlg.TabIndex = 0;
            }
        }

        /// <summary>
        /// When disposing is true, the designer container is released first. Base.Dispose then
        /// disposes the child controls, including the embedded tree.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    
		#region Component Designer generated code
		/// <summary>
		/// Sizes, positions and texts come from the resx through ApplyResources. The Name values
		/// set here must stay as they are, because LoadUI finds gbPosiDetail by name.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UISingleDoc));
            this.gbPosiDetail = new System.Windows.Forms.GroupBox();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInfoDlg = new ElnoLix.LagerCheck.BevelPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlMain = new ElnoLix.LagerCheck.BevelPanel();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.lblKunde = new System.Windows.Forms.Label();
            this.tbKdStrasse = new System.Windows.Forms.TextBox();
            this.tbKdOrt = new System.Windows.Forms.TextBox();
            this.tbKdPLZ = new System.Windows.Forms.TextBox();
            this.tbKdName = new System.Windows.Forms.TextBox();
            this.tbKdNr = new System.Windows.Forms.TextBox();
            this.lblDocDat = new System.Windows.Forms.Label();
            this.tbDocDat = new System.Windows.Forms.TextBox();
            this.lblDocTypNew = new System.Windows.Forms.Label();
            this.lblDocTypOld = new System.Windows.Forms.Label();
            this.tbDocTypOld = new System.Windows.Forms.TextBox();
            this.lblDocNr = new System.Windows.Forms.Label();
            this.tbDocNr = new System.Windows.Forms.TextBox();
            this.tbDocTypNew = new System.Windows.Forms.TextBox();
            this.pnlOrderDlg = new ElnoLix.LagerCheck.BevelPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.gbStatus.SuspendLayout();
            this.pnlInfoDlg.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbDokument.SuspendLayout();
            this.pnlOrderDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPosiDetail
            // 
            resources.ApplyResources(this.gbPosiDetail, "gbPosiDetail");
            this.gbPosiDetail.Name = "gbPosiDetail";
            this.gbPosiDetail.TabStop = false;
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.lblStatus);
            resources.ApplyResources(this.gbStatus, "gbStatus");
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.TabStop = false;
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.Green;
            this.lblStatus.Name = "lblStatus";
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
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.gbDokument);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Shape = System.Windows.Forms.Border3DSide.All;
            this.pnlMain.Style = ElnoLix.LagerCheck.BevelStyle.Raised;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.lblKunde);
            this.gbDokument.Controls.Add(this.tbKdStrasse);
            this.gbDokument.Controls.Add(this.tbKdOrt);
            this.gbDokument.Controls.Add(this.tbKdPLZ);
            this.gbDokument.Controls.Add(this.tbKdName);
            this.gbDokument.Controls.Add(this.tbKdNr);
            this.gbDokument.Controls.Add(this.lblDocDat);
            this.gbDokument.Controls.Add(this.tbDocDat);
            this.gbDokument.Controls.Add(this.lblDocTypNew);
            this.gbDokument.Controls.Add(this.lblDocTypOld);
            this.gbDokument.Controls.Add(this.tbDocTypOld);
            this.gbDokument.Controls.Add(this.lblDocNr);
            this.gbDokument.Controls.Add(this.tbDocNr);
            this.gbDokument.Controls.Add(this.tbDocTypNew);
            resources.ApplyResources(this.gbDokument, "gbDokument");
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.TabStop = false;
            // 
            // lblKunde
            // 
            resources.ApplyResources(this.lblKunde, "lblKunde");
            this.lblKunde.Name = "lblKunde";
            // 
            // tbKdStrasse
            // 
            this.tbKdStrasse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbKdStrasse.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbKdStrasse, "tbKdStrasse");
            this.tbKdStrasse.Name = "tbKdStrasse";
            this.tbKdStrasse.ReadOnly = true;
            // 
            // tbKdOrt
            // 
            this.tbKdOrt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbKdOrt.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbKdOrt, "tbKdOrt");
            this.tbKdOrt.Name = "tbKdOrt";
            this.tbKdOrt.ReadOnly = true;
            // 
            // tbKdPLZ
            // 
            this.tbKdPLZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbKdPLZ.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbKdPLZ, "tbKdPLZ");
            this.tbKdPLZ.Name = "tbKdPLZ";
            this.tbKdPLZ.ReadOnly = true;
            // 
            // tbKdName
            // 
            this.tbKdName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbKdName.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbKdName, "tbKdName");
            this.tbKdName.Name = "tbKdName";
            this.tbKdName.ReadOnly = true;
            // 
            // tbKdNr
            // 
            this.tbKdNr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbKdNr.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbKdNr, "tbKdNr");
            this.tbKdNr.Name = "tbKdNr";
            this.tbKdNr.ReadOnly = true;
            // 
            // lblDocDat
            // 
            resources.ApplyResources(this.lblDocDat, "lblDocDat");
            this.lblDocDat.Name = "lblDocDat";
            // 
            // tbDocDat
            // 
            this.tbDocDat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDocDat.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbDocDat, "tbDocDat");
            this.tbDocDat.Name = "tbDocDat";
            this.tbDocDat.ReadOnly = true;
            // 
            // lblDocTypNew
            // 
            resources.ApplyResources(this.lblDocTypNew, "lblDocTypNew");
            this.lblDocTypNew.Name = "lblDocTypNew";
            // 
            // lblDocTypOld
            // 
            resources.ApplyResources(this.lblDocTypOld, "lblDocTypOld");
            this.lblDocTypOld.Name = "lblDocTypOld";
            // 
            // tbDocTypOld
            // 
            this.tbDocTypOld.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDocTypOld.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbDocTypOld, "tbDocTypOld");
            this.tbDocTypOld.Name = "tbDocTypOld";
            this.tbDocTypOld.ReadOnly = true;
            // 
            // lblDocNr
            // 
            resources.ApplyResources(this.lblDocNr, "lblDocNr");
            this.lblDocNr.Name = "lblDocNr";
            // 
            // tbDocNr
            // 
            this.tbDocNr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDocNr.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbDocNr, "tbDocNr");
            this.tbDocNr.Name = "tbDocNr";
            this.tbDocNr.ReadOnly = true;
            // 
            // tbDocTypNew
            // 
            this.tbDocTypNew.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDocTypNew.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.tbDocTypNew, "tbDocTypNew");
            this.tbDocTypNew.Name = "tbDocTypNew";
            this.tbDocTypNew.ReadOnly = true;
            // 
            // pnlOrderDlg
            // 
            resources.ApplyResources(this.pnlOrderDlg, "pnlOrderDlg");
            this.pnlOrderDlg.BackColor = System.Drawing.SystemColors.Control;
            this.pnlOrderDlg.Controls.Add(this.btnCancel);
            this.pnlOrderDlg.Controls.Add(this.btnWeiter);
            this.pnlOrderDlg.Name = "pnlOrderDlg";
            this.pnlOrderDlg.Shape = System.Windows.Forms.Border3DSide.All;
            this.pnlOrderDlg.Style = ElnoLix.LagerCheck.BevelStyle.Raised;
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbPosiDetail);
            this.Controls.Add(this.gbStatus);
            this.Controls.Add(this.pnlInfoDlg);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlOrderDlg);
            this.Name = "UISingleDoc";
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.pnlInfoDlg.ResumeLayout(false);
            this.pnlInfoDlg.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            this.pnlOrderDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
