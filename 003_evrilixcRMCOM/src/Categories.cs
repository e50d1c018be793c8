using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{

	#region Categories	
	/// <summary>
	/// A collection of categories.
	/// </summary>
	public class Categories : IDisposable, IEnumerable
	{
		/// <summary>
		/// Late-bound reference to the application's category collection.
		/// </summary>
		object categories;
		Finalizer finalizer;

		internal Categories(object categories)
		{
			this.categories = categories;
			// The Finalizer is given the same reference so Dispose and the destructor release it
			// once through one path.
			this.finalizer = new Finalizer(this.categories);

			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Categories!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Categories()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Categories!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="Categories"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(categories == null)
				return true;
			else
				return false;
		}

		
		
		// ******
		// Count
		// ******

		/// <summary>
		/// The number of elements in the collection.
		/// </summary>
		public long Count
		{
			get
			{
				// The count is parsed from text; CategoryEnum reads it once to bound its loop.
				return long.Parse(categories.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, categories, null).ToString());
			}
		}			
		
		
		// *******
		// Methods
		// *******

		/// <summary>
		/// Adds a new category to the collection.
		/// </summary>
		/// <returns>A <see cref="Category"/> object that determines the new category.</returns>
		public Category Add()
		{
			// Returns null if the application gave no new category.
			object category = categories.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, categories, null);
			
			if(category != null)
				return new Category(category);
			else
				return null;
		}

		
		/// <summary>
		/// Retrieves a category by its index.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>A <see cref="Category"/> object.</returns>
		public Category Item(long index)
		{
			object[] param = { index };
			// Positions from CategoryEnum start at 1.
			object category = categories.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, categories, param);
			
			if(category != null)
				return new Category(category);
			else
				return null;
		}


		/// <summary>
		/// Retrieves a category by its name.
		/// </summary>
		/// <param name="ItemByName">The name of the category.</param>
		/// <returns>A <see cref="Category"/> object.</returns>
		public Category ItemByName(string ItemByName)
		{
			object[] param = { ItemByName };
			// A name with no match comes back as null when the application returns nothing.
			object category = categories.GetType().InvokeMember("ItemByName", BindingFlags.InvokeMethod, null, categories, param);
			
			if(category != null)
				return new Category(category);
			else
				return null;
		}


		/// <summary>
		/// Removes a category from the collection by its index.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Remove(long index)
		{
			object[] Param = { index } ;
			// Removal by index shifts later items, so indexes taken earlier may point at a
			// different category afterwards.
			return bool.Parse(categories.GetType().InvokeMember("Remove", BindingFlags.InvokeMethod, null, categories, Param).ToString());
		}
		#endregion
		#region IEnumerable Members


		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}	

		private CategoryEnum GetEnumerator()
		{
			// A local copy is needed because "this" cannot be passed by ref.
			Categories obj = this;
			return new CategoryEnum(ref obj);
		}
				#endregion
	}
	#endregion

}
