using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The email tool of a project.
	/// </summary>
	public class EmailTool : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object emailTool;
		Finalizer finalizer;

		internal EmailTool(object emailTool)
		{
			this.emailTool = emailTool;
			this.finalizer = new Finalizer(this.emailTool);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating EmailTool!");
		}

		~EmailTool()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) EmailTool!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return emailTool == null;
		}
	}
}
