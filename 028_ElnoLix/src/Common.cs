/*
 * Reads settings from a Startup.ini and from a per-mandant Mandant.ini, keeping each IniFile open
 * in a static field until the matching Free method releases it. The DataProvider section of
 * Startup.ini decides whether data objects and lock handlers come from WaWiDataAccess or from
 * FaktNT. A shared data object must be set up by openVorgabeDataObj before GetExistVorgabe can
 * read FldDef definitions, and closeVorgabeDataObj releases it. The class also caches a
 * process-wide GUID, the computer name and the user name, and turns drive-letter paths into UNC
 * paths.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using FaktNT;
using ElnoLix.WaWiDataAccess;
using Microsoft.Win32;

namespace ElnoLix
{
	[ComVisible(false)]
	public static class Common
	{
		/// <summary>
		/// Returns 0 on success and writes the remote name of a mapped local device such as "Z:"
		/// into remoteName; length passes the buffer capacity in characters.
		/// </summary>
		[DllImport("mpr.dll", EntryPoint = "WNetGetConnection", CharSet = CharSet.Unicode, SetLastError = true)]
        extern public static int WNetGetConnection([MarshalAs(UnmanagedType.LPTStr)] string localName,    
								[MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);

		/// <summary>
		/// Empty until the first ApplLockGUID call, then fixed for the rest of the process.
		/// </summary>
		static private string m_ApplLockGUID = "";
		static private string m_ComuterName = "";
		static private string m_UserName = "";
		/// <summary>
		/// Null means the next StartUpIniEntry resolves the Startup.ini path again.
		/// </summary>
		private static IniFile m_startup_ini = null;
		private static IniFile m_mandant_ini = null;
		/// <summary>
		/// Folder of the mandant whose file m_mandant_ini holds, compared without regard to case.
		/// </summary>
		private static string m_aktual_Mandant = "";
		/// <summary>
		/// Null when not opened, after a failed open, or after close; GetExistVorgabe then returns
		/// null.
		/// </summary>
		private static FaktNT.IDataObj m_WaWiDataObj = null;
		

        /// <summary>
        /// The path is resolved only while m_startup_ini is null, in this order: the registry
        /// folder, then the PRIVOLIA_REWE_STARTUP_CONFIG_FOLDER variable, then
        /// CommonApplicationData\Sage\Data\Config\Startup.ini. A candidate counts only if
        /// Startup.ini exists in it.
        /// </summary>
        public static string StartUpIniEntry(string section, string ident, string _default)
		{
			if (m_startup_ini == null)
			{
				string _startup_config_folder = GetStartupConfigFolder();
				if (!string.IsNullOrEmpty(_startup_config_folder))
				{
					_startup_config_folder = Path.Combine(_startup_config_folder, @"Startup.ini");
					if (!File.Exists(_startup_config_folder))
					{
						// undefined oä {config}
						_startup_config_folder = "";
					}
				}

				if (string.IsNullOrEmpty(_startup_config_folder))
				{
					// wenn in Reg nicht => in ENV schauen
					_startup_config_folder = Environment.GetEnvironmentVariable("PRIVOLIA_REWE_STARTUP_CONFIG_FOLDER");
					if (!string.IsNullOrEmpty(_startup_config_folder))
					{
                        _startup_config_folder = Path.Combine(_startup_config_folder, @"Startup.ini");
						if (!File.Exists(_startup_config_folder))
						{
							// undefined oä {config}
							_startup_config_folder = "";
						}
					}
				}

				if (string.IsNullOrEmpty(_startup_config_folder))
				{
					// default
					_startup_config_folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
					// The default path is used without checking that the file exists.
					_startup_config_folder = Path.Combine(_startup_config_folder, @"Sage\Data\Config\Startup.ini");
				}

				m_startup_ini = new IniFile(_startup_config_folder);
			}
			return m_startup_ini.ReadString(section, ident, _default);
		}
		/// <summary>
		/// After this, the next StartUpIniEntry resolves the path again, so registry or environment
		/// changes take effect.
		/// </summary>
		public static void FreeStartUpIni()
		{
			if (m_startup_ini != null)
			{
				m_startup_ini.Free();
				m_startup_ini = null;
			}
		}
		
		public static string MandantIniEntry(string mandant_path, string section, string ident, string _default)
		{
			// Opens the file once per mandant_path; a call with a different mandant_path reopens
			// the ini file of that mandant.
			if (m_mandant_ini == null || string.IsNullOrEmpty(m_aktual_Mandant) || !string.Equals(m_aktual_Mandant, mandant_path, StringComparison.OrdinalIgnoreCase))
			{
				// The old file is released before it is replaced. An empty mandant_path keeps
				// m_aktual_Mandant empty, so the file is reopened on every call.
				FreeMandantIni();
				m_aktual_Mandant = mandant_path;
                m_mandant_ini = new IniFile(Path.Combine(mandant_path, @"Mandant.ini"));
			}
			return m_mandant_ini.ReadString(section, ident, _default);
		}
		public static void FreeMandantIni()
		{
			if (m_mandant_ini != null)
			{
				m_mandant_ini.Free();
				m_mandant_ini = null;
			}
		}

		


		public static bool ClientInstall
		{
            // A missing key defaults to "Workstation", which gives false; only "Client" in any
            // case gives true.
            get { return (StartUpIniEntry(@"DB-Installation", @"Type", "Workstation").Equals(@"Client", StringComparison.OrdinalIgnoreCase)); }
		}
	
		/// <summary>
		/// Compares the DataProvider value for func_segment exactly with ".NET", so ".net", a
		/// missing key or any other value selects the FaktNT object. Each call returns a new,
		/// uninitialised instance.
		/// </summary>
		public static FaktNT.IDataObj GetBaseDataObj(string func_segment)
		{
		    if (StartUpIniEntry(@"DataProvider", func_segment, "OLE") == ".NET")
		    {
                return new WaWiDataAccess.DataObj();
		    }
		    else
		    {
		        return new FaktNT.DataObj(); // coclass 85B6A435-9F2E-4248-AF5C-DFA2E90B6B3F
		    }
		}

        public static ILockHandler GetBaseLockHandler()
		{
			// Same choice as GetBaseDataObj, made with the fixed key "LockHandler".
			if (StartUpIniEntry(@"DataProvider", "LockHandler", "OLE") == ".NET")
			{
				return new WaWiDataAccess.LockHandler();
			}
			else
			{
				return new FaktNT.LockHandler(); // coclass AE1F9183-1876-4E5A-AE9A-595EC0A2EAE2
			}
		}

		public static string ApplLockGUID()
		{
			if (string.IsNullOrEmpty(m_ApplLockGUID))
			{
				m_ApplLockGUID = Guid.NewGuid().ToString();
			}
			return m_ApplLockGUID;
		
        }

        public static string GetComputerName()
		{
			if (string.IsNullOrEmpty(m_ComuterName))
			{
				m_ComuterName = System.Environment.MachineName;
            }
			return m_ComuterName;
		}

		public static string GetUserName()
		{
			if (string.IsNullOrEmpty(m_UserName))
			{
				m_UserName = Environment.UserName;
			}
			return m_UserName;
		}

        /// <summary>
        /// If Z: is mapped to \\srv\share, "Z:\dir\f.txt" becomes "\\srv\share\dir\f.txt". On a
        /// local C: drive, "C:\data\x" becomes "\\" + machine name + "\data\x", which drops the
        /// drive letter. Relative paths, UNC paths and unknown drives come back unchanged.
        /// </summary>
        public static string GetUNCPath(string originalPath)
        {
            var sbRemoteName = new StringBuilder(512);
            var remoteNameCapacity = sbRemoteName.Capacity;

            // Requires a drive letter, a colon and at least one more character, so "C:" alone
            // comes back unchanged.
            if (originalPath.Length > 2 && originalPath[1] == ':')
            {
                var driveLetter = originalPath[0];

                if (driveLetter >= 'a' && driveLetter <= 'z' || (driveLetter >= 'A' && driveLetter <= 'Z'))
                {
                    var result = WNetGetConnection(originalPath.Substring(0, 2), sbRemoteName, ref remoteNameCapacity);
                    if (result == 0)
                    {
                        // GetFullPath normalises the path, and cutting off the root ("Z:\") leaves
                        // the part below the drive.
                        var child = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                        return Path.Combine(sbRemoteName.ToString().TrimEnd(), child);
                    }

                    // Reached when the letter is not a mapped connection. A non-network drive with
                    // that letter maps to the machine's own root.
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        if (drive.Name.StartsWith(driveLetter.ToString(), StringComparison.OrdinalIgnoreCase) && drive.DriveType != DriveType.Network)
                        {
                            var child = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                            return Path.Combine(@"\\" + Environment.MachineName.TrimEnd(), child);
                        }
                    }
                }
            }

            return originalPath;
        }


		/// <summary>
		/// Exceptions are swallowed, and the field is null afterwards in every case, so a later
		/// open creates a fresh object.
		/// </summary>
		public static void closeVorgabeDataObj()
		{
			try
			{
				if (m_WaWiDataObj != null)
				{
					m_WaWiDataObj.Close();
					m_WaWiDataObj = null;
				}
			}
			catch (Exception)
			{          
				m_WaWiDataObj = null;
			}
			return;

		}

		/// <summary>
		/// Does nothing once an object exists, even for a different dataAccess. If Init fails, the
		/// field stays null.
		/// </summary>
		public static void openVorgabeDataObj(DataAccess dataAccess)
		{
			try
			{
				if (m_WaWiDataObj == null)
				{
					m_WaWiDataObj = Common.GetBaseDataObj("DataObj");
					m_WaWiDataObj.Init(dataAccess.WaWiMandant);
				}
			}
			catch (Exception)
			{          
				m_WaWiDataObj = null;
			}
			return;

		}


		public static object GetExistVorgabe(string table_name, string table_Field)
		{
			object retVal = null;
			try
			{
				if (m_WaWiDataObj == null)
				{
					return null;
                }

				// The table and field names go into double-quoted literals, after EscapeSqlString
				// doubles any quotes inside them.
				m_WaWiDataObj.SQL = @"SELECT Definition FROM FldDef WHERE tabelle=""" + EscapeSqlString(table_name) + @""" AND DefTyp=""Vorgabe"" AND Feld=""" + EscapeSqlString(table_Field) + @"""";
				// Open is treated as successful when it returns 0. Only then, and with at least
				// one row, is Definition read.
				if (m_WaWiDataObj.Open() == 0 && m_WaWiDataObj.RecordCount > 0)
				{
					
					object value = null;
					int param_b = 0;
					// The value is kept only when GetField returns 0; otherwise the result stays
					// null.
					if (m_WaWiDataObj.GetField("Definition", ref value, ref param_b) == 0)
					{
						retVal = value;
					}
				}
			}
			catch (Exception)
			{          
				return null;
			}

			return retVal;
		}

		/// <summary>
		/// Doubles each double quote, so a"b becomes a""b and stays inside one literal. Null stays
		/// null.
		/// </summary>
		private static string EscapeSqlString(string value)
		{
			return value == null ? null : value.Replace(@"""", @"""""");
		}


		/// <summary>
		/// Returns "" when the HKCU key is missing, the startUp_Config_Folder value is missing, or
		/// the folder does not exist.
		/// </summary>
		private static string GetStartupConfigFolder()
		{
			//  evt. Aktuellen Mandanten ( von - auf --- Mandant) 
			string startupConfigFolder = "";
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Pyramid\FaktNTMaxi\Aktueller_Mandant", false);
			if (key != null) {

				startupConfigFolder = (string)key.GetValue("startUp_Config_Folder", "");
				if (!Directory.Exists(startupConfigFolder)) {
					return "";
				}
				else {
					return startupConfigFolder;
				}
			}
			else {
				return startupConfigFolder;
			}			
		}

    }
}
