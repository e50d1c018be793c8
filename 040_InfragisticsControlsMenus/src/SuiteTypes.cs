using System.Collections.ObjectModel;

namespace Infragistics
{
    /// <summary>
    /// An object that supplies the data items behind a bindable item collection.
    /// </summary>
    public interface IProvideDataItems<T>
    {
    }
}

namespace Infragistics.Collections
{
    /// <summary>
    /// A bindable collection of items whose data items come from its owner.
    /// </summary>
    public class BindableItemCollection<T> : ObservableCollection<T>
    {
        protected BindableItemCollection(IProvideDataItems<T> owner)
        {
            this.Owner = owner;
        }

        protected IProvideDataItems<T> Owner { get; private set; }
    }
}

namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// A node of the data tree.
    /// </summary>
    public class XamDataTreeNode
    {
    }
}
