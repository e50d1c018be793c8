using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using Microsoft.Win32;

namespace WelriFen.Common
{
    public class UserAbortException : ApplicationException
    {
        public UserAbortException()
        {
        }
    }

    /// <summary>
    /// Process-wide single instance, created when the type initializes and reached only through
    /// getInstance, because the constructor is private.
    /// </summary>
    public class WelriFen
    {
        private WelriFen()
        {
        }

        /// <summary>
        /// Reads the backing field directly, so the registry fallback of FullyQualifiedMandantDir
        /// applies only if that property was read or set first; when the check fails no connection
        /// is opened and g_dbConnection keeps its earlier value.
        /// </summary>
        public void connectToDb()
        {
            if (IsValidSesamMandant())
            {
                // The directory C:\Data\M1 gives Data Source=C:\Data\M1\BAB.mdb for the Jet
                // provider.
                string connectionString = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", System.IO.Path.Combine(m_FullyQualifiedMandantDir, g_babFileName));
                g_dbConnection = new OleDbConnection(connectionString);
                g_dbConnection.Open();
            }
        }

        public static string g_babFileName = "BAB.mdb";
        private static WelriFen onlyInstance = new WelriFen();

        public static WelriFen getInstance()
        {
            return onlyInstance;
        }

        public OleDbConnection g_dbConnection;
        private string m_FullyQualifiedMandantDir;
        private string m_StartupPath;

        public string FullyQualifiedMandantDir
        {
            get
            {
                // Lazy lookup: while the field is null each get retries the registry; a missing
                // key leaves it null, and a missing Man1 value gives an empty string.
                if (m_FullyQualifiedMandantDir == null)
                {
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\SESAM Software\5.0\Sesam\Recent Man List");
                    if (key != null)
                    {
                        m_FullyQualifiedMandantDir = key.GetValue("Man1", "").ToString();
                    }
                }
                return m_FullyQualifiedMandantDir;
            }
            set
            {
                m_FullyQualifiedMandantDir = value;
                // An invalid path is discarded, so the next get falls back to the registry.
                if (!IsValidSesamMandant())
                {
                    m_FullyQualifiedMandantDir = null;
                }
            }
        }

        public string StartupPath
        {
            get
            {
                return m_StartupPath;
            }
            set
            {
                m_StartupPath = value;
            }
        }

        public bool IsValidSesamMandant()
        {
            // Directory.Exists is false for a null or empty path, so an unset directory counts as
            // invalid.
            if (!Directory.Exists(m_FullyQualifiedMandantDir))
            {
                return false;
            }

            // Either marker file is enough.
            if (Directory.GetFiles(m_FullyQualifiedMandantDir, "SFBINI.DAT").Length == 0 &&
                Directory.GetFiles(m_FullyQualifiedMandantDir, "MANDANT.XML").Length == 0)
            {
                return false;
            }
            return true;
        }

        public string MandantDir
        {
            get
            {
                // Yields only the last path segment, for example M1 from C:\Data\M1.
                DirectoryInfo info = new DirectoryInfo(m_FullyQualifiedMandantDir);
                return info.Name;
            }
        }


        public void CopyBABFile()
        {
            // File.Copy without overwrite throws if BAB.mdb already exists in the directory.
            File.Copy(System.IO.Path.Combine(m_StartupPath, "EmptyDB.mdb"), System.IO.Path.Combine(m_FullyQualifiedMandantDir, g_babFileName));
        }

        public DateTime ConvertSesamDate(string date)
        {
            DateTime dt;
            // The parse result is ignored, so unparsable text returns DateTime.MinValue; parsing
            // follows the current culture.
            DateTime.TryParse(date, out dt);
            return dt;
        }
    }
}
