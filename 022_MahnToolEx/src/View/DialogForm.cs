/*
 * Hosts a single Dialog control and copies its Text into the window title. When the window closes,
 * it calls the control's SaveClicked and then logs out through SageCollectaHelper.
 */
using System.Windows.Forms;
using SageCollecta;

namespace MahnToolEx.View
{
    public partial class DialogForm : Form
    {
        public DialogForm()
        {
            InitializeComponent();
            this.Text = dialog1.Text;
            this.FormClosed += new FormClosedEventHandler(DialogForm_FormClosed);
        }

        void DialogForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.dialog1.SaveClicked(null, e);
            SageCollectaHelper.Instance.Logout();
        }

        public Dialog Control { get { return dialog1; } }
    }
}
