/*
 * Dialog that lets the user pick an account and choose either only new statement items or an
 * optional start and end date, recording each choice in the public Filter that GenAccStmt reads
 * after OK. Control events write their values straight into Filter and then re-run validation,
 * which enables OK only for a chosen account and a consistent date range. Message boxes explain
 * rejected dates. A help request opens a topic named after the dialog in a compiled help file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belvara.Components;
using Belvara.Controls;

namespace Belvara.Addin.AccStmt
{
	internal class GenAccStmtDlg : System.Windows.Forms.Form 
	{
		private System.ComponentModel.IContainer components;

		// declarations for user dialog elements
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox bankKontoBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblNextStmtNumber;
		private System.Windows.Forms.Label lblNextStmtDate;
		private System.Windows.Forms.Label lblMainBc;
		private System.Windows.Forms.Label lblBc;
		// date elements
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbOnlyNew;
		private System.Windows.Forms.RadioButton rbUseDate;
		private System.Windows.Forms.GroupBox grpDates;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkUseStartDate;
		private System.Windows.Forms.CheckBox chkUseEndDate;
		private Belvara.Controls.DateTimeEx dtpStartDate;
		private Belvara.Controls.DateTimeEx dtpEndDate;
		/// <summary>
		/// Created by ApplyFilter in the constructor and updated by every control event; the caller
		/// reads it after the dialog closes.
		/// </summary>
		public StmtFilter Filter;
		// end date elements

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenAccStmtDlg));
			this.label1 = new System.Windows.Forms.Label();
			this.bankKontoBox = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblBc = new System.Windows.Forms.Label();
			this.lblMainBc = new System.Windows.Forms.Label();
			this.lblNextStmtDate = new System.Windows.Forms.Label();
			this.lblNextStmtNumber = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.grpDates = new System.Windows.Forms.GroupBox();
			this.dtpEndDate = new Belvara.Controls.DateTimeEx();
			this.dtpStartDate = new Belvara.Controls.DateTimeEx();
			this.chkUseEndDate = new System.Windows.Forms.CheckBox();
			this.chkUseStartDate = new System.Windows.Forms.CheckBox();
			this.rbUseDate = new System.Windows.Forms.RadioButton();
			this.rbOnlyNew = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpDates.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// bankKontoBox
			// 
			resources.ApplyResources(this.bankKontoBox, "bankKontoBox");
			this.bankKontoBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bankKontoBox.Name = "bankKontoBox";
			this.bankKontoBox.SelectedIndexChanged += new System.EventHandler(this.KontoSelectionChanged);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.lblBc);
			this.groupBox1.Controls.Add(this.lblMainBc);
			this.groupBox1.Controls.Add(this.lblNextStmtDate);
			this.groupBox1.Controls.Add(this.lblNextStmtNumber);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// lblBc
			// 
			resources.ApplyResources(this.lblBc, "lblBc");
			this.lblBc.Name = "lblBc";
			// 
			// lblMainBc
			// 
			resources.ApplyResources(this.lblMainBc, "lblMainBc");
			this.lblMainBc.Name = "lblMainBc";
			// 
			// lblNextStmtDate
			// 
			resources.ApplyResources(this.lblNextStmtDate, "lblNextStmtDate");
			this.lblNextStmtDate.Name = "lblNextStmtDate";
			// 
			// lblNextStmtNumber
			// 
			resources.ApplyResources(this.lblNextStmtNumber, "lblNextStmtNumber");
			this.lblNextStmtNumber.Name = "lblNextStmtNumber";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.grpDates);
			this.panel1.Controls.Add(this.rbUseDate);
			this.panel1.Controls.Add(this.rbOnlyNew);
			this.panel1.Name = "panel1";
			// 
			// grpDates
			// 
			resources.ApplyResources(this.grpDates, "grpDates");
			this.grpDates.Controls.Add(this.dtpEndDate);
			this.grpDates.Controls.Add(this.dtpStartDate);
			this.grpDates.Controls.Add(this.chkUseEndDate);
			this.grpDates.Controls.Add(this.chkUseStartDate);
			this.grpDates.Name = "grpDates";
			this.grpDates.TabStop = false;
			// 
			// dtpEndDate
			// 
			resources.ApplyResources(this.dtpEndDate, "dtpEndDate");
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
			// 
			// dtpStartDate
			// 
			resources.ApplyResources(this.dtpStartDate, "dtpStartDate");
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
			// 
			// chkUseEndDate
			// 
			resources.ApplyResources(this.chkUseEndDate, "chkUseEndDate");
			this.chkUseEndDate.Name = "chkUseEndDate";
			this.chkUseEndDate.CheckedChanged += new System.EventHandler(this.chkUseEndDate_CheckedChanged);
			// 
			// chkUseStartDate
			// 
			resources.ApplyResources(this.chkUseStartDate, "chkUseStartDate");
			this.chkUseStartDate.Name = "chkUseStartDate";
			this.chkUseStartDate.CheckedChanged += new System.EventHandler(this.chkUseStartDate_CheckedChanged);
			// 
			// rbUseDate
			// 
			resources.ApplyResources(this.rbUseDate, "rbUseDate");
			this.rbUseDate.Name = "rbUseDate";
			this.rbUseDate.CheckedChanged += new System.EventHandler(this.rbUseDate_CheckedChanged);
			// 
			// rbOnlyNew
			// 
			resources.ApplyResources(this.rbOnlyNew, "rbOnlyNew");
			this.rbOnlyNew.Name = "rbOnlyNew";
			this.rbOnlyNew.CheckedChanged += new System.EventHandler(this.rbOnlyNew_CheckedChanged);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// GenAccStmtDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bankKontoBox);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "GenAccStmtDlg";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.GenAccStmtDlg_HelpRequested);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.grpDates.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// A null account list throws in the loop and is caught, which leaves the combo box empty.
		/// </summary>
		public GenAccStmtDlg(Account[] accounts)
		{
			InitializeComponent();

			try
			{
				foreach(Account acc in accounts)
					bankKontoBox.Items.Add(acc);
			}
			catch(Exception)
			{}

			// start with a valid account
			ApplyFilter();
			UpdateKontoInformationen();
		}

		/// <summary>
		/// Copies the filter's defaults into the controls, then calls both checkbox handlers
		/// directly, because assigning a Checked value that is already set raises no CheckedChanged
		/// event. This keeps the date pickers' enabled state and Filter's dates in step.
		/// </summary>
		private void ApplyFilter()
		{
			if(Filter == null)
				Filter = new StmtFilter();

			dtpStartDate.Value	= Filter.StartDate;
			dtpEndDate.Value	= Filter.EndDate;
			rbOnlyNew.Checked	= Filter.OnlyNew;
			rbUseDate.Checked	= ! Filter.OnlyNew;
			chkUseStartDate.Checked = Filter.UseStartDate;
			chkUseEndDate.Checked	= Filter.UseEndDate;

			chkUseStartDate_CheckedChanged(null, null);
			chkUseEndDate_CheckedChanged(null, null);
		}

		/// <summary>
		/// OK is enabled only with an account chosen, with the end date not before the start date
		/// when both are used, and with no used date after today; for example, a used start date of
		/// tomorrow disables it.
		/// </summary>
		private void ValidateOkButton()
		{
			bool	enableOk = true;

			if(Filter.UseAccount == null)
				enableOk = false;

			if(Filter.UseStartDate && Filter.UseEndDate)
			{
				if(Filter.EndDate < Filter.StartDate)
					enableOk = false;
			}

			if(Filter.UseStartDate)
			{
				if(Filter.StartDate > DateTime.Today)
					enableOk = false;
			}

			if(Filter.UseEndDate)
			{
				if(Filter.EndDate > DateTime.Today)
					enableOk = false;
			}

			btnOK.Enabled = enableOk;
		}

		/// <summary>
		/// Reads the selection by index; the DropDownList style lets the user choose only existing
		/// items.
		/// </summary>
		private void KontoSelectionChanged(object sender, System.EventArgs e)
		{
			Filter.UseAccount = (Account)bankKontoBox.Items[bankKontoBox.SelectedIndex];
			UpdateKontoInformationen();
		}

		/// <summary>
		/// Shows the selected account's bank numbers and next statement date and number, or blanks
		/// them when none is chosen, then re-checks OK.
		/// </summary>
		private void UpdateKontoInformationen()
		{
			if(Filter.UseAccount == null)
			{
				this.lblBc.Text				= "";
				this.lblMainBc.Text			= "";
				this.lblNextStmtDate.Text	= "";
				this.lblNextStmtNumber.Text = "";
			}
			else
			{
				this.lblBc.Text				= Filter.UseAccount.BranchBcNo;
				this.lblMainBc.Text			= Filter.UseAccount.BcNo;
				this.lblNextStmtDate.Text	= Filter.UseAccount.NextStmtDate;
				this.lblNextStmtNumber.Text = Filter.UseAccount.NextStmtNo;
			}

			ValidateOkButton();
		}

		/// <summary>
		/// The messages only inform the user, and the OK state set by ValidateOkButton is what
		/// blocks an invalid range. A date after today is reported before an ordering conflict.
		/// </summary>
		private void ValidateDates()
		{
			if(Filter.UseStartDate)
			{
				if(Filter.StartDate > DateTime.Today)
					MessageBox.Show("Das Startdatum darf nicht grösser als das heutige Datum sein.", "Bankauszüge", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else if(Filter.StartDate > Filter.EndDate)
					MessageBox.Show("Das Startdatum darf nicht grösser als das Enddatum sein.", "Bankauszüge", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			}
			
			if(Filter.UseEndDate)
			{
				if(Filter.EndDate > DateTime.Today)
					MessageBox.Show("Das Enddatum darf nicht grösser als das heutige Datum sein.", "Bankauszüge", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else if(Filter.UseStartDate && Filter.EndDate < Filter.StartDate)
					MessageBox.Show("Das Enddatum darf nicht kleiner als das Startdatum sein.", "Bankauszüge", 
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			
			ValidateOkButton();
		}

		/// <summary>
		/// ValidateOkButton still checks the date settings, so an invalid used date keeps OK
		/// disabled in this mode as well.
		/// </summary>
		private void rbOnlyNew_CheckedChanged(object sender, System.EventArgs e)
		{
			grpDates.Enabled	= false;
			Filter.OnlyNew		= true;
			ValidateOkButton();
		}

		private void rbUseDate_CheckedChanged(object sender, System.EventArgs e)
		{
			grpDates.Enabled	= true;
			Filter.OnlyNew		= false;
			ValidateDates();
		}

		/// <summary>
		/// Copies the check state into Filter and the picker, then runs the value handler so
		/// Filter.StartDate and validation follow.
		/// </summary>
		private void chkUseStartDate_CheckedChanged(object sender, System.EventArgs e)
		{
			Filter.UseStartDate	= chkUseStartDate.Checked;
			dtpStartDate.Enabled = chkUseStartDate.Checked;
			dtpStartDate_ValueChanged(null, null);
		}

		private void dtpStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			Filter.StartDate = dtpStartDate.Value;
			ValidateDates();
		}

		private void chkUseEndDate_CheckedChanged(object sender, System.EventArgs e)
		{
			Filter.UseEndDate	= chkUseEndDate.Checked;
			dtpEndDate.Enabled	= chkUseEndDate.Checked;
			dtpEndDate_ValueChanged(null, null);
		}

		private void dtpEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			Filter.EndDate = dtpEndDate.Value;
			ValidateDates();
		}

		/// <summary>
		/// Marking the request handled keeps it from being passed on to the parent control.
		/// </summary>
		private void GenAccStmtDlg_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Helper.Show(this);
			hlpevent.Handled = true;
		}
	}

	internal sealed class Helper
	{
		/// <summary>
		/// Opens the topic AccStmt/&lt;Name&gt;.htm in Addin.AccStmt.chm; for this dialog, whose
		/// Name is GenAccStmtDlg, the topic is AccStmt/GenAccStmtDlg.htm.
		/// </summary>
		static internal void Show(Control dlg)
		{
			string	path	= @"AccStmt/" + dlg.Name + ".htm";
			//Thats why we use ShowHelp instead of System.Windows.Forms.HelpProvider 
			System.Windows.Forms.Help.ShowHelp(dlg, "Addin.AccStmt.chm",	HelpNavigator.Topic,
				path);
		}
	}
}
