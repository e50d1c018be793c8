using System.Collections;
using System.ComponentModel;
using Infragistics.Windows.Helpers;










namespace Infragistics.Windows.Helpers
{

	/// <summary>
	/// Class that can be used as the ItemsSource on an ItemsControl that enables one to display any <see cref="IEnumerable"/> object as a bindable collection.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// Since <see cref="System.Windows.Controls.ItemsControl"/> requires, as its <see cref="System.Windows.Controls.ItemsControl.ItemsSource"/>, either an 
	/// enumerable object or an object that implements the <b>IEnumerable</b> interface, this class provides a wrapper that enables one to bind to any <b>IEnumerable</b> object.
	/// </para>
	/// </remarks>
	public class EnumerableObjectWrapper : PropertyChangeNotifier
	{
		#region Private Members

		private string					_name;
		private IEnumerable				_items;

		#endregion	// Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="EnumerableObjectWrapper"/>
		/// </summary>
		/// <param name="items">The <see cref="IEnumerable"/> object.</param>
		public EnumerableObjectWrapper(System.Collections.IEnumerable items)
			: this(items, null)
		{

		}

		/// <summary>
		/// Initializes a new <see cref="EnumerableObjectWrapper"/>
		/// </summary>
		/// <param name="items">The <see cref="IEnumerable"/> object.</param>
		/// <param name="name">The display name for the collection.</param>
		public EnumerableObjectWrapper(System.Collections.IEnumerable items, string name)
		{
			// Equals and GetHashCode both rely on _items being non-null.
			if (items == null)
				throw new System.ArgumentNullException("items");

			// A string is itself an IEnumerable of characters, so it is rejected here rather than
			// wrapped and shown char by char.
			if (items is string)
				throw new System.ArgumentException(SR.GetString("LE_ArgumentException_22"));

			_items = items;

			if (null != name)
			{
				_name = name;
			}
			else
			{
				// Try to get the list name
				ITypedList typedList = _items as ITypedList;
				// An ITypedList supplies its own list name; passing null asks for the name of the
				// top-level list rather than a nested property list.
				if (null != typedList)
					_name = typedList.GetListName(null);
				else
				{
					// else use the ToString value.
					_name = items.ToString();
				}
			}
		}

		#endregion	// Constructor

		#region Public Properties

		#region Items

		/// <summary>
		/// Returns the wrapped <see cref="IEnumerable"/>.
		/// </summary>
		public IEnumerable Items
		{
			get { return _items; }
		}

		#endregion	// Items

		#region Name

		/// <summary>
		/// Returns/sets the name of the collection for display purposes.
		/// </summary>
		public string Name
		{
			get { return _name; }
			set
			{
				// Only a real change raises the notice, so setting the same name again does not
				// cause bindings to refresh.
				if (value != _name)
				{
					_name	= value;

					this.RaisePropertyChangedEvent("Name");
				}
			}
		}

		#endregion	// Name

		#endregion	// Public Properties

		#region Base Class Overrides

		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="EnumerableObjectWrapper"/> object is the same as the current object.
		/// </summary>
		/// <param name="obj">The <b>EnumerableObjectWrapper</b> object to compare with the current object.</param>
		/// <returns>True if the <b>EnumerableObjectWrapper</b> objects wrap the same underlying collection.</returns>
		public override bool Equals(object obj)
		{
		    EnumerableObjectWrapper objWrapper = obj as EnumerableObjectWrapper;
		    // Equality is by reference identity of the wrapped collection, not by Name, so two
		    // wrappers with different names around the same list compare equal and are treated as
		    // one item.
		    return objWrapper != null && objWrapper._items == this._items;
		}

		#endregion	// Equals

		#region GetHashCode

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Must stay consistent with Equals: hashing only the wrapped collection keeps equal
			// wrappers in the same bucket. _items is never null after construction, so this cannot
			// throw.
			return _items.GetHashCode();
		}

		#endregion	// GetHashCode

		#endregion	// Base Class Overrides

	}
}
