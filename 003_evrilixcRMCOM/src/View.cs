using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// A list view or task window of the application.
	/// </summary>
	public class View : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object view;
		Finalizer finalizer;

		internal View(object view)
		{
			this.view = view;
			this.finalizer = new Finalizer(this.view);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating View!");
		}

		~View()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) View!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return view == null;
		}
	}
}
