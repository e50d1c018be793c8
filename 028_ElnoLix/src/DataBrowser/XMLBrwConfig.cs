/*
 * Builds, stores, loads and removes a browser configuration held as a CONFIG object, which is kept
 * as XML text in the value "BrowserSettings" under HKEY_CURRENT_USER at RegPath + ConfigName.
 * SetDefaultConfig fills a new CONFIG from a BrowserKonfig, and nothing reaches the registry until
 * writeXMLConfigToReg serializes it. readXMLConfigFromReg replaces the held object with the stored
 * one, and deleteXMLConfigFromReg removes only the stored value. The registry methods return 1 on
 * success, 0 when there is nothing to act on and -1 after an exception.
 */
namespace ElnoLix.DataBrowser
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.IO;
    using Microsoft.Win32;

    /// <summary>
    /// Holds one CONFIG at a time, and the registry location it is saved to or read from.
    /// </summary>
    [ComVisible(false)]
    public class XMLBrwConfig
    {
        private string m_ConfigName;
        /// <summary>
        /// Joined to ConfigName with no separator, so RegPath "Software\A\" and ConfigName "Grid"
        /// give the key "Software\A\Grid".
        /// </summary>
        private string m_RegPath;
        /// <summary>
        /// Null until SetDefaultConfig, a successful read or the setter assigns it, and
        /// readXMLConfigFromReg clears it before reading.
        /// </summary>
        private CONFIG m_XMLConfig;        

        public XMLBrwConfig()
        {
            m_ConfigName   = "";
            m_RegPath      = "";
        }
        public string ConfigName
        {
            get { return m_ConfigName; }
            set { m_ConfigName = value; }
        }

        public string RegPath
        {
            get { return m_RegPath; }
            set { m_RegPath = value; }
        }
        
        public CONFIG xmlBrwConfig
        {
            get { return m_XMLConfig; }
            set { m_XMLConfig = value; }
        }
        /// <summary>
        /// Returns 0 without touching the registry when no config is held or the name or path is
        /// empty. It reads GRID and GRID.DATASET before the try block, so both must be set, as
        /// SetDefaultConfig sets them.
        /// </summary>
        public int writeXMLConfigToReg()
        {
            if (m_XMLConfig == null) return 0;
            if (string.Empty == m_ConfigName || string.Empty == m_RegPath) return 0;

            //--- setting sort values
            if (!string.IsNullOrEmpty(m_XMLConfig.GRID.SORTCOLUMN))
            {
                // The grid's sort column overrides the dataset sort field only when non-empty,
                // otherwise the earlier SORTFIELD stays.
                m_XMLConfig.GRID.DATASET.SORTFIELD = m_XMLConfig.GRID.SORTCOLUMN;
            }
            // Only the exact string "true" gives ASC, and any other value, including "True" or
            // null, gives DESC.
            if (m_XMLConfig.GRID.SORTASCENDING == "true")
            {
                m_XMLConfig.GRID.DATASET.SORTDIRECTION = "ASC";
            }
            else
            {
                m_XMLConfig.GRID.DATASET.SORTDIRECTION = "DESC";
            }
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();

            RegistryKey rootRegistry = null;
            RegistryKey browserRegistry = null;

            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(CONFIG));
                mySerializer.Serialize(mStream, m_XMLConfig);
                System.IO.StreamReader mReader = new System.IO.StreamReader(mStream);
                // Serialize leaves the stream position at its end, so without this rewind
                // ReadToEnd would return an empty string.
                mReader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

                // Save string in Registry          
                rootRegistry = Registry.CurrentUser;
                // Opened writable so SetValue can succeed, and created when it does not exist yet.
                browserRegistry = rootRegistry.OpenSubKey(m_RegPath + m_ConfigName, true);

                if (browserRegistry == null)
                {
                    browserRegistry = rootRegistry.CreateSubKey(m_RegPath + m_ConfigName);
                }
                if (browserRegistry != null)
                {
                    string ConfigStr = mReader.ReadToEnd();
                    // The whole XML document is stored as a single string value, replacing any
                    // earlier one.
                    browserRegistry.SetValue("BrowserSettings", ConfigStr);
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                // Serialization or registry errors are shown to the user and reported as -1, while
                // finally still closes the stream and keys.
                MessageBox.Show(ex.Message);
                return -1;
            }
            finally
            {
                //--- Close properly all streams and registry connections
                mStream.Close();

                if (browserRegistry != null)
                {
                    browserRegistry.Close();
                }
                if (rootRegistry != null)
                {
                    rootRegistry.Close();
                }
            }
        }
        /// <summary>
        /// Returns 0 and leaves the held config as it is when name or path is empty. Otherwise the
        /// held config is cleared first, so a missing key or empty value leaves it null with result
        /// 0, and a parse error leaves it null with result -1.
        /// </summary>
        public int readXMLConfigFromReg()
        {
            if (string.Empty == m_ConfigName || string.Empty == m_RegPath) return 0;          

            string  Xmldata = "";

            RegistryKey rootRegistry = Registry.CurrentUser;
            // Opened read-only, since this method only reads the value.
            RegistryKey browserRegistry = rootRegistry.OpenSubKey(m_RegPath + m_ConfigName);

            if (browserRegistry != null)
            {
                // Falls back to an empty string when the value is absent, which leads to the
                // return of 0 below.
                Xmldata = (string)browserRegistry.GetValue("BrowserSettings", "");
                browserRegistry.Close();
            }

            if (m_XMLConfig != null)
            {
                m_XMLConfig = null;
            }

            if (string.Empty != Xmldata)
            {
                CONFIG newXmlConfig = new CONFIG();
                XmlSerializer mySerializer = new XmlSerializer(typeof(CONFIG));
                StringReader mReader = new StringReader(Xmldata);
                try
                {
                    newXmlConfig = (CONFIG)mySerializer.Deserialize(mReader);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return -1;
                }
                finally
                {
                    mReader.Close();
                }

                // Assigned only after deserialization succeeded, so a failed parse never leaves a
                // partly built object.
                m_XMLConfig = newXmlConfig;
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns 1 whenever the key exists, whether or not the value was there, 0 when the key is
        /// missing and -1 on any exception. The key itself is kept, and only the value is removed.
        /// </summary>
        public int deleteXMLConfigFromReg()
        {
            RegistryKey rootRegistry = null;
            RegistryKey browserRegistry = null;

            try
            {
                rootRegistry = Registry.CurrentUser;
                browserRegistry = rootRegistry.OpenSubKey(m_RegPath + m_ConfigName, true);

                if (browserRegistry != null)
                {
                    // The check keeps DeleteValue from throwing when the value is absent, so a
                    // second delete still returns 1.
                    if (browserRegistry.GetValue("BrowserSettings") != null)
                    {
                        browserRegistry.DeleteValue("BrowserSettings");
                    }

                    browserRegistry.Close();
                    return 1;
                }
                else
                {
                    rootRegistry.Close();
                    return 0;
                }
            }
            catch (System.Exception)
            {
                return -1;
            }
            finally
            {
                if (browserRegistry != null)
                {
                    browserRegistry.Close();
                }
                if (rootRegistry != null)
                {
                    rootRegistry.Close();
                }
            }
        }

        /// <summary>
        /// Replaces any held config with defaults: a 600 by 330 window at 0,0, a record limit of
        /// 100 that is switched on, and the export and group views off. REGPATH takes ConfigName
        /// from brwConfig, not from this object. Call writeXMLConfigToReg to save the result.
        /// </summary>
        public void SetDefaultConfig(BrowserKonfig brwConfig)
        {
            // Initial XML structure goes here!

            m_XMLConfig = null;

            if (m_XMLConfig == null)
            {
                m_XMLConfig = new CONFIG();

                m_XMLConfig.REGPATH = this.RegPath + brwConfig.ConfigName;
                m_XMLConfig.USERDLGOPEN = "0";

                m_XMLConfig.WINDOW = new CONFIGWINDOW();

                m_XMLConfig.WINDOW.TITLE = brwConfig.Title;
                m_XMLConfig.WINDOW.WIDTH = "600";
                m_XMLConfig.WINDOW.HEIGHT = "330";
                m_XMLConfig.WINDOW.XPOS = "0";
                m_XMLConfig.WINDOW.YPOS = "0";
                m_XMLConfig.WINDOW.RECLIMITENABLED = "true";
                m_XMLConfig.WINDOW.RECLIMIT = "100";
                m_XMLConfig.WINDOW.VIEWEXPORT = 0;
                m_XMLConfig.WINDOW.VIEWSEARCHPROFILE = 1;
                m_XMLConfig.WINDOW.VIEWINFO = 1;
                m_XMLConfig.WINDOW.VIEWGROUP = 0;

                m_XMLConfig.GRID = new CONFIGGRID();

                m_XMLConfig.GRID.PRIMEKEY = brwConfig.PrimeKey;
                m_XMLConfig.GRID.CASESENSITIVE = "2";
                m_XMLConfig.GRID.SORTCOLUMN = brwConfig.SortColumn;
                m_XMLConfig.GRID.SORTASCENDING = brwConfig.SortAscending;

                m_XMLConfig.GRID.NULLCOLUMN = new CONFIGGRIDNULLCOLUMN();

                m_XMLConfig.GRID.NULLCOLUMN.DBFIELDNAME = brwConfig.PrimeKey;
                m_XMLConfig.GRID.DATASET = new CONFIGGRIDDATASET();

                m_XMLConfig.GRID.DATASET.TABLENAME = brwConfig.TableName;
                m_XMLConfig.GRID.DATASET.FIELDLIST = brwConfig.FieldList;
                m_XMLConfig.GRID.DATASET.SORTFIELD = brwConfig.SortColumn;
                // Same rule as when writing: only "true" gives ASC.
                if (brwConfig.SortAscending == "true")
                {
                    m_XMLConfig.GRID.DATASET.SORTDIRECTION = "ASC";
                }
                else
                {
                    m_XMLConfig.GRID.DATASET.SORTDIRECTION = "DESC";
                }
                m_XMLConfig.GRID.DATASET.FILTERFIELD = brwConfig.FilterField;
                m_XMLConfig.GRID.DATASET.FILTERVALUE = brwConfig.FilterValue;
                m_XMLConfig.GRID.DATASET.WHERESTATEMENT = brwConfig.WhereStatement;
                m_XMLConfig.GRID.DATASET.COMPLETESTATEMENT = brwConfig.CompleteStatement;

                // get the columns
                int iColArrayLength = -1;
                // Stays -1 for a null column array and becomes 0 for an empty one, and in both
                // cases FIELDS and COLUMNS are left unset.
                if (brwConfig.dbColumn != null)
                {
                    iColArrayLength = brwConfig.dbColumn.Length;
                }

                if (iColArrayLength > 0)
                {
                    m_XMLConfig.GRID.DATASET.FIELDS = new CONFIGGRIDDATASETFIELD[iColArrayLength];
                    m_XMLConfig.GRID.COLUMNS = new CONFIGGRIDCOLUMN[iColArrayLength];

                    string strVisible;
                    string strEnable;
                    int iWidth = 0; // --- remove warning "is assigned but its value is never used"
                    
                    // For each index x, both arrays get a matching entry. The third column with
                    // field "NAME" gets FIELDS[2].ID "2", column ID "NAME" and sordid "2".
                    for (int x = 0; x < iColArrayLength; x++)
                    {
                        m_XMLConfig.GRID.DATASET.FIELDS[x] = new CONFIGGRIDDATASETFIELD();
                        m_XMLConfig.GRID.DATASET.FIELDS[x].DBFIELDNAME = brwConfig.dbColumn[x].DBFieldName;
                        m_XMLConfig.GRID.DATASET.FIELDS[x].ID = x.ToString();

                        // Each column starts hidden and disabled with width 0. The width is copied
                        // only for enabled columns, so a visible but disabled column is stored
                        // with width "0".
                        strVisible = "false";
                        strEnable = strVisible;
                        iWidth = 0;

                        if (brwConfig.dbColumn[x].Visible == true)
                        {
                            strVisible = "true";
                        }
                        if (brwConfig.dbColumn[x].Enable == true)
                        {
                            strEnable = "true";
                            iWidth = brwConfig.dbColumn[x].Width;
                        }

                        // The array slot is passed by ref so the helper can put the new column
                        // object straight into it.
                        setCONFIGGRIDCOLUMN(ref m_XMLConfig.GRID.COLUMNS[x], brwConfig.dbColumn[x].DBFieldName, x.ToString(), brwConfig.dbColumn[x].Name, brwConfig.dbColumn[x].DBFieldName, iWidth.ToString(), strVisible, strEnable);
                    }
                }
            }
        }

        /// <summary>
        /// Always creates a new CONFIGGRIDCOLUMN in the given slot, replacing whatever was there,
        /// and stores every value as a string.
        /// </summary>
        private void setCONFIGGRIDCOLUMN(ref CONFIGGRIDCOLUMN myRef, string ID, string sordid, string NAME, 
                                     string DBFIELDNAME, string WIDTH, string VISIBLE, string ENABLE)
        {
            myRef = new CONFIGGRIDCOLUMN();
            myRef.ID = ID;
            myRef.sordid = sordid;
            myRef.NAME = NAME;
            myRef.DBFIELDNAME = DBFIELDNAME;
            myRef.WIDTH = WIDTH;
            myRef.VISIBLE = VISIBLE;
            myRef.ENABLE = ENABLE;
        }
        
    }
}
