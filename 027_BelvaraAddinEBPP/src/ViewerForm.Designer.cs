namespace Belvara.Addin.EBPP
{
	partial class ViewerForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerForm));
			this.btnClose = new System.Windows.Forms.Button();
			this.viewerTabControl = new System.Windows.Forms.TabControl();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.CloseClick);
			// 
			// viewerTabControl
			// 
			resources.ApplyResources(this.viewerTabControl, "viewerTabControl");
			this.viewerTabControl.Name = "viewerTabControl";
			this.viewerTabControl.SelectedIndex = 0;
			// 
			// ViewerForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.viewerTabControl);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ViewerForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ViewerFormClosed);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TabControl viewerTabControl;
	}
}
