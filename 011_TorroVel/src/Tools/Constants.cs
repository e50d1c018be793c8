/*
 * Reads and writes INI files by calling the Kernel profile functions with the file name given to
 * IniFile, and also holds a static connection-string value and an exception type that can carry an
 * inner exception. IniFile keeps no state beyond that file name, so each call touches the file
 * independently.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Data.SqlClient;

namespace TorroVel.Tools
{
	public class Constants
	{
		public Constants()
		{
		}


		#region from  S3_SystemDataAccess2

		public static readonly string ConnectionStringPassword = "CONNECTION_STRING_PASSWORD_PLACEHOLDER";
		#endregion

	}


	#region aborted exception
	public class ProcessAbortedException : Exception
	{
		public ProcessAbortedException()
		{
		}
		/// <summary>
		/// The message is left empty, so the inner exception carries the cause.
		/// </summary>
		public ProcessAbortedException(Exception innerException)
			: base("", innerException)
		{
		}

	}
	#endregion

	#region form from S3_SystemDataAccess2
	// usefull for native ini file access
	public class IniFile
	{
		protected string m_IniFileName;

		// - c'tor
		public IniFile( string iniFileName )
		{
			this.m_IniFileName = iniFileName;
		}

		// - functions
		//
		public string GetString( string section, string key )
		{
			return GetString( section, key, "" );
		}
		public string GetString( string section, string key, string sDefault )
		{
			StringBuilder sb = new StringBuilder( 1024 );
			// The call receives sb.Capacity as the buffer size, so the value read is limited to
			// what fits in 1024 characters.
			Kernel.GetPrivateProfileString( section, key, sDefault, sb, sb.Capacity, this.m_IniFileName );
			return sb.ToString();
		}

		public int GetInt( string section, string key, int nDefault )
		{
			return Kernel.GetPrivateProfileInt( section, key, nDefault, this.m_IniFileName );
		}
		//
		public decimal GetDecimal( string section, string key, decimal nDefault )
		{
			// The default is formatted with the invariant culture so that it parses back the same
			// way. If the stored text does not parse, for example "abc", nDefault is returned.
			string sResult = GetString( section, key, nDefault.ToString( System.Globalization.CultureInfo.InvariantCulture ) );
			try
			{
				return decimal.Parse( sResult, System.Globalization.CultureInfo.InvariantCulture );
			}
			catch
			{
				return nDefault;
			}
		}
		//
		public void WriteString( string section, string key, string sValue )
		{
			Kernel.WritePrivateProfileString( section, key, sValue, this.m_IniFileName );
		}
		public void WriteObjectProperties( string section, object o )
		{
			// Only public instance fields declared on the object's own type are written; inherited
			// fields and properties are skipped. A null field value is passed on as a null string.
			FieldInfo[] fieldInfos = o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

			foreach (FieldInfo fi in fieldInfos)
			{
				object objval = fi.GetValue(o);
				string sValue = null;
				if (objval != null)
					sValue = objval.ToString();
				Kernel.WritePrivateProfileString(section, fi.Name, sValue, this.m_IniFileName);
			}
		}	//WriteObjectProperties

		public string[] GetSection(string section)
		{
			uint MAX_BUFFER = 2048;

			IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER);

			int bytesReturned = Kernel.GetPrivateProfileSection(
				section,
				pReturnedString,
				MAX_BUFFER,
				this.m_IniFileName);

			// A count of MAX_BUFFER - 2 is handled like an empty section, so the result is an
			// empty array then, just as it is for zero.
			if (bytesReturned == MAX_BUFFER - 2  || bytesReturned == 0)
			{
				Marshal.FreeCoTaskMem(pReturnedString);
				return new string[] { };
			}

			StringBuilder local = new StringBuilder(bytesReturned);
			// The last byte is dropped, and each byte becomes one char.
			for (int i = 0; i < bytesReturned - 1; i++ )
			{
				local.Append((char)Marshal.ReadByte(pReturnedString, i));
			}
			Marshal.FreeCoTaskMem(pReturnedString);    //Release the memory 
			string[] tmpArr = local.ToString().Split(new char[] { '\0' });
			string[] propertyArr = new string[tmpArr.Length];
			for ( int i = 0; i < tmpArr.Length; i++ )
			{
				// Keeps the key before '=', so "Name=Bob" yields "Name".
				propertyArr[i] = tmpArr[i].Substring(0, tmpArr[i].IndexOf('='));
			}
			return propertyArr;  //Return the INI file value
		}
	}
	#endregion
}
