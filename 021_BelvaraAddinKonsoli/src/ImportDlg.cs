/*
 * The dialog collects a list name and a warning flag into an ImportOptions that starts with its
 * defaults. The caller reads Options after OK; after Cancel it still holds those defaults.
 */
using System;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;

namespace Belvara.Addin.Konsoli
{
	/// <summary>Dialog zum Kontenimport: Name der Kontenliste und Meldung fehlender Konten</summary>
	internal sealed class ImportDlg : Form
	{
		private Label lblList;
		private TextBox txtList;
		private CheckBox ckWarnMissing;
		private Button butOK;
		private Button butCancel;
		private ImportOptions options = new ImportOptions();

		public ImportDlg()
		{
			InitializeComponent();
			this.txtList.Text = this.options.ListName;
			this.ckWarnMissing.Checked = this.options.WarnMissing;
		}

		/// <summary>Die gewählten Einstellungen (nach OK)</summary>
		public ImportOptions Options
		{
			get { return this.options; }
		}

		private void InitializeComponent()
		{
			this.lblList = new Label();
			this.txtList = new TextBox();
			this.ckWarnMissing = new CheckBox();
			this.butOK = new Button();
			this.butCancel = new Button();
			this.SuspendLayout();
			this.lblList.Location = new System.Drawing.Point(12, 15);
			this.lblList.Size = new System.Drawing.Size(90, 20);
			this.lblList.Text = Resources.TxtKontoList;
			this.txtList.Location = new System.Drawing.Point(105, 12);
			this.txtList.Size = new System.Drawing.Size(200, 20);
			this.ckWarnMissing.Location = new System.Drawing.Point(105, 40);
			this.ckWarnMissing.Size = new System.Drawing.Size(200, 20);
			this.ckWarnMissing.Text = "Fehlende Konten melden";
			this.butOK.Location = new System.Drawing.Point(149, 72);
			this.butOK.Text = "OK";
			this.butOK.Click += new EventHandler(this.butOK_Click);
			this.butCancel.Location = new System.Drawing.Point(230, 72);
			this.butCancel.Text = "Abbrechen";
			this.butCancel.DialogResult = DialogResult.Cancel;
			this.AcceptButton = this.butOK;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(317, 106);
			this.Controls.AddRange(new Control[] { this.lblList, this.txtList, this.ckWarnMissing, this.butOK, this.butCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Konten importieren";
			this.HelpRequested += new HelpEventHandler(this.ImportDlg_HelpRequested);
			this.ResumeLayout(false);
		}

		void butOK_Click(object sender, EventArgs e)
		{
			// A blank name leaves DialogResult unset, so the dialog stays open.
			if (this.txtList.Text.Trim().Length == 0)
				return;
			this.options.ListName = this.txtList.Text.Trim();
			this.options.WarnMissing = this.ckWarnMissing.Checked;
			this.DialogResult = DialogResult.OK;
		}

		void ImportDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			Helper.Show(this);
			hlpevent.Handled = true;
		}
	}
}
