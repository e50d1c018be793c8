using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// A relation between two views, as passed to RecordSet.RelationalAppendDirect.
	/// </summary>
	public class Relation : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		internal object relation;
		Finalizer finalizer;

		internal Relation(object relation)
		{
			this.relation = relation;
			this.finalizer = new Finalizer(this.relation);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating Relation!");
		}

		~Relation()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) Relation!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return relation == null;
		}
	}
}
