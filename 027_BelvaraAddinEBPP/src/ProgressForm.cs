using System.Windows.Forms;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// Small modeless window that shows the loading of the received e-bills, one step per file.
    /// </summary>
    public class ProgressForm : Form
    {
        private ProgressBar progressBar;
        private Label lblText;

        public ProgressForm(int count)
        {
            InitializeComponent();
            progressBar.Maximum = count;
        }

        /// <summary>
        /// Shows the text of the step and advances the bar by one.
        /// </summary>
        public void PerformStep(string text)
        {
            lblText.Text = text;
            progressBar.PerformStep();
            Refresh();
        }

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.lblText = new Label();
            this.SuspendLayout();
            this.lblText.Location = new System.Drawing.Point(12, 9);
            this.lblText.Size = new System.Drawing.Size(360, 20);
            this.progressBar.Location = new System.Drawing.Point(12, 34);
            this.progressBar.Size = new System.Drawing.Size(360, 20);
            this.progressBar.Step = 1;
            this.ClientSize = new System.Drawing.Size(384, 66);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.EBilling;
            this.ResumeLayout(false);
        }
    }
}
