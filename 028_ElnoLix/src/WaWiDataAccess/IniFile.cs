/*
 * Reads a whole INI file into memory when constructed and serves string lookups by section and
 * key. A missing file leaves no data, so every read returns its default. Free drops the parsed
 * data.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;                    // File
using System.Runtime.InteropServices;

namespace ElnoLix.WaWiDataAccess
{
    [ComVisible(false)]
    public class IniFile
    {
        private Dictionary<string, NameValueCollection> m_values;

        public IniFile(string file_name)
        {
            LoadIniFile(file_name);
        }

        /// <summary>
        /// The default is returned for a missing section, a missing key or an empty value. Section
        /// names are matched case-sensitively, and keys without regard to case.
        /// </summary>
        public string ReadString(string section, string ident, string _default)
        {
            string retVal = "";

            if ((m_values != null) && m_values.ContainsKey(section))
            {
                string str = m_values[section].Get(ident);

                if (string.IsNullOrEmpty(str))
                {
                    retVal = _default;
                }
                else
                {
                    retVal = str;
                }
            }
            else
            {
                retVal = _default;
            }

            return retVal;
        }

        public void Free()
        {
            if (m_values != null)
            {
                m_values.Clear();
                m_values = null;
            }
        }

        private void LoadIniFile(string file_name)
        {
            // Without a file, m_values stays null, and ReadString checks for that.
            if (!File.Exists(file_name))
            {
                return;
            }
            m_values = new Dictionary<string, NameValueCollection>();

            string[] lines = File.ReadAllLines(file_name);
       
            string line = "";
            string section = "";
            string[] parts = new string[2];
            // One collection is reused for every section and is copied when the section is stored,
            // because it is cleared at the next header.
            NameValueCollection collection = new NameValueCollection();

            foreach (string rawLine in lines)
            {
                line = rawLine.Trim();
                if ((!string.IsNullOrEmpty(line) && !line.StartsWith(";")))
                {
                    // A section name that appears twice makes Dictionary.Add throw. Keys that come
                    // before the first header are dropped when that header clears the collection.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        if (section != "")
                        {
                            m_values.Add(section, new NameValueCollection(collection));
                        }
                        section = line.Substring(1, line.Length - 2);
                        collection.Clear();
                    }
                    else
                    {
                        // A line without "=" is stored as a key with an empty value, so reading it
                        // returns the default.
                        if (line.IndexOf('=') == -1)
                        {
                            collection.Add(line, "");
                        }
                        else
                        {
                            // The line is split at the first "=" only, and nothing is trimmed, so
                            // "url=a=b" gives "url" and "a=b" while "k = v" gives "k " and " v". A
                            // repeated key makes Get return the values joined by commas.
                            parts = line.Split(new char[] { '=' }, 2);
                            collection.Add(parts[0], parts[1]);
                        }
                    }
                }
            }
            if (section != "")
            {
                m_values.Add(section, new NameValueCollection(collection));
            }
        }
    }
}
