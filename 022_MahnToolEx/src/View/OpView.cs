/*
 * Shows reminder rows from remindersList in a read-only grid for the user to pick from. The OK
 * button is enabled only while a row is selected, double-clicking a cell also closes with OK, and
 * Escape closes with Cancel. Callers read the choice through SelectedRows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MahnToolEx.Model;

namespace MahnToolEx.View
{
    public partial class OpView : Form
    {
        /// <summary>
        /// Shown in column 5 for rows whose FWID is empty, so it must be set before the grid
        /// finishes binding.
        /// </summary>
        internal string Whg;

        public OpView()
        {
            InitializeComponent();
        }

        void OpView_Load(object sender, EventArgs e)
        {
            this.remindersBindingSource.DataSource = remindersList;
        }

        internal DataGridViewSelectedRowCollection SelectedRows
        {
            get { return this.OPdataGridView.SelectedRows; }
        }

        private void OPdataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this.button2.Enabled = OPdataGridView.SelectedRows.Count > 0;
        }

        private void OPdataGridView_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            if (this.OPdataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in OPdataGridView.Rows)
                {
                    RemindersList.RemindersRow newRow = ((row.DataBoundItem as DataRowView).Row as RemindersList.RemindersRow);
                    if (newRow != null)
                    {
                        // Column 5 is the FWID column, which has no data property and is filled
                        // here; DBNull also gives an empty string, so a null FWID shows Whg too.
                        if (newRow["FWID"].ToString() == "")
                            row.Cells[5].Value = Whg;
                        else
                            row.Cells[5].Value = newRow["FWID"];
                    }
                }
            }
        }

        private void OPdataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void OpView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
