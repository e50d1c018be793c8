using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The active dialog form of the application.
	/// </summary>
	public class DialogForm : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object dialogForm;
		Finalizer finalizer;

		internal DialogForm(object dialogForm)
		{
			this.dialogForm = dialogForm;
			this.finalizer = new Finalizer(this.dialogForm);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating DialogForm!");
		}

		~DialogForm()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) DialogForm!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return dialogForm == null;
		}
	}
}
