/*
 * Writes consolidation progress lines into the main dialog's result text. After each line it pumps
 * pending window messages so that the dialog repaints during long runs.
 */
using System;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;

namespace Belvara.Addin.Konsoli
{
	internal class KonsLog
	{
		private MainDlg wndLog;

		public KonsLog(MainDlg _wndLog)         
		{
			wndLog = _wndLog;
		} 

		public void CheckCancel()
		{
			// Lets queued UI events run between bookings. This method only pumps messages; it
			// checks no cancel flag itself.
			Application.DoEvents();
		}

		public void AddText(string text)
		{
			wndLog.AddResultText(text + "\r\n");
			Application.DoEvents();
		}

		public void AddError(string text)
		{
			wndLog.AddResultText(text + "\r\n");
			Application.DoEvents();
		}

		public void StartKons()
		{
			wndLog.ClearResultText();
			AddText(String.Format(Resources.TxtKonsStart, DateTime.Now));
		}

		public void StopKons()
		{
			AddText(Resources.TxtKonsStop);
		}

		public void StartSet(string name)
		{
			AddText("-----------------------------------------------------------------------------");
			AddText(String.Format(Resources.TxtKonsSet, name));
		}
		
		public void StartMan(string name, string path)
		{
			AddText(String.Format(Resources.TxtKonsMandant, name, path));
		}

		public void AddKonto(string ktosrc, string ktodst, decimal amount, decimal amountFW)
		{
			String str = String.Format(Resources.TxtKonsUeber, ktosrc, ktodst) + amount.ToString("N");

			// The FW amount is appended in brackets only when it is non-zero.
			if (amountFW != decimal.Zero)
				str += " (" + amountFW.ToString("N") + ")";

			AddText(str);
		}
	}
}
