using System;
using System.Diagnostics;

namespace AutoUpdateTool.DataAccess.Serializer
{
    /// <summary>
    /// Writes the errors of the data access to the trace listeners, which the host program sets up.
    /// </summary>
    public static class Logger
    {
        public static void LogError(Type source, string message)
        {
            Trace.TraceError("{0}: {1}", source.FullName, message);
        }

        public static void LogFatal(Type source, string message, Exception exception)
        {
            Trace.TraceError("FATAL {0}: {1} {2}", source.FullName, message, exception);
        }
    }
}
