/*
 * Finds command-line switches written as -name or /name, compared case-insensitively, and reads
 * the value after one; the shared index search returns -1 for a null array, an empty name or no
 * match.
 */
using System;

namespace cytarel.elm.data.common
{
	public static class CommandLineHelper
	{
		private static int GetIndexOfSwitch(string[] parameters, string switchName)
		{
			if( parameters == null || String.IsNullOrEmpty(switchName) )
			{
				return -1;
			}

			string s1 = "-" + switchName;
			string s2 = "/" + switchName;

			for (int i = 0; i < parameters.Length; i++)
			{
				if (String.Compare(parameters[i], s1, StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return i;
				}

				if (String.Compare(parameters[i], s2, StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return i;
				}
			}

			return -1;
		}

		public static bool IsSwitchDefined(this string[] parameters, string switchName)
		{
			return (GetIndexOfSwitch(parameters, switchName) >= 0); 
		}

		/// <summary>
		/// Returns the next element as is, even if it is another switch: for {"-in","-out"} and
		/// "in" it gives "-out"; a missing or trailing switch gives an empty string.
		/// </summary>
		public static string GetSwitch(this string[] parameters, string switchName)
		{
			var index = GetIndexOfSwitch(parameters, switchName);

			// kein switch
			if (index < 0)
			{
				return String.Empty; 
			}

			// switch ist letztes Element
			if (index == parameters.Length - 1)
			{
				return String.Empty; 
			}

			// es folgt ein parameter
			return parameters[index + 1];
		}
	}
}
