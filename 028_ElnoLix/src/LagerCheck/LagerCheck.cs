using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElnoLix.DataBrowser;

namespace ElnoLix.LagerCheck
{
    /// <summary>
    /// The stock check the order program calls before it books articles or turns documents into
    /// the next type. The checks return at once when all can be delivered; else the dialog asks.
    /// </summary>
    [ComVisible(true)]
    [Guid("5E2A7C14-8B3D-4F61-9C0A-1D7E3B5F8A26")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ElnoLix.LagerCheck")]
    public class LagerCheck : ILagerCheck
    {
        public LagerCheck(string mandant, string pw)
        {
        }

        private static DialogResult Run(LagerCheckData data, CheckType type, int owner_hwnd)
        {
            using (FrmLagerCheck frm = new FrmLagerCheck(data, type))
            {
                if (!frm.IsDlgNeeded)
                {
                    return DialogResult.OK;
                }
                frm.SetCurrentUI();
                return owner_hwnd == 0 ? frm.ShowDialog() : frm.ShowDialog(new OwnerHandle(owner_hwnd));
            }
        }

        /// <summary>true when the article can be delivered or the user inserts it anyway.</summary>
        public bool CheckArtikel(LagerCheckData data, int owner_hwnd)
        {
            return Run(data, CheckType.Artikel, owner_hwnd) == DialogResult.OK;
        }

        /// <summary>true when the document can be delivered or the user goes on anyway.</summary>
        public bool CheckSingleDoc(LagerCheckData data, int owner_hwnd)
        {
            return Run(data, CheckType.SingleDoc, owner_hwnd) == DialogResult.OK;
        }

        /// <summary>The dialog's result: OK go on with all documents, Yes only with the deliverable
        /// ones (see LagerCheckData.DocLieferbar), Cancel none.</summary>
        public int CheckMultiDoc(LagerCheckData data, int owner_hwnd)
        {
            return (int)Run(data, CheckType.MultiDoc, owner_hwnd);
        }

        public void InfoDlgArtikel(LagerCheckData data, int owner_hwnd)
        {
            Run(data, CheckType.ArtikelInfo, owner_hwnd);
        }

        public void InfoDlgDoc(LagerCheckData data, int owner_hwnd)
        {
            Run(data, CheckType.SingleDocInfo, owner_hwnd);
        }
    }
}
