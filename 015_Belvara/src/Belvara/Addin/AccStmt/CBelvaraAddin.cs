/*
 * Registers the account-statement generator with the host: HasGenerator hands out a new GenAccStmt
 * only for the exact name "accstmt", and the other callbacks do nothing or return fixed values.
 */
namespace Belvara.Addin.AccStmt
{
	using Belvara.Components;
	using System.Runtime.InteropServices;

	public sealed class CBelvaraAddin : IBelvaraAddin
	{
		public void OnConnect(IApplication App, int Cookie)
		{
			IBelvaraConfig config=(IBelvaraConfig)App;
		}

		public void OnDisconnect()
		{
			
		}

		public bool HasGenerator(string generatorName, [MarshalAs(UnmanagedType.IUnknown)] out object generator) 
		{
			// The comparison is ordinal and case-sensitive, so a name such as "AccStmt" gets null
			// and false.
			if (generatorName=="accstmt")
				generator=new GenAccStmt();
			else
				generator=null;
			
			if (generator!=null)
				return true;
			return false;
		}

		public bool TranslateMessage(uint pMsg)
		{
			return false;
		}

		public void GetOptionPages(IOptionSheet OptionDlgSheet)
		{
		}

		public void OnMandateChanged(IDalMandate Mandate)
		{
		}

		public uint GetLoadPosition()
		{
			return 10500;
		}
	}

}
