using System;
using System.Collections.Generic;

namespace ElnoLix
{
	/// <summary>
	/// Errors are kept newest first, and every pushed error is also passed on to the event log
	/// handler.
	/// </summary>
	public class ErrorStackHandler
	{
		
		Stack<ErrorStackEntry> _Stack;
		DataObj PDataObj;

		public ErrorStackHandler(DataObj _DataObj)
		{
			PDataObj = _DataObj;
			_Stack = new Stack<ErrorStackEntry>();
		}

		/// <summary>
		/// Neuen Fehler in den ErrorStack legen und auch jede andere notwendige Fehlerbehandlung machen
		/// </summary>
		public void PutNewError(Exception ex, string err_location, int err_code)
		{
			ErrorStackEntry stushEntry;
			stushEntry.err_code = err_code;
			stushEntry.err_location = err_location;
			stushEntry.ex = ex;
			_Stack.Push(stushEntry);

			// weiteren Aktivitaeten im Zusammenhang mit der Fehlerbehandlung auslösen
			ErrHandler microErrorHandler = new ErrHandler();

			// With no exception the location text itself is logged as the message.
			if(ex != null)
			{
				microErrorHandler.WriteErr(ex,err_location);
			}
			else
			{
				microErrorHandler.WriteErr(err_location);
			}
		}
		
		/// <summary>
		/// den letzten Fehlertext (als string) zurückgeben
		/// </summary>
		public string  GetLastError()
		{
			ErrorStackEntry gfLastError;
			
			// Reading the last error removes it, so a second call returns the one before it. On an
			// empty stack Pop throws, so check ErrorCount first.
			gfLastError = _Stack.Pop();
			if(gfLastError.ex != null)
			{
				return gfLastError.ex.Message;

			}
			// For entries without an exception, the location string serves as the error text.
			return gfLastError.err_location;
		}

		/// <summary>
		/// Anzahl der bisher aufgetretenen Fehler zurückgeben
		/// </summary>
		public int ErrorCount()
		{
			return _Stack.Count;
		}
	}//Ende Class
}//ende Namenspace
