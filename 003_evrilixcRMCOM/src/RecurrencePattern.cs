/*
 * Wraps a late-bound pattern object and ties its release to a Finalizer; each instance is
 * registered in ObjectRefList when it is created.
 */
using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The recurrence pattern of an appointment.
	/// </summary>
	public class RecurrencePattern : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object recurrencePattern;
		Finalizer finalizer;

		internal RecurrencePattern(object recurrencePattern)
		{
			this.recurrencePattern = recurrencePattern;
			this.finalizer = new Finalizer(this.recurrencePattern);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating RecurrencePattern!");
		}

		~RecurrencePattern()
		{
			// Dispose does not suppress finalization, so after an explicit Dispose this call
			// reaches Finalizer.Dispose a second time.
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) RecurrencePattern!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return recurrencePattern == null;
		}
	}
}
