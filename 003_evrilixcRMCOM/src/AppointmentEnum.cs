using System;
using System.Collections;

namespace evrilix.cRM.COM
{
	#region Appointments
	/// <summary>
	/// Enumeration of Appointments.
	/// </summary>
	internal class AppointmentEnum : IEnumerator
	{
		/// <summary>
		/// Wraps an Appointments collection; indexes run from 1 to the count read once at
		/// construction.
		/// </summary>
		private Appointments _appointments;
		private long _count;
		private int position = 0;

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="AppointmentEnum"/>.
		/// </summary>
		/// <param name="appointments">The <see cref="Appointments"/> collection.</param>
		public AppointmentEnum(ref Appointments appointments)
		{
			_appointments = appointments;
			// Count is read once, so items added or removed during enumeration are not seen; the
			// loop still stops after the original count.
			_count = _appointments.Count;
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
			// Positions are 1-based: with a count of 3, MoveNext returns true for 1, 2 and 3 and
			// false at 4. A count of 0 ends at once.
			return (position <= _count);
		}

		/// <summary>
		/// Sets the enumerator back to the first item in the <see cref="Appointments"/> collection.
		/// </summary>
		public void Reset()
		{
			position = 0;
		}

		object IEnumerator.Current => Current;
		
		/// <summary>
		/// The current item in the <see cref="Appointments"/> collection.
		/// </summary>
		private Appointment Current
		{
			get
			{
				try
				{
					// Each read of Current builds a new wrapper, so two reads of the same position
					// give two wrappers over the item.
					return _appointments.Item(position);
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
}
