using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// A to do item of a task window.
	/// </summary>
	public class ToDo : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object toDo;
		Finalizer finalizer;

		internal ToDo(object toDo)
		{
			this.toDo = toDo;
			this.finalizer = new Finalizer(this.toDo);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating ToDo!");
		}

		~ToDo()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) ToDo!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return toDo == null;
		}
	}
}
