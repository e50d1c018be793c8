using System;
using System.Reflection;
using System.Diagnostics;

namespace evrilix.cRM.COM
{


	#region CategoryEnum
	/// <summary>
	/// Enumeration of Categories.
	/// </summary>
	internal class CategoryEnum : System.Collections.IEnumerator
	{
		/// <summary>
		/// Walks a Categories collection by 1-based index up to the count taken at construction.
		/// </summary>
		private Categories _categories;
		private long _count;
		private int position = 0;

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="CategoryEnum"/>.
		/// </summary>
		/// <param name="categories">The <see cref="Categories"/> collection.</param>
		public CategoryEnum(ref Categories categories)
		{
			_categories = categories;
			// The count is read once here; categories added during the loop are not visited.
			_count = _categories.Count;
		}
		#endregion

		#region IEnumerator Members	

		/// <summary>
		/// Sets the enumerator to the next item in the collection.
		/// </summary>
		/// <returns>
		/// True if the enumerator was successfully set to the next item;
		/// false if the enumerator has reached the end of the collection.
		/// </returns>
		public bool MoveNext()
		{
			position++;
			// Position starts at 0, so the first MoveNext moves to item 1; with a count of 0 it
			// returns false at once.
			return (position <= _count);
		}

		/// <summary>
		/// Sets the enumerator back to the first item in the <see cref="Categories"/> collection.
		/// </summary>
		public void Reset()
		{
			// After Reset the next MoveNext starts again at item 1; the original count is kept,
			// not reread.
			position = 0;
		}

		object System.Collections.IEnumerator.Current => Current;
		
		/// <summary>
		/// The current item in the <see cref="Categories"/> collection.
		/// </summary>
		private Category Current
		{
			get
			{
				try
				{
					// Each read of Current makes a new Category wrapper registered in
					// ObjectRefList.
					return _categories.Item(position);
				}
				catch (IndexOutOfRangeException) 
				{
					throw new InvalidOperationException();
				}
			}
		}
		#endregion
	}
	#endregion


	#region Category	
	/// <summary>
	/// An individual category of a <see cref="Categories"/> collection.
	/// </summary>
	public class Category : IDisposable
	{
		/// <summary>
		/// Late-bound reference to one category object of the application.
		/// </summary>
		object category;
		Finalizer finalizer;

		internal Category(object category)
		{
			this.category = category;
			this.finalizer = new Finalizer(this.category);
		
			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Category!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Category()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Category!");

			if(finalizer!=null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="Category"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(category == null)
				return true;
			else
				return false;
		}

		
		
		// **********
		// Properties
		// **********
		 
		/// <summary>
		/// The category ID.
		/// </summary>
		public string ID
		{   
			get
			{			
				// The ID is returned as text, whatever type the application reports.
				return category.GetType().InvokeMember("ID", BindingFlags.GetProperty, null, category, null).ToString();
			}
		}
		
		/// <summary>
		/// The name of a category.
		/// </summary>
		public string Name
		{   
			get
			{			
				return category.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, category, null).ToString();
			}
		}
		

		/// <summary>
		/// The symbol of a category.
		/// </summary>
		public long Symbol
		{
			get
			{
				// Parsed with long.Parse; an empty or non-numeric value throws FormatException.
				return long.Parse(category.GetType().InvokeMember("Symbol", BindingFlags.GetProperty, null, category, null).ToString());
			}
		}
		#endregion
	}
	#endregion
}
