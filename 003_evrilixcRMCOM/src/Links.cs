using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{
	#region Links	

	/// <summary>
	/// A collection of all links a appointment can have.
	/// </summary>
	public class Links : IDisposable, IEnumerable
	{
		/// <summary>
		/// Late-bound reference to the application's link collection.
		/// </summary>
		object links;
		Finalizer finalizer;

		internal Links(object links)
		{
			this.links = links;
			// The Finalizer holds this same reference and releases it on Dispose or finalization.
			this.finalizer = new Finalizer(this.links);

			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Links!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Links()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Links!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members

		/// <summary>
		/// Indicates whether <see cref="Links"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(links == null)
				return true;
			else
				return false;
		}
		

		// ******
		// Count
		// ******

		/// <summary>
		/// The number of links in the collection.
		/// </summary>
		public long Count
		{
			get
			{
				// The count is parsed from text and bounds LinkEnum's loop.
				return long.Parse(links.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, links, null).ToString());
			}
		}
		

		
		// *******
		// Methods
		// *******

		/// <summary>
		/// Adds a new link.
		/// </summary>
		/// <param name="link">The <see cref="Link"/> to add.</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Add(Link link)
		{					  
			// Passes the raw application object held by the Link wrapper, not the wrapper itself;
			// a null link throws NullReferenceException here.
			object[] param = {link.link};
			return bool.Parse(links.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, links, param).ToString());
		}
							 

		/// <summary>
		/// Retrieves a link collection by its index.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>A <see cref="Link"/> object.</returns>
		public Link Item(long index)
		{
			object[] param = { index };
			object link = links.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, links, param);
			
			if(link != null)
				return new Link(link);
			else
				return null;
		}


		/// <summary>
		/// Creates and initializes a new link.
		/// </summary>
		/// <returns>A new <see cref="Link"/> object.</returns>
		public Link NewLink()
		{
			// NewLink only creates the object; it is passed to Add to attach it.
			object link = links.GetType().InvokeMember("NewLink", BindingFlags.InvokeMethod, null, links, null);
			
			if(link != null)
				return new Link(link);
			else
				return null;
		}

		
		/// <summary>
		/// Deletes a link from an appointment.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Remove(long index)
		{
			object[] param = { index };
			// Removing by index shifts the indexes of later links.
			return bool.Parse(links.GetType().InvokeMember("Remove", BindingFlags.InvokeMethod, null, links, param).ToString());
		}
		#endregion
		#region IEnumerable Members


		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}	

		private LinkEnum GetEnumerator()
		{
			// A local copy is needed because "this" cannot be passed by ref.
			Links obj = this;
			return new LinkEnum(ref obj);
		}
				#endregion
	}
	#endregion
}
