/*
 * Runs one stock check as a dialog. The constructor reads the article or the documents at once.
 * IsDlgNeeded then tells the caller whether the dialog must be shown at all, and SetCurrentUI must
 * be called before showing it to build the panel. Every panel gets OnResult, which closes the
 * dialog. The multi-document panel also gets OnReCheck, which checks again in another order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    /// <summary>
    /// Dialog that hosts one stock-check panel (UIArtikel, UISingleDoc or UIMultiDoc) for the check
    /// type. A check (Artikel, SingleDoc, MultiDoc) asks only when something cannot be delivered;
    /// the info dialogs always show. The panels' buttons close the dialog with their DialogResult.
    /// </summary>
    [ComVisible(false)]
    public class FrmLagerCheck : Form, IFrmLagerCheck
    {
        private readonly LagerCheckData m_Data;
        private readonly CheckType m_Type;
        private TCArtikel m_Artikel;
        private TCDocuments m_Docs;
        /// <summary>
        /// Set only for the multi-document check, which is the only panel that gets OnReCheck, so
        /// the handler can rely on it.
        /// </summary>
        private UIMultiDoc m_MultiDoc;

        public FrmLagerCheck(LagerCheckData data, CheckType type)
        {
            m_Data = data;
            m_Type = type;
            Text = "Lagerprüfung";
            FormBorderStyle = FormBorderStyle.Sizable;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(640, 480);
            if (type == CheckType.Artikel || type == CheckType.ArtikelInfo)
            {
                m_Artikel = data.GetArtikel();
            }
            else
            {
                // Documents are checked first in document-number order; the multi-document panel
                // can check again in its own order.
                m_Docs = data.GetDocuments(new DocSortOrderType { Prio1 = DocSortType.dok_nummer });
            }
        }

        private bool WithResult
        {
            // True only for the three checks; any other type counts as an info dialog, which
            // always shows.
            get { return m_Type == CheckType.Artikel || m_Type == CheckType.SingleDoc || m_Type == CheckType.MultiDoc; }
        }

        public bool IsDlgNeeded
        {
            get
            {
                if (!WithResult)
                {
                    return true;
                }
                // An article with status undefiniert, for example nothing booked, does not need
                // the dialog.
                if (m_Artikel != null)
                {
                    return m_Artikel.LieferStatus == LieferStatusType.nicht_lieferbar;
                }
                return !m_Docs.Lieferbar;
            }
        }

        public void SetCurrentUI()
        {
            // Clearing first lets a second call replace the panel instead of stacking a new one.
            Controls.Clear();
            UserControl ui;
            switch (m_Type)
            {
                case CheckType.Artikel:
                case CheckType.ArtikelInfo:
                    ui = new UIArtikel(m_Artikel, OnResult, WithResult);
                    break;
                case CheckType.MultiDoc:
                    ui = m_MultiDoc = new UIMultiDoc(m_Docs, OnResult, OnReCheck, WithResult);
                    break;
                // Covers SingleDoc and SingleDocInfo, and any other type not listed.
                default:
                    ui = new UISingleDoc(m_Docs, OnResult, WithResult);
                    break;
            }
            ui.Dock = DockStyle.Fill;
            Controls.Add(ui);
        }

        public void ResultClose(DialogResult res)
        {
            DialogResult = res;
            Close();
        }

        private void OnResult(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // A sender that is not a button, or a button without a DialogResult, closes as Cancel.
            ResultClose(btn == null || btn.DialogResult == DialogResult.None ? DialogResult.Cancel : btn.DialogResult);
        }

        /// <summary>Checks the documents again in the sort order chosen on the panel.</summary>
        private void OnReCheck(object sender, EventArgs e)
        {
            // m_Docs is replaced, so stock is handed out again in the new order before the panel
            // reloads.
            m_Docs = m_Data.GetDocuments(m_MultiDoc.DocSortOrderSet);
            m_MultiDoc.LoadUI(m_Docs, WithResult);
        }
    }
}
