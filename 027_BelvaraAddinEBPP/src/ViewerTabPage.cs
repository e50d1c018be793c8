/*
 * Shows one file on a tab page, choosing the view by extension, case-insensitively. A PDF gets a
 * link label with the file name, and a click hands the stored path to Process.Start, so the system
 * opens it with its associated program; any failure appears in a message box. Any other file is
 * read whole into a read-only text box that fills the page. Each call adds a new control without
 * removing earlier ones and overwrites the stored path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// One page of the viewer: shows a text document (invoice XML, log) as text; a PDF is offered to
    /// the system's PDF viewer.
    /// </summary>
    public class ViewerTabPage : TabPage
    {
        private string document;

        public void ViewDocument(string filename)
        {
            document = filename;
            if (string.Equals(Path.GetExtension(filename), ".pdf", StringComparison.OrdinalIgnoreCase))
            {
                LinkLabel link = new LinkLabel();
                link.Text = Path.GetFileName(filename);
                link.Dock = DockStyle.Top;
                link.LinkClicked += OpenClick;
                Controls.Add(link);
            }
            else
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.Dock = DockStyle.Fill;
                // The whole file is loaded at once; a read error propagates to the caller of
                // ViewDocument.
                text.Text = File.ReadAllText(filename);
                Controls.Add(text);
            }
        }

        private void OpenClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(document);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
