/*
 * Shows a set article's sub-articles as a tree, with the article itself filling the tree view's
 * nodes.
 */
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class UICheckInfoArtikelSet : UserControl
    {
        public UICheckInfoArtikelSet(TCArtikel artikel)
        {
            InitializeComponent();
			FillGUI(artikel);
        }

        private void FillGUI(TCArtikel artikel)
        {
            // BeginUpdate and EndUpdate stop redrawing while FillTree adds nodes.
            this.tvSubArtikel.BeginUpdate();
            artikel.FillTree(this.tvSubArtikel.Nodes);
            this.tvSubArtikel.EndUpdate();
        }
    }
}
