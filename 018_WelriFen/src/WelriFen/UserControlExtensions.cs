using System.Windows.Forms;

namespace WelriFen
{
    public static class UserControlExtensions
    {
        /// <summary>
        /// Shows the control alone in a modal window with the given title. The control closes the
        /// window itself (FindForm().Close()), or the user closes it.
        /// </summary>
        public static void ShowControlInForm(this UserControl control, string title)
        {
            using (Form form = new Form())
            {
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = control.Size;
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.ShowDialog();
            }
        }
    }
}
