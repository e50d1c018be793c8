using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The configuration of a list view.
	/// </summary>
	public class ViewConfig : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object viewConfig;
		Finalizer finalizer;

		internal ViewConfig(object viewConfig)
		{
			this.viewConfig = viewConfig;
			this.finalizer = new Finalizer(this.viewConfig);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating ViewConfig!");
		}

		~ViewConfig()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) ViewConfig!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return viewConfig == null;
		}
	}
}
