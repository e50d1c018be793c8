using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// A collection of appointments.
	/// </summary>
	public class Appointments : IDisposable, IEnumerable
	{
		/// <summary>
		/// Late-bound reference to the application's appointment collection.
		/// </summary>
		object appointments;
		Finalizer finalizer;

		internal Appointments(object appointments)
		{
			this.appointments = appointments;
			this.finalizer = new Finalizer(this.appointments);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Appointments!");
		}

		~Appointments()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Appointments!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return appointments == null;
		}

		/// <summary>
		/// The number of elements in the collection.
		/// </summary>
		public long Count
		{
			get
			{
				return long.Parse(appointments.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, appointments, null).ToString());
			}
		}

		/// <summary>
		/// Retrieves an appointment by its index number, starting at 1.
		/// </summary>
		public Appointment Item(long index)
		{
			object[] Param = { index };
			object appointment = appointments.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, appointments, Param);

			if(appointment != null)
				return new Appointment(appointment);
			else
				return null;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			Appointments obj = this;
			return new AppointmentEnum(ref obj);
		}
	}
}
