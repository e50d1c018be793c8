using System;
using System.Diagnostics;
using System.Globalization;

namespace Cytarel.Logger
{
	/// <summary>
	/// Writes debug messages of a class to the trace listeners.
	/// </summary>
	public static class Logger
	{
		public static void LogDebug(Type type, string message)
		{
			Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} DEBUG {1}: {2}", DateTime.Now, type.FullName, message));
		}
	}
}
