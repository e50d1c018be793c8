using System;
using System.Reflection;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	#region AttendeeEnum

	/// <summary>
	/// Enumeration of Attendees.
	/// </summary>
	internal class AttendeeEnum : System.Collections.IEnumerator
	{
		/// <summary>
		/// Walks an Attendees collection by 1-based index up to the count taken at construction.
		/// </summary>
		private Attendees _attendees;
		private long _count;
		private int position = 0;

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="AttendeeEnum"/>.
		/// </summary>
		/// <param name="attendees">The <see cref="Attendees"/> collection.</param>
		public AttendeeEnum(ref Attendees attendees)
		{
			_attendees = attendees;
			// The count is fixed at this point; changes to the collection during enumeration are
			// not reflected.
			_count = _attendees.Count;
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
			// With a count of 2, positions 1 and 2 are valid and MoveNext returns false at 3.
			return (position <= _count);
		}

		/// <summary>
		/// Sets the enumerator back to the first item in the <see cref="Attendees"/> collection.
		/// </summary>
		public void Reset()
		{
			position = 0;
		}
		
		object System.Collections.IEnumerator.Current => Current;
		
		/// <summary>
		/// The current item in the <see cref="Attendees"/> collection.
		/// </summary>
		private Attendee Current
		{
			get
			{
				try
				{
					// Only IndexOutOfRangeException is translated; other failures from the
					// late-bound call pass through as they are.
					return _attendees.Item(position);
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

	#region Attendee	
	/// <summary>
	/// An individual participant of an <see cref="Attendees"/> collection.
	/// </summary>
	public class Attendee : IDisposable
	{
		/// <summary>
		/// Late-bound reference to one participant object of the application.
		/// </summary>
		object attendee;
		Finalizer finalizer;

		internal Attendee(object attendee)
		{
			this.attendee = attendee;
			this.finalizer = new Finalizer(this.attendee);

			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			// Every Attendee, including those made by enumeration, is added to ObjectRefList.
			Trace.WriteLine(">>>>>>>>>>> Creating Attendee!");
		}
		
		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Attendee()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Attendee!");

			if(finalizer!=null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="Attendee"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(attendee == null)
				return true;
			else
				return false;
		}

		 
		/// <summary>
		/// The name or e-mail address of a participant.
		/// </summary>
		public string Name
		{   
			get
			{			
				return attendee.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, attendee, null).ToString();
			}
		}

		/// <summary>
		/// The type of a participant.
		/// </summary>
		public long Type
		{
			get
			{
				// Parsed through long.Parse on the string form; non-numeric text throws
				// FormatException.
				return long.Parse(attendee.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, attendee, null).ToString());
			}
		}
		#endregion
	}
	#endregion
}
