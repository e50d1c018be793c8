/*
 * Holds one article in two forms: a DataTable whose first row supplies bound fields and a number
 * format string, and an XmlDocument tree of its parts. FillTree turns the tree into WinForms nodes
 * by taking the first child of the document element as the single root and letting FillTreeLevel
 * recurse depth-first through everything below it. Type and LieferStatus are plain stored values
 * that the UI reads to pick a layout. AsTree and AsBindingTable must both be set before FillTree
 * runs, because FillTreeLevel reads row 0 of the table for its number format.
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
	public class TCArtikel
	{
    // DATA
    // ################################################
	  private DataTable      m_Artikel;
	  private ArtikelType    m_ArtikelType;
	  private LieferStatusType m_LieferStatus;
	  private XmlDocument    m_XmlDoc;
    // FUNCTIONS
    // ################################################
    //
    public  ArtikelType Type
    {
      get { return m_ArtikelType; }
      set { m_ArtikelType = value;}
    }
    // .............................................
    //
    public  LieferStatusType LieferStatus
    {
      get { return m_LieferStatus; }
      set { m_LieferStatus = value;}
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
    public  DataTable AsBindingTable
    {
      get { return m_Artikel; }
      set { m_Artikel = value;}
    }
    // .............................................
    //
    public  void FillTree(TreeNodeCollection nodes)
    {
      // FillTree replaces whatever the collection held, and it always adds exactly one root node.
      nodes.Clear();
      //
		  TreeNode node = new TreeNode();
      //
      XmlNode root_node = m_XmlDoc.DocumentElement.ChildNodes[0];
      // The root label is "nr bez", so the first child of the document element must carry both
      // attributes.
      node.Text = root_node.Attributes["nr"].Value.ToString()+ " " +
                  root_node.Attributes["bez"].Value.ToString();
      // The root is marked expanded so that its first level of parts is shown open.
      node.Expand();
      //
      nodes.Add(node);
      //
      FillTreeLevel(node, m_XmlDoc.DocumentElement.ChildNodes[0]);
    }
    // .............................................
    //
    private void FillTreeLevel(TreeNode tree_node, XmlNode xml_node)
    {
      // Every recursion level reads this again, so the table needs at least one row with an
      // alien_FormatStringDouble column even for leaf-only trees.
      string number_format   = m_Artikel.Rows[0]["alien_FormatStringDouble"].ToString();
      //
      foreach(XmlNode xml_node_child in xml_node.ChildNodes )
      {
        TreeNode tree_node_child = new TreeNode();
        //
        string child_string = xml_node_child.Attributes["nr"].Value.ToString()  +" "+
                              xml_node_child.Attributes["bez"].Value.ToString();
        //
        int art_type = Convert.ToInt32(xml_node_child.Attributes["typ"].Value.ToString());
        //
        if (art_type == 1 )
        {
          // A node with typ 1 is only expanded and keeps the plain "nr bez" label. Any typ other
          // than 1 or 2 also gets the plain label but stays collapsed.
          tree_node_child.Expand();
        }
        else if (art_type == 2)
        {
          // true.ToString() is "True", so only that exact, case-sensitive text counts as
          // deliverable. For example, "true" or "1" turns the node salmon. With bedarf "2",
          // bestand "5" and format "0.00", the label becomes "nr bez [<Bedarf text>:2.00 <Bestand
          // text>: 5.00]", and the numbers are parsed and printed in the current culture.
          if(xml_node_child.Attributes["lieferbar"].Value.ToString() != true.ToString())
          {
            tree_node_child.BackColor = System.Drawing.Color.Salmon;
          }
          //
          child_string += " [" + Properties.Resources.LagerCheckStklTreeBedarf  + ":" +
                               Convert.ToDouble(xml_node_child.Attributes["bedarf"].Value.ToString()).ToString(number_format) + " " +
                               Properties.Resources.LagerCheckStklTreeBestand + ": " +
                               Convert.ToDouble(xml_node_child.Attributes["bestand"].Value.ToString()).ToString(number_format) +"]";
        }
        //
        tree_node_child.Text    = child_string;
        //
        if (xml_node_child.ChildNodes.Count > 0)
        {
          // The child's subtree is built before the child is attached to its parent. Nodes with
          // children get image 0.
          FillTreeLevel(tree_node_child, xml_node_child);
          //
          tree_node_child.ImageIndex = 0;
          tree_node_child.SelectedImageIndex = 0;
          tree_node_child.StateImageIndex = 0;
        }
        else
        {
          // Leaves get image 2. Image index 1 is never assigned here.
          tree_node_child.ImageIndex = 2;
          tree_node_child.SelectedImageIndex = 2;
          tree_node_child.StateImageIndex = 2;
        }
        //
        tree_node.Nodes.Add(tree_node_child);
      }
    }
  }
}  
