/*
 * Holds an object and, on an explicit Dispose, fully releases it with
 * Marshal.FinalReleaseComObject if it is a COM object; the finalizer path only marks the instance
 * disposed and releases nothing.
 */
using System;

namespace evrilix.cRM.COM
{
	public class Finalizer : IDisposable
	{
		private bool disposed = false;
		private object parent = null;

		public Finalizer()
		{
		}

		public Finalizer(object parent)
		{
			this.parent = parent;
		}

		~Finalizer()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					if (parent != null)
						if (parent.GetType().IsCOMObject)
							System.Runtime.InteropServices.Marshal.FinalReleaseComObject(parent);
				}
			}
			this.disposed = true;
		}
  }
}
