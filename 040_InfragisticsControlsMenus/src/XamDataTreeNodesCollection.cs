using Infragistics.Collections;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// A collection of nodes that descend from the client area of the control or from an 
    /// instance of <see cref="XamDataTreeNode"/>. 
    /// </summary>
    public class XamDataTreeNodesCollection : BindableItemCollection<XamDataTreeNode>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XamDataTreeNodesCollection"/> class.
        /// </summary>
		/// <param name="owner">The object that implements <see cref="Infragistics.IProvideDataItems"/> 
        /// that provides data items to the collection</param>
        public XamDataTreeNodesCollection(IProvideDataItems<XamDataTreeNode> owner)
            : base(owner)
        {
        }

        #endregion
    }
}
