/*
 * Exposes application properties through late binding. Each getter calls InvokeMember with the
 * property name on the runtime type of the application object, turns the result into text with
 * ToString and parses that text into the declared type. A null result throws at ToString, and text
 * the parser rejects throws FormatException, so none of these getters falls back to a default.
 * Visible is the only property that can also be written.
 */
using System;
using System.Reflection;

namespace evrilix.cRM.COM
{
    public partial class cRMApplication : IDisposable
    {
        public string SerialNumber
        {
            get
            {
                // SerialNumber and TempDir return the ToString text as it is, with no parsing.
                return application.GetType().InvokeMember("SerialNumber", BindingFlags.GetProperty, null, application, null).ToString();
            }
        }

        public string TempDir
        {
            get
            {
                return application.GetType().InvokeMember("TempDir", BindingFlags.GetProperty, null, application, null).ToString();
            }
        }

        public long TimeManagerType
        {
            get
            {
                // The result goes through ToString and then parse, so text outside the long range
                // throws OverflowException.
                return long.Parse(application.GetType().InvokeMember("timemanagerType", BindingFlags.GetProperty, null, application, null).ToString());
            }
        }

        public bool TrialVersion
        {
            get
            {
                return bool.Parse(application.GetType().InvokeMember("TrialVersion", BindingFlags.GetProperty, null, application, null).ToString());
            }
        }

        public int UILanguageID
        {
            get
            {
                // int.Parse throws OverflowException for a value outside the int range.
                return int.Parse(application.GetType().InvokeMember("UILanguageID", BindingFlags.GetProperty, null, application, null).ToString());
            }
        }

        public long Version
        {
            get
            {
                return long.Parse(application.GetType().InvokeMember("Version", BindingFlags.GetProperty, null, application, null).ToString());
            }
        }

        public bool Visible
        {
            get
            {
                // bool.Parse accepts only "True" or "False", ignoring case. A numeric result such
                // as -1 throws FormatException, and a null result throws before parsing.
                return bool.Parse(application.GetType().InvokeMember("Visible", BindingFlags.GetProperty, null, application, null).ToString());
            }
            set
            {
                // The setter passes the bool unchanged as the single argument and does no
                // conversion.
                application.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, application, new object[] { value });
            }
        }
    }
}
