/*
 * Lets the user export archived invoices to per-invoice folders and optionally bundle them into
 * one zip file. The constructor sets a default folder under the mandate path, and FormShown then
 * calls LoadConfig, whose stored values override that default and the designer's checkbox states.
 * OkClick extracts each invoice from the archive, builds a format-specific container, and lets
 * ExportRechnung copy the chosen files into a folder named after the invoice number. Every copied
 * file is also listed for the zip. SaveConfig writes the position, options and folder back,
 * whether or not the export succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DocuArchiv;
using Belvara.Components;
using Belvara.EBPP.NORSAVAN;
using Belvara.DAL.Btrieve;
using Belvara.Tools.ZipLib;

namespace Belvara.Addin.EBPP
{
	/// <summary>
	/// Dialog to configure the export of archived invoices
	/// </summary>
	public class ExportForm : Form
	{
		/// <summary>
		/// Invoices to export and the archive they are extracted from; both are set only by the
		/// two-argument constructor, so OkClick needs that constructor.
		/// </summary>
		private List<DocuArchivReturnItem> rechnungen;
		private IDocuArchiv archiv;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox optionBox;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox exportLog;
		private System.Windows.Forms.CheckBox exportXML;
		private System.Windows.Forms.CheckBox exportPdf;
		private System.Windows.Forms.CheckBox exportContainer;
		private System.Windows.Forms.CheckBox makeZip;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox dirEdit;
		private System.Windows.Forms.Button btnChoseDir;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportForm"/> class.
		/// </summary>
		public ExportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportForm"/> class.
		/// </summary>
		/// <param name="selectedRows">The selected rows.</param>
		/// <param name="archiv">The archiv.</param>
		public ExportForm(List<DocuArchivReturnItem> selectedRows, IDocuArchiv archiv) : this()
		{
			this.rechnungen = selectedRows;
			this.archiv = archiv;

			//Standard-Exportpfad im Mandantenverzeichnis setzen
			this.dirEdit.Text = CmdEBPPTool.Mandate.MandatePath + "\\" + Properties.Resources.FolderExport;
		}

		#region EventHandlers
		/// <summary>
		/// The dialog opens at the folder currently shown; dirEdit is read-only, so this dialog is
		/// the only way to change the folder in the UI.
		/// </summary>
		void ChoseDirClick(object sender, EventArgs e)
		{
			//Verzeichniswahldialog anzeigen
			this.folderBrowser.SelectedPath = this.dirEdit.Text;
			if (this.folderBrowser.ShowDialog() == DialogResult.OK)
			{
				//neuen Pfad setzen
				this.dirEdit.Text = this.folderBrowser.SelectedPath;
			}
		}
		#endregion

		private void LoadConfig()
		{
			Config config = CmdEBPPTool.Config.GetSubSection("ExportForm");

			int xPos = config.GetDWordValue("XPos");
			int yPos = config.GetDWordValue("YPos");
			// Only X is tested, so a saved X of 0 leaves the default start location even when Y is
			// nonzero.
			if (xPos != 0) //Positon
				this.Location = new Point(xPos, yPos);

			//Exportoptionen
			string str = config.GetStringValue("ExportPDF");
			// An empty value means the key was never saved, and the designer default stays; the
			// values SaveConfig writes ("True"/"False") parse back with bool.Parse, while any
			// other text would throw.
			if (str != string.Empty)
				this.exportPdf.Checked = bool.Parse(str);
			str = config.GetStringValue("ExportXML");
			if (str != string.Empty)
				this.exportXML.Checked = bool.Parse(str);
			str = config.GetStringValue("ExportLog");
			if (str != string.Empty)
				this.exportLog.Checked = bool.Parse(str);
			str = config.GetStringValue("ExportContainer");
			if (str != string.Empty)
				this.exportContainer.Checked = bool.Parse(str);
			str = config.GetStringValue("Zip");
			if (str != string.Empty)
				this.makeZip.Checked = bool.Parse(str);

			//Exportpfad
			str = config.GetStringValue("ExportFolder");
			// A saved folder replaces the mandate default set in the constructor, because this
			// runs on Shown, after construction.
			if (str != string.Empty)
				this.dirEdit.Text = str;
		}

		private void SaveConfig()
		{
			Config config = CmdEBPPTool.Config.GetSubSection("ExportForm");

			//Position
			config.SetDWordValue("XPos", Location.X);
			config.SetDWordValue("YPos", Location.Y);

			//Exportoptionen
			config.SetStringValue("ExportPDF", this.exportPdf.Checked.ToString());
			config.SetStringValue("ExportXML", this.exportXML.Checked.ToString());
			config.SetStringValue("ExportLog", this.exportLog.Checked.ToString());
			config.SetStringValue("ExportContainer", this.exportContainer.Checked.ToString());
			config.SetStringValue("Zip", this.makeZip.Checked.ToString());

			//Exportpfad
			config.SetStringValue("ExportFolder", this.dirEdit.Text);
		}

		/// <summary>
		/// Runs before the dialog closes, since btnOk carries DialogResult.OK; export failures are
		/// reported here and do not keep the dialog open.
		/// </summary>
		void OkClick(object sender, EventArgs e)
		{
			// Collects each invoice folder so that they can be removed after zipping.
			List<string> tmpDirList = new List<string>();
			try
			{
				//Zip Dateiname
				string zipFileName = "Archiv EBPP " + DateTime.Today.ToString("dd.MM.yyyy") + ".zip";

				//Basispfad erstellen
				Directory.CreateDirectory(dirEdit.Text);

				ZipLibDesc zipDesc = new ZipLibDesc(FORMAT.ZIP32, ACTION.SAVE_FILE, zipFileName, "");

				//Einzelne Dateien exportieren
				foreach (DocuArchivReturnItem rechnung in rechnungen)
				{
					// Any exception from here on, including Enum.Parse on a format name that
					// doesn't match EBPP_Format, jumps to the catch and skips the remaining
					// invoices.
					string tmpFileName = archiv.ExtractOnly(rechnung.ID);
					Belvara.Components.IEBPPContainer container = EBPPFormatProvider.CreateContainer(
						(EBPP_Format)Enum.Parse(typeof(EBPP_Format), rechnung.MessageFormat), tmpFileName, true);
					tmpDirList.Add(ExportRechnung(rechnung, container));
					container.Dispose();
					// Lists the files actually present after copying, so unchecked or missing
					// sources never appear in the zip.
					foreach (string file in System.IO.Directory.GetFiles(this.dirEdit.Text + "\\" + rechnung.Rechnungsnummer))
					{
						zipDesc.FileList.Add(rechnung.Rechnungsnummer + "\\" + Path.GetFileName(file));
					}
				}

				#region ZipFile erstellen
				if (makeZip.Checked)
				{
					string oldPath = Directory.GetCurrentDirectory();
					// The process-wide current directory is changed temporarily so that the
					// relative entry names in zipDesc match files on disk, then restored.
					Directory.SetCurrentDirectory(dirEdit.Text);
					ZIPFabricator zip = new ZIPFabricator(zipDesc);
					zip.ProcessData();
					Directory.SetCurrentDirectory(oldPath);

					//Originaldateien löschen
					foreach (string tmpDir in tmpDirList)
					{
						// The per-invoice folders and their copies are deleted recursively,
						// leaving only the zip in the export folder.
						System.IO.Directory.Delete(tmpDir, true);
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format(Properties.Resources.ErrorExport, ex.Message),
					Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Placed after the try/catch, so the options are stored even when the export failed.
			this.SaveConfig();
		}

		void FormShown(object sender, EventArgs e)
		{
			LoadConfig();
		}

		/// <summary>
		/// Creates "&lt;export folder&gt;\&lt;invoice number&gt;" and copies each selected file
		/// that exists, overwriting earlier copies. PDF, XML and log are renamed to the invoice
		/// number, while the container keeps its own file name; returns the folder path for later
		/// cleanup.
		/// </summary>
		private string ExportRechnung(DocuArchivReturnItem rechnung, Belvara.Components.IEBPPContainer container)
		{
			string tmpDir = this.dirEdit.Text + "\\" + rechnung.Rechnungsnummer;

			//Exportverzeichnis erstellen
			System.IO.Directory.CreateDirectory(tmpDir);

			//je nach Option PDF, XML und Protokolldatei abspeichern
			if (exportPdf.Checked && File.Exists(container.Pdf))
				File.Copy(container.Pdf, tmpDir + "\\" + rechnung.Rechnungsnummer + ".pdf", true);
			if (exportXML.Checked && File.Exists(container.Invoice))
				File.Copy(container.Invoice, tmpDir + "\\" + rechnung.Rechnungsnummer + ".xml", true);
			if (exportLog.Checked && File.Exists(container.Log))
				File.Copy(container.Log, tmpDir + "\\" + rechnung.Rechnungsnummer + ".log", true);
			if (exportContainer.Checked && File.Exists(container.Containerfile))
				File.Copy(container.Containerfile, tmpDir + "\\" + Path.GetFileName(container.Containerfile), true);
			return tmpDir;
		}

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

		#region Wysiwyg Initialisierung
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
			this.optionBox = new System.Windows.Forms.GroupBox();
			this.btnChoseDir = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.dirEdit = new System.Windows.Forms.TextBox();
			this.makeZip = new System.Windows.Forms.CheckBox();
			this.exportContainer = new System.Windows.Forms.CheckBox();
			this.exportLog = new System.Windows.Forms.CheckBox();
			this.exportXML = new System.Windows.Forms.CheckBox();
			this.exportPdf = new System.Windows.Forms.CheckBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.optionBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// optionBox
			// 
			resources.ApplyResources(this.optionBox, "optionBox");
			this.optionBox.Controls.Add(this.btnChoseDir);
			this.optionBox.Controls.Add(this.label1);
			this.optionBox.Controls.Add(this.dirEdit);
			this.optionBox.Controls.Add(this.makeZip);
			this.optionBox.Controls.Add(this.exportContainer);
			this.optionBox.Controls.Add(this.exportLog);
			this.optionBox.Controls.Add(this.exportXML);
			this.optionBox.Controls.Add(this.exportPdf);
			this.optionBox.Name = "optionBox";
			this.optionBox.TabStop = false;
			// 
			// btnChoseDir
			// 
			resources.ApplyResources(this.btnChoseDir, "btnChoseDir");
			this.btnChoseDir.Name = "btnChoseDir";
			this.btnChoseDir.UseVisualStyleBackColor = true;
			this.btnChoseDir.Click += new System.EventHandler(this.ChoseDirClick);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// dirEdit
			// 
			resources.ApplyResources(this.dirEdit, "dirEdit");
			this.dirEdit.Name = "dirEdit";
			this.dirEdit.ReadOnly = true;
			// 
			// makeZip
			// 
			resources.ApplyResources(this.makeZip, "makeZip");
			this.makeZip.Name = "makeZip";
			this.makeZip.UseVisualStyleBackColor = true;
			// 
			// exportContainer
			// 
			resources.ApplyResources(this.exportContainer, "exportContainer");
			this.exportContainer.Name = "exportContainer";
			this.exportContainer.UseVisualStyleBackColor = true;
			// 
			// exportLog
			// 
			resources.ApplyResources(this.exportLog, "exportLog");
			this.exportLog.Checked = true;
			this.exportLog.CheckState = System.Windows.Forms.CheckState.Checked;
			this.exportLog.Name = "exportLog";
			this.exportLog.UseVisualStyleBackColor = true;
			// 
			// exportXML
			// 
			resources.ApplyResources(this.exportXML, "exportXML");
			this.exportXML.Checked = true;
			this.exportXML.CheckState = System.Windows.Forms.CheckState.Checked;
			this.exportXML.Name = "exportXML";
			this.exportXML.UseVisualStyleBackColor = true;
			// 
			// exportPdf
			// 
			resources.ApplyResources(this.exportPdf, "exportPdf");
			this.exportPdf.Checked = true;
			this.exportPdf.CheckState = System.Windows.Forms.CheckState.Checked;
			this.exportPdf.Name = "exportPdf";
			this.exportPdf.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.OkClick);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// folderBrowser
			// 
			resources.ApplyResources(this.folderBrowser, "folderBrowser");
			// 
			// ExportForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.optionBox);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.FormShown);
			this.optionBox.ResumeLayout(false);
			this.optionBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
