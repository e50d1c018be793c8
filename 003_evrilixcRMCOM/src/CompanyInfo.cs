using System;
using System.Diagnostics;

namespace evrilix.cRM.COM
{
	/// <summary>
	/// The company information of a project.
	/// </summary>
	public class CompanyInfo : IDisposable
	{
		/// <summary>
		/// Late-bound reference to the application's object.
		/// </summary>
		object companyInfo;
		Finalizer finalizer;

		internal CompanyInfo(object companyInfo)
		{
			this.companyInfo = companyInfo;
			this.finalizer = new Finalizer(this.companyInfo);
			ObjectRefList.Instance.Add(this);
			Trace.WriteLine(">>>>>>>>>>> Creating CompanyInfo!");
		}

		~CompanyInfo()
		{
			this.Dispose();
		}

		public void Dispose()
		{
			Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) CompanyInfo!");

			if(finalizer != null)
				this.finalizer.Dispose();
		}

		public bool IsNull()
		{
			return companyInfo == null;
		}
	}
}
