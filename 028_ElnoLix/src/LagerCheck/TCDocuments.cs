/*
 * Turns an XmlDocument of documents into a two-level tree: each child of the document element
 * becomes a top node, and each of its own children becomes a position node under it. Only FillTree
 * and FillPosiNodes read data, and they read only AsTree. TabHead and Lieferbar are simply stored
 * for callers. Positions are formatted with a fixed number pattern rather than a format string
 * taken from a table.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
  // #############################################################################
  //  
  // #############################################################################
  [ComVisible(false)]
	public class TCDocuments
	{
    // DATA
    // ################################################
    private DataTable m_DocuHeads	;
    private XmlDocument    m_XmlDoc;
    private bool           m_Lieferbar;
    // FUNCTIONS
    // ################################################
    //
    public  DataTable TabHead
    {
      get { return m_DocuHeads; }
      set { m_DocuHeads = value;}
    }
    // .............................................
    //
    public  XmlDocument AsTree
    {
      get { return m_XmlDoc; }
      set { m_XmlDoc = value;}
    }
    // .............................................
    //
    public  bool Lieferbar
    {
      get { return m_Lieferbar; }
      set { m_Lieferbar = value;}
    }
    // .............................................
    //
    public  void FillTree(TreeNodeCollection nodes)
    {
      // Clears the target first. Each child of the document element then adds one expanded top
      // node.
      nodes.Clear();
      //
		  TreeNode node = new TreeNode();
      //
      foreach(XmlNode root_node in m_XmlDoc.DocumentElement.ChildNodes)
      {
        // The label joins five attributes. For nr "100", typ "A", kdnr "42", firma "X" and new_typ
        // "B", it reads "100 A -> 42 X -> B". Each of the five attributes must be present on every
        // document element.
        TreeNode kundenauftrag = new TreeNode();
        //
        string orderInfo = root_node.Attributes["nr"].Value.ToString()       +" "+
                            root_node.Attributes["typ"].Value.ToString()      +
                            " -> " +
                            root_node.Attributes["kdnr"].Value.ToString()    +" "+
                            root_node.Attributes["firma"].Value.ToString()   +
                            " -> " +                                           
                            root_node.Attributes["new_typ"].Value.ToString();
        //
        kundenauftrag.Text    = orderInfo;
        //
        
        if(root_node.Attributes["lieferbar"].Value.ToString() != true.ToString())
        {
            // A document is salmon unless its lieferbar attribute is exactly "True", the text of
            // true.ToString().
            kundenauftrag.BackColor = System.Drawing.Color.Salmon;
        }
        //
        FillPosiNodes(root_node, kundenauftrag);
        // Expanded after its positions are added, so the positions show open.
        kundenauftrag.Expand();
        //
        nodes.Add(kundenauftrag);
      }                   
    }
    // .............................................
    //
    private void FillPosiNodes(XmlNode xdoc_node, TreeNode doc_node)
    {
      // With comma grouping and a point decimal, 1234.5 prints as "1,234.50" and 0 prints as
      // "0.00". The actual separators follow the current culture.
      string format_number = "###,##0.00";
      //
      foreach(XmlNode positionen in xdoc_node)
      {
        // Enumerating an XmlNode yields all of its child nodes, so every child must be an element
        // carrying posinr, nr, bez, lieferbar, bedarf and bestand. Each position line reads
        // "posinr nr bez [...]" and adds the same demand and stock suffix that TCArtikel uses.
        TreeNode position = new TreeNode();
        //
        string positionInfo = positionen.Attributes["posinr"].Value.ToString() +" "+
                              positionen.Attributes["nr"].Value.ToString()     +" "+
                              positionen.Attributes["bez"].Value.ToString();
        //
        if(positionen.Attributes["lieferbar"].Value.ToString() != true.ToString())
        {
          position.BackColor = System.Drawing.Color.Salmon;
        }
        //
        positionInfo += " [" + Properties.Resources.LagerCheckStklTreeBedarf  + ":" +
                               Convert.ToDouble(positionen.Attributes["bedarf"].Value.ToString()).ToString(format_number) + " " +
                               Properties.Resources.LagerCheckStklTreeBestand + ": " +
                               Convert.ToDouble(positionen.Attributes["bestand"].Value.ToString()).ToString(format_number) +"]";
        //
        position.Text = positionInfo;
        //
        doc_node.Nodes.Add(position);
      }
    }
    // .............................................
  }
}  
