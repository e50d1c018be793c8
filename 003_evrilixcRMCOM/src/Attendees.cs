using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{
	#region Attendees	

	/// <summary>
	/// A collection of all attendees by an <see cref="Appointment"/>.
	/// </summary>
	public class Attendees : IDisposable, IEnumerable
	{
		/// <summary>
		/// Late-bound reference to the application's attendee collection.
		/// </summary>
		object attendees;
		Finalizer finalizer;

		internal Attendees(object Attendees)
		{
			this.attendees = Attendees;
			// The field is passed, not the parameter; after the assignment above both hold the
			// same reference.
			this.finalizer = new Finalizer(attendees);

			// Safe the Object Reference in a list that every COM Object will be added to. If the main class assembly (cRM.CSharpScript) will be unloaded,
			// all objects that are still in the list will be disposed in the destructor of the main class.
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Attendees!");
		}

		/// <summary>
		/// Dispose the COM object if this instance is destroyed.
		/// </summary>
		~Attendees()
		{
			this.Dispose();
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the underlying COM object.
		/// </summary>
		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Attendees!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}
		#endregion

		#region Public members


		/// <summary>
		/// Indicates whether <see cref="Attendees"/> is null or not.
		/// </summary>
		/// <returns><b>true</b> if the result equals <b>null</b>.<br>
		/// <b>false</b> if the result does not equal <b>null</b>.</returns>		
		public bool IsNull()
		{
			if(attendees == null)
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
				// Count is parsed from its string form; AttendeeEnum reads it once and enumerates
				// positions 1 to this value.
				return long.Parse(attendees.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, attendees, null).ToString());
			}
		}			
		
		
		// *******
		// Methods
		// *******

		/// <summary>
		/// Adds a new participant to an appointment.
		/// </summary>
		/// <returns>An <see cref="Attendee"/> object that determines the new participant.</returns>
		public Attendee Add()
		{
			// Returns null if the application gave no new participant.
			object attendee = attendees.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, attendees, null);

			if(attendee != null)
				return new Attendee(attendee);
			else
				return null;
		}


		/// <summary>
		/// Retrieves a participant from an appointment.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>An <see cref="Attendee"/> object.</returns>
		public Attendee Item(long index)
		{
			object[] param = { index };
			// The long index is boxed and passed as is; AttendeeEnum calls this with positions
			// from 1 upward.
			object attendee = attendees.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, attendees, param);
			
			if(attendee != null)
				return new Attendee(attendee);
			else
				return null;
		}
		

		/// <summary>
		/// Retrieves a participant from an appointment by its name.
		/// </summary>
		/// <param name="ItemByName">The name of the participant.</param>
		/// <returns>An <see cref="Attendee"/> object.</returns>
		public Attendee ItemByName(string ItemByName)
		{
			object[] param = { ItemByName };
			object attendee = attendees.GetType().InvokeMember("ItemByName", BindingFlags.InvokeMethod, null, attendees, param);
			
			if(attendee != null)
				return new Attendee(attendee);
			else
				return null;
		}

		/// <summary>
		/// Removes a participant from an appointment by its index.
		/// </summary>
		/// <param name="index">Index number</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool Remove(long index)
		{
			object[] Param = { index } ;
			// Removing by index shifts later items, so remove from the highest index down when
			// removing several in a loop.
			return bool.Parse(attendees.GetType().InvokeMember("Remove", BindingFlags.InvokeMethod, null, attendees, Param).ToString());
		}	


		/// <summary>
		/// Removes a participant from an appointment by its name.
		/// </summary>
		/// <param name="name">The name of the participant.</param>
		/// <returns>true, if operation was successful, otherwise false.</returns>
		public bool RemoveByName(string name)
		{
			object[] Param = {name} ;
			return bool.Parse(attendees.GetType().InvokeMember("RemoveByName", BindingFlags.InvokeMethod, null, attendees, Param).ToString());
		}
		#endregion
		#region IEnumerable Members


		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}	

		/// <summary>
		/// Passes a copy of this reference, since "this" cannot be passed by ref in a class.
		/// </summary>
		private AttendeeEnum GetEnumerator()
		{
			Attendees obj = this;
			return new AttendeeEnum(ref obj);
		}
				
		#endregion
	}
	#endregion

}
