using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    partial class UICheckInfoArtikel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UICheckInfoArtikel));
            this.pnlLagerArtikel = new System.Windows.Forms.Panel();
            this.tbBestandNeu = new System.Windows.Forms.TextBox();
            this.lblBestandNeu = new System.Windows.Forms.Label();
            this.tbDisponierbar = new System.Windows.Forms.TextBox();
            this.lblDisponierbar = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatusLegende = new System.Windows.Forms.Label();
            this.tbBezug = new System.Windows.Forms.TextBox();
            this.lblBezug = new System.Windows.Forms.Label();
            this.pnlNoLager = new System.Windows.Forms.Panel();
            this.pnlLagerArtikel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLagerArtikel
            // 
            resources.ApplyResources(this.pnlLagerArtikel, "pnlLagerArtikel");
            this.pnlLagerArtikel.Controls.Add(this.tbBestandNeu);
            this.pnlLagerArtikel.Controls.Add(this.lblBestandNeu);
            this.pnlLagerArtikel.Controls.Add(this.tbDisponierbar);
            this.pnlLagerArtikel.Controls.Add(this.lblDisponierbar);
            this.pnlLagerArtikel.Controls.Add(this.lblStatus);
            this.pnlLagerArtikel.Controls.Add(this.lblStatusLegende);
            this.pnlLagerArtikel.Controls.Add(this.tbBezug);
            this.pnlLagerArtikel.Controls.Add(this.lblBezug);
            this.pnlLagerArtikel.Name = "pnlLagerArtikel";
            // 
            // tbBestandNeu
            // 
            resources.ApplyResources(this.tbBestandNeu, "tbBestandNeu");
            this.tbBestandNeu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBestandNeu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbBestandNeu.Name = "tbBestandNeu";
            this.tbBestandNeu.ReadOnly = true;
            // 
            // lblBestandNeu
            // 
            resources.ApplyResources(this.lblBestandNeu, "lblBestandNeu");
            this.lblBestandNeu.Name = "lblBestandNeu";
            // 
            // tbDisponierbar
            // 
            resources.ApplyResources(this.tbDisponierbar, "tbDisponierbar");
            this.tbDisponierbar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDisponierbar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbDisponierbar.Name = "tbDisponierbar";
            this.tbDisponierbar.ReadOnly = true;
            // 
            // lblDisponierbar
            // 
            resources.ApplyResources(this.lblDisponierbar, "lblDisponierbar");
            this.lblDisponierbar.Name = "lblDisponierbar";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.Green;
            this.lblStatus.Name = "lblStatus";
            // 
            // lblStatusLegende
            // 
            resources.ApplyResources(this.lblStatusLegende, "lblStatusLegende");
            this.lblStatusLegende.Name = "lblStatusLegende";
            // 
            // tbBezug
            // 
            resources.ApplyResources(this.tbBezug, "tbBezug");
            this.tbBezug.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbBezug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbBezug.Name = "tbBezug";
            this.tbBezug.ReadOnly = true;
            // 
            // lblBezug
            // 
            resources.ApplyResources(this.lblBezug, "lblBezug");
            this.lblBezug.Name = "lblBezug";
            // 
            // pnlNoLager
            // 
            resources.ApplyResources(this.pnlNoLager, "pnlNoLager");
            this.pnlNoLager.Name = "pnlNoLager";
            // 
            // UICheckInfoArtikel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLagerArtikel);
            this.Controls.Add(this.pnlNoLager);
            this.Name = "UICheckInfoArtikel";
            this.pnlLagerArtikel.ResumeLayout(false);
            this.pnlLagerArtikel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLagerArtikel;
        private System.Windows.Forms.Panel pnlNoLager;
        private System.Windows.Forms.TextBox tbBestandNeu;
        private System.Windows.Forms.Label lblBestandNeu;
        private System.Windows.Forms.TextBox tbDisponierbar;
        private System.Windows.Forms.Label lblDisponierbar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatusLegende;
        private System.Windows.Forms.TextBox tbBezug;
        private System.Windows.Forms.Label lblBezug;
    }
}
