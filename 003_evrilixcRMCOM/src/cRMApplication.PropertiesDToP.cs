/*
 * Exposes read-only properties of the wrapped application object by reading each one through
 * late-bound reflection on every access, with nothing cached. Numeric values are converted to
 * strings and parsed, and object values are wrapped in their own classes.
 */
using System;

namespace evrilix.cRM.COM
{
	public partial class cRMApplication : IDisposable
	{
		public string DBServerName
		{
			get
			{
				// If the underlying property returns null, ToString throws a
				// NullReferenceException instead of returning null.
				return application.GetType().InvokeMember("DBServerName", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString();
			}
		}

		public DialogForm DialogForm
		{
			get 
			{
				var dialogProperty = application.GetType().InvokeMember("DialogForm", System.Reflection.BindingFlags.GetProperty, null, application, null);
				// A null result yields null, not an empty wrapper, so callers must check before
				// use.
				if (dialogProperty == null)
				{
					return null;
				}
				return new DialogForm(dialogProperty);
			}
		}

		public long Edition
		{
			get
			{
				// long.Parse throws FormatException if the string is not an integer, and
				// OverflowException outside the long range.
				return long.Parse(application.GetType().InvokeMember("Edition", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString());
			}
		}

		public long FileVersion
		{
			get
			{
				return long.Parse(application.GetType().InvokeMember("FileVersion", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString());
			}
		}

		public long MainWindowHandle
		{
			get
			{
				return long.Parse(application.GetType().InvokeMember("MainWindowHandle", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString());
			}
		}

		public PhoneManager PhoneManager
		{
			get 
			{
				var phoneManagerProperty = application.GetType().InvokeMember("phonemanager", System.Reflection.BindingFlags.GetProperty, null, application, null);
				if (phoneManagerProperty != null)
				{
					return new PhoneManager(phoneManagerProperty);
				}
				return null;
			}
		}

		public uint ProcessID
		{
			get
			{
				// A negative reported value makes uint.Parse throw OverflowException.
				return uint.Parse(application.GetType().InvokeMember("ProcessID", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString());
			}
		}

		public long ProductVersion
		{
			get
			{
				return long.Parse(application.GetType().InvokeMember("ProductVersion", System.Reflection.BindingFlags.GetProperty, null, application, null).ToString());
			}
		}
	}
}
