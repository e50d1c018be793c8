/*
 * Modal dialog whose multi-line box takes up to 350 characters, read back through Reason; OK and
 * Abbrechen close it with OK or Cancel, also by Enter and Esc.
 */
using System.Windows.Forms;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// Asks the user for the reason of rejecting the selected e-bills.
    /// </summary>
    public class RejectForm : Form
    {
        private TextBox txtReason;
        private Button btnOk;
        private Button btnCancel;

        public RejectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The reason the user typed.
        /// </summary>
        public string Reason
        {
            get { return txtReason.Text; }
        }

        private void InitializeComponent()
        {
            this.txtReason = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtReason.Multiline = true;
            this.txtReason.MaxLength = 350;
            this.txtReason.Location = new System.Drawing.Point(12, 12);
            this.txtReason.Size = new System.Drawing.Size(360, 100);
            this.btnOk.Text = "OK";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(216, 122);
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 122);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 157);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.Rejected;
            this.ResumeLayout(false);
        }
    }
}
