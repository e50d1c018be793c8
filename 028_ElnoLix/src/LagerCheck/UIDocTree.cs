/*
 * Hosts a TreeView that a TCDocuments fills with documents and their positions.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
  // #############################################################################
  //  
  // #############################################################################
  [ComVisible(false)]
  public partial class UIDocTree : UserControl
  {
    public UIDocTree(TCDocuments docs)
    {
      InitializeComponent();
      //
      FillGUI(docs);
    }
    // .............................................
    //
    private void FillGUI(TCDocuments docs)
    {
      // Redraw is suspended while FillTree first clears the three nodes InitializeComponent loads
      // from resources and then rebuilds the tree.
      tvPositionen.BeginUpdate();
      docs.FillTree(tvPositionen.Nodes);
      tvPositionen.EndUpdate();
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    // .............................................
  }
}
