using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{
	#region ToDos	

	/// <summary>
	/// A collection of all to do items in a Task window.
	/// </summary>
	public class ToDos : IDisposable, IEnumerable
	{
		/// <summary>
		/// Late-bound reference to the application's to-do collection.
		/// </summary>
		object toDos;
		Finalizer finalizer;

		internal ToDos(object toDos)
		{
			this.toDos = toDos;
			// The Finalizer holds this same reference and releases it on Dispose or finalization.
			this.finalizer = new Finalizer(this.toDos);

			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating ToDos!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~ToDos()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) ToDos!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="ToDos"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(toDos == null)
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
				return long.Parse(toDos.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, toDos, null).ToString());
			}
		}			
		
		
		// *******
		// Methods
		// *******

		/// <summary>
		/// Adds a new to do item to the collection.
		/// </summary>
		/// <returns>A <see cref="ToDo"/> object that determines the new to do item.</returns>
		public ToDo Add()
		{
			object toDo = toDos.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, toDos, null);

			if(toDo != null)
				return new ToDo(toDo);
			else
				return null;
		}


		/// <summary>
		/// Retrieves a to do item by its index number.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>A <see cref="ToDo"/> object.</returns>
		public ToDo Item(long index)			 
		{
			object[] Param = { index } ;
			// The long index is passed boxed as is; enumeration starts at position 1.
			object toDo = toDos.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, toDos, Param);

			if(toDo != null)
				return new ToDo(toDo);
			else
				return null;
		}
															
	
		/// <summary>
		/// Retrieves an item from a task by its unique ID.
		/// </summary>
		/// <param name="uniqueID">The unique ID of an item.</param>
		/// <returns>A <see cref="ToDo"/> object.</returns>
		public ToDo ItemByUniqueID(string uniqueID) 
		{
			object[] Param = { uniqueID } ;
			// Stays null when no item matches the unique ID.
			ToDo toDoItem = null;
			object toDo = toDos.GetType().InvokeMember("ItemByUniqueID", BindingFlags.InvokeMethod, null, toDos, Param);
			
			if(toDo != null)
				toDoItem = new ToDo(toDo);
			
			return toDoItem;
		}

		
		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Remove(long index)
		{
			object[] Param = { index } ;
			// Removing by index shifts later items down by one.
			return bool.Parse(toDos.GetType().InvokeMember("Remove", BindingFlags.InvokeMethod, null, toDos, Param).ToString());
		}			


		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool RemoveAll()
		{
			return bool.Parse(toDos.GetType().InvokeMember("RemoveAll", BindingFlags.InvokeMethod, null, toDos, null).ToString());
		}
			

		/// <summary>
		/// Sets a filter for the user's to do list.
		/// </summary>
		/// <param name="filterType">Sets the filter type.</param>
		/// <param name="hostDatabase">The name of the host database that holds the to do items.</param>
		/// <param name="hostRecordID">The host record ID that holds the to do items.</param>
		/// <param name="userName">The name of the user.</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool SetFilter(long filterType, string hostDatabase, string hostRecordID, string userName)
		{
			// The argument order must match the positional parameters of SetFilter in the
			// application.
			object[] Param = {filterType, hostDatabase, hostRecordID, userName} ;
			return bool.Parse(toDos.GetType().InvokeMember("SetFilter", BindingFlags.InvokeMethod, null, toDos, Param).ToString());
		}
		#endregion

		#region IEnumerable Members


		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}	

		private ToDoEnum GetEnumerator()
		{
			// A local copy is needed because "this" cannot be passed by ref.
			ToDos obj = this;
			return new ToDoEnum(ref obj);
		}
				#endregion
	} // ToDos
	#endregion

} // evrilix.cRM.COM
