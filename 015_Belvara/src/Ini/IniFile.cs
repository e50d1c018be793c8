using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Ini
{
	/// <summary>
	/// INI Klasse, Hilfe für den Umgang mit Ini-Dateien (z.B. Programme unter C verwalten Ihre INI-Daten so)
	/// </summary>
	public class IniFile
	{
		/// <summary>
		/// Every read and write goes to this path. Windows looks up a bare file name without a
		/// directory in the Windows directory, not the working directory.
		/// </summary>
		public string path;					//Globale Variable

		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString (string section,  string key,  string val, string filePath);
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString (string section,  string key,  string def,  StringBuilder retVal, int size,  string filePath);

		/// <summary>
		/// INIFile Constructor.				
		/// </summary>
		public IniFile(string INIPath)
		{
	
			path = INIPath;
		}

		/// <summary>
		/// Schreibt einen Wert in die Ini-Datei.
		/// </summary>
		/// <param name="Section">Abschnittsname</PARAM>
		/// <param name="Key">Schlüsselname</PARAM>
		/// <param name="Value">Wert</PARAM>
		public void IniWriteValue(string Section, string Key, string Value)
		{
			// A null Value makes Windows delete the key instead of writing an empty value.
			WritePrivateProfileString(Section, Key, Value, this.path);
		}

		/// <summary>
		/// Liest einen Wert aus der Ini-Datei.
		/// </summary>
		/// <param name="Section">Abschnittsname</PARAM>
		/// <param name="Key">Schlüsselname</PARAM>
		/// <returns>Schlüsselwert</returns>
		public string IniReadValue(string Section, string Key)
		{
			StringBuilder temp = new StringBuilder(255);
			// Values longer than 254 characters are cut off to fit the 255-character buffer. A
			// missing section or key yields the empty default.
			int i = GetPrivateProfileString(Section, Key, "", temp, 255, this.path); 
			return temp.ToString(); 
		}
	}
}
