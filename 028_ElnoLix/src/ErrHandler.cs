using System;
using System.Diagnostics;

namespace ElnoLix
{
	class ErrHandler
	{
		/// <summary>
		/// The event source is "ElnoLix" in the Application log. Nothing is written unless the
		/// ErrorLog setting is "1".
		/// </summary>
		public void WriteErr(Exception ex, string err_location)
		{
			AppConfig AppConf = new AppConfig();

			if(AppConf.IsLogActive("ErrorLog") == true)
			{
				EventLog eLog = new EventLog("Application",".","ElnoLix");
				eLog.WriteEntry(err_location + ": " + ex.Message,EventLogEntryType.Error);
			}
		}

		/// <summary>
		/// Used when there is no exception; the text is logged as given.
		/// </summary>
		public void WriteErr(string err_txt)
		{
			AppConfig AppConf = new AppConfig();

			if(AppConf.IsLogActive("ErrorLog") == true)
			{

				EventLog eLog = new EventLog("Application",".","ElnoLix");
				eLog.WriteEntry(err_txt,EventLogEntryType.Error);
			}
		}
	}
}
