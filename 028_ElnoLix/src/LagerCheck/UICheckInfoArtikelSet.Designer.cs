using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    partial class UICheckInfoArtikelSet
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UICheckInfoArtikelSet));
            this.picListCheckStatus = new System.Windows.Forms.ImageList(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tvSubArtikel = new System.Windows.Forms.TreeView();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // picListCheckStatus
            //             
            this.picListCheckStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("picListCheckStatus.ImageStream")));
            this.picListCheckStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.picListCheckStatus.Images.SetKeyName(0, "Pool.ico");
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Name = "pnlTop";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tvSubArtikel
            //             
            resources.ApplyResources(this.tvSubArtikel, "tvSubArtikel");
            this.tvSubArtikel.ImageList = this.picListCheckStatus;
            this.tvSubArtikel.Name = "tvSubArtikel";
            this.tvSubArtikel.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {((System.Windows.Forms.TreeNode)(resources.GetObject("tvSubArtikel.Nodes"))),((System.Windows.Forms.TreeNode)(resources.GetObject("tvSubArtikel.Nodes1"))),((System.Windows.Forms.TreeNode)(resources.GetObject("tvSubArtikel.Nodes2")))});
            // 
            // UICheckInfoArtikelSet
            //             
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvSubArtikel);
            this.Controls.Add(this.pnlTop);
            this.Name = "UICheckInfoArtikelSet";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList picListCheckStatus;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView tvSubArtikel;

    }
}
