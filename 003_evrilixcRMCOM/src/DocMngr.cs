using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The document manager of a project.
	/// </summary>
	public class DocMngr : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object docMngr;
		Finalizer finalizer;

		internal DocMngr(object docMngr)
		{
			this.docMngr = docMngr;
			this.finalizer = new Finalizer(this.docMngr);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating DocMngr!");
		}

		~DocMngr()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) DocMngr!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return docMngr == null;
		}
	}
}
