using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The time manager of a project.
	/// </summary>
	public class TimeManager : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object timeManager;
		Finalizer finalizer;

		internal TimeManager(object timeManager)
		{
			this.timeManager = timeManager;
			this.finalizer = new Finalizer(this.timeManager);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating TimeManager!");
		}

		~TimeManager()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) TimeManager!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return timeManager == null;
		}
	}
}
