using System;
using System.Reflection;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	#region LinkEnum

	/// <summary>
	/// Enumeration of Links.
	/// </summary>
	internal class LinkEnum : System.Collections.IEnumerator
	{
		/// <summary>
		/// Walks a Links collection by 1-based index up to the count taken at construction.
		/// </summary>
		private Links _links;
		private long _count;
		private int position = 0;

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="LinkEnum"/>.
		/// </summary>
		/// <param name="links">The <see cref="Links"/> collection.</param>
		public LinkEnum(ref Links links)
		{
			_links = links;
			// The count is taken once, so links added or removed during enumeration are not
			// tracked.
			_count = _links.Count;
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
			// With a count of 3, positions 1 to 3 are returned and MoveNext gives false at 4.
			return (position <= _count);
		}

		/// <summary>
		/// Sets the enumerator back to the first item in the <see cref="Links"/> collection.
		/// </summary>
		public void Reset()
		{
			position = 0;
		}
		
		object System.Collections.IEnumerator.Current => Current;
		
		/// <summary>
		/// The current item in the <see cref="Links"/> collection.
		/// </summary>
		private Link Current
		{
			get
			{
				try
				{
					// Each read of Current makes a new Link wrapper over the item at this
					// position.
					return _links.Item(position);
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
	#region Link	

	/// <summary>
	/// An individual link of a <see cref="Links"/> collection.
	/// </summary>
	public class Link : IDisposable
	{
		/// <summary>
		/// Internal so that Links.Add can pass the underlying object to the application.
		/// </summary>
		internal object link;
		Finalizer finalizer;

		internal Link(object link)
		{
			this.link = link;
			// The Finalizer holds this same reference and releases it on Dispose or finalization.
			this.finalizer = new Finalizer(this.link);
		
			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Link!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Link()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Link!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members

		/// <summary>
		/// Indicates whether <see cref="Link"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(link == null)
				return true;
			else
				return false;
		}
		
		
		// **********
		// Properties
		// **********

		/// <summary>
		/// The display text of a link.
		/// </summary>
		public string DisplayText
		{   
			get
			{			
				return link.GetType().InvokeMember("DisplayText", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}

		/// <summary>
		/// The content of the primary key field of a linked view.
		/// </summary>
		public string PrimaryKeyFldContent
		{   
			get
			{			
				return link.GetType().InvokeMember("PrimaryKeyFldContent", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}

		/// <summary>
		/// The name of the primary key field of the linked view.
		/// </summary>
		public string PrimaryKeyFldName
		{   
			get
			{			
				return link.GetType().InvokeMember("PrimaryKeyFldName", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}

		/// <summary>
		/// The name of the database of a linked record.
		/// </summary>
		public string Project
		{   
			get
			{			
				return link.GetType().InvokeMember("Project", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}

		/// <summary>
		/// The name of the information view of a linked record.
		/// </summary>
		public string ViewName
		{   
			get
			{			
				return link.GetType().InvokeMember("ViewName", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}

		/// <summary>
		/// The view family of a linked record.
		/// </summary>
		public string ViewFamily
		{   
			get
			{			
				return link.GetType().InvokeMember("ViewFamily", BindingFlags.GetProperty, null, link, null).ToString();
			}
		}
		
		
		// *******
		// Methods
		// *******

		/// <summary>
		/// Gets a link as string.
		/// </summary>
		/// <returns>Returns a string that constructs the link descriptor.</returns>
		public string GetLinkAsString()
		{
			// The descriptor string from GetLinkAsString is the form SetLinkFromString accepts.
			return link.GetType().InvokeMember("GetLinkAsString", BindingFlags.InvokeMethod, null, link, null).ToString();
		}				

		
		/// <summary>
		/// Sets a link from a string.
		/// </summary>
		/// <param name="link">The link descriptor string.</param>
		public void SetLinkFromString(string link)
		{
			object[] Param = {link} ;
			// The parameter hides the field of the same name, so the field must be reached through
			// this.link.
			this.link.GetType().InvokeMember("SetLinkFromString", BindingFlags.InvokeMethod, null, this.link, Param);
		}
		#endregion
	}
	#endregion
}
