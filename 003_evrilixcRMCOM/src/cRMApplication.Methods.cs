using System;
using System.Reflection;

namespace evrilix.cRM.COM
{
    /// <summary>
    /// Represents the cRM application.
    /// </summary>
    public partial class cRMApplication : IDisposable
    {
        /// <summary>
        /// Checks if a Core.UI Dialog was user aborted.
        /// </summary>
        /// <returns>true if the dialog was aborted, false otherwise</returns>
        public bool CheckAbortedWaitDlg()
        {
            // bool.Parse accepts only "True" or "False" (any case, surrounding whitespace
            // allowed); any other text from the host throws FormatException.
            return bool.Parse(application.GetType().InvokeMember("CheckAbortedWaitDlg", BindingFlags.InvokeMethod, null, application, null).ToString());
        }

        /// <summary>
        /// The cRM html to plain text conversion function.
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <returns>The resulting output string.</returns>
        public string ConvertHTML2PlainText(string input)
        {
            // The call is late-bound by name. A missing host member throws MissingMethodException,
            // and a host-side error arrives wrapped in TargetInvocationException.
            return application.GetType().InvokeMember("ConvertHTML2PlainText", BindingFlags.InvokeMethod, null, application, new object[] { input }).ToString();
        }

        /// <summary>
        /// Converts the given local date time into a UTC (Universal Time)
        /// </summary>
        public DateTime ConvertLocalToUTCDateTime(DateTime localDateTime)
        {
            // The host's result is round-tripped through its current-culture string, so sub-second
            // precision is lost. The parsed value's Kind is Unspecified unless the text carries an
            // offset.
            return DateTime.Parse(application.GetType().InvokeMember("ConvertLocalToUTCDateTime", BindingFlags.InvokeMethod, null, application, new object[] { localDateTime }).ToString());
        }

        /// <summary>
        /// Converts a plain text into its html equivalent.
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <returns>The resulting output string.</returns>
        public string ConvertPlainText2HTML(string input)
        {
            return application.GetType().InvokeMember("ConvertPlainText2HTML", BindingFlags.InvokeMethod, null, application, new object[] { input }).ToString();
        }

        /// <summary>
        /// Converts the given utc date time into a local date time
        /// </summary>
        public DateTime ConvertUTCToLocalDateTime(DateTime UTCDateTime)
        {
            // Same string round trip as the local-to-UTC conversion, so the returned DateTime has
            // the same precision and Kind limits.
            return DateTime.Parse(application.GetType().InvokeMember("ConvertUTCToLocalDateTime", BindingFlags.InvokeMethod, null, application, new object[] { UTCDateTime }).ToString());
        }

        /// <summary>
        /// Creates a temp file and returns the file name
        /// </summary>
        /// <param name="sPrefix">Specifies the 5 letter prefix to be used on the temp file</param>
        /// <param name="sFileExtension">Specifies the file extension for the temp file.</param>
        /// <param name="bAutoRemove">remove file after cRM unloads.</param>
        public string CreateTempFile(string sPrefix, string sFileExtension, bool bAutoRemove)
        {
            return application.GetType().InvokeMember("CreateTempFile", BindingFlags.InvokeMethod, null, application, new object[] { sPrefix, sFileExtension, bAutoRemove }).ToString();
        }

        /// <summary>
        /// Adds the given string to the debug output log file.
        /// </summary>
        /// <param name="output">The string add to the output.</param>
        public void DebugOutput(string output)
        {
            // No return value is read, so this call cannot fail on a null result.
            application.GetType().InvokeMember("DebugOutput", BindingFlags.InvokeMethod, null, application, new object[] { output });
        }

        /// <summary>
        /// Decrypts the given parameter using the given key.
        /// </summary>
        public string Decrypt(string input, string key)
        {
            // A null result from the host throws NullReferenceException at ToString, as in every
            // string-returning wrapper here.
            return application.GetType().InvokeMember("Decrypt", BindingFlags.InvokeMethod, null, application, new object[] { input, key }).ToString();
        }
    }
}
