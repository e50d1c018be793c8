namespace Belvara.Addin.EBPP
{
	partial class HistoryForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryForm));
			this.searchBox = new System.Windows.Forms.GroupBox();
			this.searchDataGrid = new System.Windows.Forms.DataGridView();
			this.filterTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.filterValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnSearch = new System.Windows.Forms.Button();
			this.ablageBox = new System.Windows.Forms.GroupBox();
			this.ablageTabControl = new System.Windows.Forms.TabControl();
			this.tabellenPage = new System.Windows.Forms.TabPage();
			this.ablageDataGrid = new Belvara.Tools.DataBinding.BrowserGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnShow = new System.Windows.Forms.Button();
			this.btnCheck = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnUndo = new System.Windows.Forms.Button();
			this.searchBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchDataGrid)).BeginInit();
			this.panel2.SuspendLayout();
			this.ablageBox.SuspendLayout();
			this.ablageTabControl.SuspendLayout();
			this.tabellenPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ablageDataGrid)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// searchBox
			// 
			resources.ApplyResources(this.searchBox, "searchBox");
			this.searchBox.Controls.Add(this.searchDataGrid);
			this.searchBox.Controls.Add(this.panel2);
			this.searchBox.Name = "searchBox";
			this.searchBox.TabStop = false;
			// 
			// searchDataGrid
			// 
			resources.ApplyResources(this.searchDataGrid, "searchDataGrid");
			this.searchDataGrid.AllowUserToResizeRows = false;
			this.searchDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.searchDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.searchDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.filterTypeColumn,
			this.filterValueColumn});
			this.searchDataGrid.Name = "searchDataGrid";
			this.searchDataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.SearchRowsAdded);
			this.searchDataGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.SearchRowsRemoved);
			// 
			// filterTypeColumn
			// 
			resources.ApplyResources(this.filterTypeColumn, "filterTypeColumn");
			this.filterTypeColumn.Name = "filterTypeColumn";
			// 
			// filterValueColumn
			// 
			this.filterValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.filterValueColumn, "filterValueColumn");
			this.filterValueColumn.Name = "filterValueColumn";
			this.filterValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.btnSearch);
			this.panel2.Name = "panel2";
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.SearchClick);
			// 
			// ablageBox
			// 
			resources.ApplyResources(this.ablageBox, "ablageBox");
			this.ablageBox.Controls.Add(this.ablageTabControl);
			this.ablageBox.Controls.Add(this.panel1);
			this.ablageBox.Name = "ablageBox";
			this.ablageBox.TabStop = false;
			// 
			// ablageTabControl
			// 
			resources.ApplyResources(this.ablageTabControl, "ablageTabControl");
			this.ablageTabControl.Controls.Add(this.tabellenPage);
			this.ablageTabControl.Name = "ablageTabControl";
			this.ablageTabControl.SelectedIndex = 0;
			// 
			// tabellenPage
			// 
			resources.ApplyResources(this.tabellenPage, "tabellenPage");
			this.tabellenPage.Controls.Add(this.ablageDataGrid);
			this.tabellenPage.Name = "tabellenPage";
			this.tabellenPage.UseVisualStyleBackColor = true;
			// 
			// ablageDataGrid
			// 
			resources.ApplyResources(this.ablageDataGrid, "ablageDataGrid");
			this.ablageDataGrid.AllowUserToAddRows = false;
			this.ablageDataGrid.AllowUserToDeleteRows = false;
			this.ablageDataGrid.AllowUserToResizeRows = false;
			this.ablageDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.ablageDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ablageDataGrid.Name = "ablageDataGrid";
			this.ablageDataGrid.RowHeadersVisible = false;
			this.ablageDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.btnShow);
			this.panel1.Controls.Add(this.btnCheck);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Controls.Add(this.btnExport);
			this.panel1.Controls.Add(this.btnUndo);
			this.panel1.Name = "panel1";
			// 
			// btnShow
			// 
			resources.ApplyResources(this.btnShow, "btnShow");
			this.btnShow.Name = "btnShow";
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += new System.EventHandler(this.ShowClick);
			// 
			// btnCheck
			// 
			resources.ApplyResources(this.btnCheck, "btnCheck");
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.UseVisualStyleBackColor = true;
			this.btnCheck.Click += new System.EventHandler(this.CheckClick);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.CloseClick);
			// 
			// btnExport
			// 
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.ExportClick);
			// 
			// btnUndo
			// 
			resources.ApplyResources(this.btnUndo, "btnUndo");
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.UseVisualStyleBackColor = true;
			this.btnUndo.Click += new System.EventHandler(this.UndoClick);
			// 
			// HistoryForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ablageBox);
			this.Controls.Add(this.searchBox);
			this.MaximizeBox = false;
			this.Name = "HistoryForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CloseForm);
			this.Shown += new System.EventHandler(this.FormShown);
			this.searchBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchDataGrid)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ablageBox.ResumeLayout(false);
			this.ablageTabControl.ResumeLayout(false);
			this.tabellenPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ablageDataGrid)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox searchBox;
		private System.Windows.Forms.GroupBox ablageBox;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Button btnCheck;
		private System.Windows.Forms.Button btnShow;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnUndo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl ablageTabControl;
		private System.Windows.Forms.TabPage tabellenPage;
		private Belvara.Tools.DataBinding.BrowserGridView ablageDataGrid;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridView searchDataGrid;
		private System.Windows.Forms.DataGridViewComboBoxColumn filterTypeColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn filterValueColumn;
	}
}
