using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The phone manager of the application.
	/// </summary>
	public class PhoneManager : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object phoneManager;
		Finalizer finalizer;

		internal PhoneManager(object phoneManager)
		{
			this.phoneManager = phoneManager;
			this.finalizer = new Finalizer(this.phoneManager);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating PhoneManager!");
		}

		~PhoneManager()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) PhoneManager!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return phoneManager == null;
		}
	}
}
