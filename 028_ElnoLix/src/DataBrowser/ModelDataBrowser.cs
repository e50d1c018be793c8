/*
 * Serves as the data side of the browser dialog. It holds the active browser configuration, a
 * default configuration, the database connection, the search profiles and the paging state.
 * Configurations are read from, reset in and written back to the current user's registry through
 * an XMLBrwConfig, and the data itself is fetched through WaWiData. A caller first sets
 * browserKonfig, waWiData and dataPagingInfo. It then calls loadBrowserKonfigFromReg, falling back
 * to loadDefaultBrowserKonfig, then runBrowserKonfig, and finally reads getDataTable.
 * saveBrowserKonfigToRegistry reuses the XMLBrwConfig built by those load methods. Most methods
 * return 1 for success, 0 for "nothing found" and -1 for failure or for any caller other than
 * Apps.WaWi.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    /// <summary>
    /// Modelklasse des Datenbrowsers (Datenmodel im MVP)
    /// </summary>
    /// 
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D01A484D-8E6B-404b-8674-DFC2CA9797F5")]
    [ProgId("ElnoLix.ModelDataBrowser")]

    public class ModelDataBrowser: IModelDataBrowser
    {
        #region Variablendeclaration
        /// <summary>
        /// Registry reader and writer for the XML configuration, created by the load methods and
        /// reused by saveBrowserKonfigToRegistry; it is reset to null when a load throws.
        /// </summary>
        private XMLBrwConfig m_XMLBrwConfig;
        private WaWiData m_WaWiData = null;
        private BrowserKonfig m_BrowserKonfig;
        /// <summary>
        /// The first assigned configuration that carries a ConfigName, kept as the target for
        /// resetting to defaults.
        /// </summary>
        private BrowserKonfig m_DefaultBrowserKonfig;
        private SuchProfiles m_SuchProfiles = null;
        /// <summary>
        /// Paging state that runBrowserKonfig fills from the record limit and the row counts; the
        /// presenter sets it from the view before each run.
        /// </summary>
        private DataPagingInfo m_DataPagingInfo;
        #endregion Variablendeclaration

        #region Konstruktoren/Destruktoren
        public ModelDataBrowser()
        {
            
        }
        #endregion Konstruktoren/Destruktoren

        #region Eigenschaften
        public BrowserKonfig browserKonfig
        {
            get { return m_BrowserKonfig; }
            set 
            {
                // Only while no default with a ConfigName exists does an assignment also become
                // the default, so later assignments leave the default unchanged.
                if (m_DefaultBrowserKonfig.ConfigName == null)
                {
                    m_DefaultBrowserKonfig = value;
                }
                m_BrowserKonfig = value; 
            }
        }
        public SuchProfiles suchProfiles
        {
            get { return m_SuchProfiles; }
            set { m_SuchProfiles = value; }
        }
        public WaWiData waWiData
        {
            get { return m_WaWiData; }
            set { m_WaWiData = value; }
        }

        public void closeWaWiData()
        {
            if (m_WaWiData != null)
            {
                m_WaWiData.Close();
            }
        }

        // Configuration of the data browser
        public int loadBrowserKonfigFromReg(Apps callingApp)
        {
            try
            {
                // Only the WaWi caller is handled; any other app gets -1 without touching the
                // registry.
                if (callingApp == Apps.WaWi)
                {
                    // Konfigurationsdaten aus XML Datei lesen
                    if (m_XMLBrwConfig != null)
                    {
                        m_XMLBrwConfig = null;
                    }
                    // A fresh reader is built on every call, so a reader from an earlier load is
                    // never reused here.
                    m_XMLBrwConfig = new XMLBrwConfig();
                    m_XMLBrwConfig.ConfigName = m_BrowserKonfig.ConfigName;
                    m_XMLBrwConfig.RegPath = getBrowserKonfigPath();
                    // A result of 0 tells the presenter to fall back to loadDefaultBrowserKonfig.
                    if (m_XMLBrwConfig.readXMLConfigFromReg() > 0)
                    {
                        m_BrowserKonfig.KonfigView = m_XMLBrwConfig.xmlBrwConfig;
                        // Records the full key of this configuration: the mandant path plus the
                        // config name, or just the config name when no mandant path was found.
                        m_BrowserKonfig.KonfigView.REGPATH = m_XMLBrwConfig.RegPath + m_XMLBrwConfig.ConfigName;
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                // Dropping the reader makes saveBrowserKonfigToRegistry fail with -1 until a later
                // load succeeds.
                m_XMLBrwConfig = null;
                return -1;
            }
        }
        public int loadDefaultBrowserKonfig(Apps callingApp)
        {
            try
            {
                if (callingApp == Apps.WaWi)
                {
                    // An existing reader is reused; a new one is addressed by the default's name
                    // when a default exists, otherwise by the current config's name.
                    if (m_XMLBrwConfig == null)
                    {
                        m_XMLBrwConfig = new XMLBrwConfig();
                        if (m_DefaultBrowserKonfig.ConfigName != null)
                        {
                            m_XMLBrwConfig.ConfigName = m_DefaultBrowserKonfig.ConfigName;
                        }
                        else
                        {
                            m_XMLBrwConfig.ConfigName = m_BrowserKonfig.ConfigName;
                        }
                        m_XMLBrwConfig.RegPath = getBrowserKonfigPath();
                    }
                    // Removes the stored configuration from the registry before the defaults are
                    // applied, so the user's saved layout is discarded.
                    m_XMLBrwConfig.deleteXMLConfigFromReg();
                    if (m_DefaultBrowserKonfig.ConfigName != null)
                    {
                        m_XMLBrwConfig.SetDefaultConfig(m_DefaultBrowserKonfig);
                    }
                    else
                    {
                        m_XMLBrwConfig.SetDefaultConfig(m_BrowserKonfig);
                    }
                    m_BrowserKonfig.KonfigView = m_XMLBrwConfig.xmlBrwConfig;
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                m_XMLBrwConfig = null;
                return -1;
            }
        }
        public int runBrowserKonfig(Apps callingApp)
        {
            try
            {
                if (callingApp == Apps.WaWi)
                {
                    // Called for its side effect: it refreshes mandantIdent.MandantName before the
                    // database type is resolved.
                    getBrowserKonfigPath();
                    // With no mandant set, the data path from the registry is used to locate the
                    // mandant settings. An unrecognised database type aborts with -1 before any
                    // SQL is built.
                    m_BrowserKonfig.ActiveDbType = getDBTyp(String.IsNullOrEmpty(m_BrowserKonfig.mandantIdent.Mandant) ? getBrowserDataPath() : m_BrowserKonfig.mandantIdent.Mandant);
                    if (m_BrowserKonfig.ActiveDbType == DbType.unknown)
                    {
                        return -1;
                    }
                    // SQL-Statement für Datenbankzugriff erzeugen und speichern 
                    SqlCmdGenerator datasetSqlCmdGenerator = new SqlCmdGenerator(ref m_WaWiData);
                    // Ist die Liste der übergebenen Felder in Ordnung?
                    if (datasetSqlCmdGenerator.CheckBrowserFieldlist(ref m_BrowserKonfig))
                    {
                        // m_BrowserKonfig.KonfigView.WINDOW.RECLIMITENABLED == "true" --> defaultwert ist true
                        m_DataPagingInfo.PageCount = 1;
                        // Paging starts off and with one page; it is only switched on below when
                        // all limit conditions hold.
                        m_DataPagingInfo.IsPagingActiv = false;
                        // Throws on a non-numeric RECLIMIT. The catch block then deletes the
                        // stored configuration and returns -1, which makes the presenter retry
                        // with the defaults.
                        m_DataPagingInfo.PagingSize = Int32.Parse(m_BrowserKonfig.KonfigView.WINDOW.RECLIMIT);
                        // Paging holt sich in Abhängigkeit von der renderblockgröße Daten von der Datenbank (ab der gehaltenen letzten recID)
                        // Features: erreicht der Benutzer das Ende des Grid, wird neu geladen. Das Ende kann der User überspringen!
                        // Dieses Verhalten bietet dem Benutzer einen ruckeligen Scroll-Vorgang.
                        if (m_BrowserKonfig.KonfigView.WINDOW.RECLIMITENABLED == "true" && m_DataPagingInfo.PagingSize > 0)
                        {
                            // Counts all matching records in advance, which is needed only to
                            // decide paging and the page count.
                            m_DataPagingInfo.TotalRecCount = datasetSqlCmdGenerator.GetTotalRecords(m_BrowserKonfig);
                            if (m_DataPagingInfo.TotalRecCount > 0)
                            {
                                // ist laut Limitierung bzw. voreingestellte Render-Blockgröße Pagingaction notwendig
                                if (m_DataPagingInfo.TotalRecCount > m_DataPagingInfo.PagingSize)
                                {
                                    // Ist der User im Fenster Datenbrowser angemeldet und lädt alle Daten (m_DataPagingInfo.LoadAllRecords == true)?
                                    // Dann wird das Paging trotzdem deaktiviert.
                                    if (!m_DataPagingInfo.LoadAllRecords)
                                    {
                                        // With LoadAllRecords set, paging stays off even though
                                        // the page count is still computed.
                                        m_DataPagingInfo.IsPagingActiv = true;
                                    }
                                    // Worked example: 250 records with a page size of 100 give
                                    // 250/100 = 2 pages, and the remainder of 50 adds a third
                                    // page.
                                    m_DataPagingInfo.PageCount = m_DataPagingInfo.TotalRecCount / m_DataPagingInfo.PagingSize;
                                    // existiert ein Rest, dann muss einmal am Ende zusätzlich geladen werden
                                    if (m_DataPagingInfo.TotalRecCount % m_DataPagingInfo.PagingSize > 0)
                                    {
                                        m_DataPagingInfo.PageCount = m_DataPagingInfo.PageCount + 1;
                                    }
                                }
                            }
                        }
                        // Als letztes den eigentlichen SQL-String erzeugen!
                        if (!datasetSqlCmdGenerator.GenerateSQLCode(m_DataPagingInfo.IsPagingActiv, ref m_BrowserKonfig))
                        {
                            // The paging flag must be final at this point, because the generated
                            // statement depends on it.
                            return -1;
                        }
                        // Format/Mask für jede Spalte zusammenbauen
                        datasetSqlCmdGenerator.GetDisplayFormat(ref m_BrowserKonfig);
                    }
                    else
                    {
                        return -1;
                    }

                    // get dataset   1=OK , 0=hasNewData, -1=Fehler
                    int result;
                    // Datenbankziele (bei joins, update, insert nötig) können erst jetzt im Statement angehängt worden sein
                    // Tritt dieser Fall ein, kann das ODBC-Objekt den Recordcount nicht ermitteln!
                    // (bei Datenbankzielen ist der Aufruf von execute nötig!)
                    // Damit die Bedingung hinreichend erfüllt ist, reichen die gesetzten Leerzeichen aus!
                    if (m_BrowserKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT.IndexOf(" JOIN ", System.StringComparison.OrdinalIgnoreCase) != -1
                        || (m_BrowserKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT.IndexOf("=") != -1 && m_BrowserKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT.IndexOf(".") != -1))
                    {
                        // The statement gets the leading spaces when it contains " JOIN " in any
                        // letter case, or contains both "=" and ".". For example, "SELECT A.X FROM
                        // A WHERE A.ID=5" matches through "=" and ".".
                        result = m_WaWiData.Open("      " + m_BrowserKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT);
                    }
                    else
                    {
                        result = m_WaWiData.Open(m_BrowserKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT);
                    }
                    // The data is accepted only when the open produced columns and its result is
                    // not 1. Any other outcome returns -1.
                    if (m_WaWiData.ColCount > 0 && result != 1)
                    {
                        // Rows actually delivered by this query, which with paging active can be
                        // fewer than TotalRecCount.
                        m_DataPagingInfo.RecCount = m_WaWiData.RecordCount;
                        if (m_DataPagingInfo.RecCount > 0)
                        {
                            if (m_DataPagingInfo.IsPagingActiv)
                            {
                                // With a page size of 100 and only 40 rows returned, no further
                                // page exists, so paging is turned off.
                                if (m_DataPagingInfo.PagingSize > m_DataPagingInfo.RecCount)
                                {
                                    m_DataPagingInfo.IsPagingActiv = false;
                                }
                            }
                            else
                            {
                                // Without paging, the delivered rows are the whole result, so the
                                // total is taken from them.
                                m_DataPagingInfo.TotalRecCount = m_DataPagingInfo.RecCount;
                            }
                            return 1;
                        }
                        else
                        {
                            // A query with columns but no rows returns 0, which callers treat as
                            // usable (>= 0), so an empty grid can still be shown.
                            return 0;
                        }
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                // On any failure the stored registry configuration is deleted, so the next load
                // falls back to the defaults.
                if (m_XMLBrwConfig != null)
                {
                    m_XMLBrwConfig.deleteXMLConfigFromReg();
                }
                return -1;
            }
        }

        public DataTable getDataTable
        {
            // Reads from the current WaWiData, so a successful run or column-chooser load must
            // come first.
            get { return m_WaWiData.AsDataTable; }
        }
        public DataPagingInfo dataPagingInfo
        {
            get { return m_DataPagingInfo; }
            set { m_DataPagingInfo = value; }
        }

        public int saveBrowserKonfigToRegistry()
        {
            try
            {
                // Needs the reader created by one of the load methods; without one the call throws
                // and the method returns -1.
                return m_XMLBrwConfig.writeXMLConfigToReg();
            }
            catch
            {
                if (m_XMLBrwConfig != null)
                {
                    // A failed write also removes the stored configuration instead of leaving a
                    // partial one behind.
                    m_XMLBrwConfig.deleteXMLConfigFromReg();
                }
                return -1;
            }
        }
        // returns the Path of "Software\Pyramid\FaktNTMaxi\" and the mandant
        // path without trailing backslash 
        public string getBrowserDataPath()
        {
            string RegPath = "Software\\Pyramid\\FaktNTMaxi\\";
            // Opened read-only under HKEY_CURRENT_USER below the fixed base key; a missing subkey
            // yields an empty string.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(RegPath + "Aktueller_Mandant", false);
            // To retrieve a registry key, use the OpenSubKey method.
            if (regKey != null)
            {
                // To read a registry key, use method GetValue.
                object regValue = regKey.GetValue("PFAD", "");
                // The "PFAD" value is returned as stored. Both an empty value and the empty
                // default give "".
                if (regValue != null)
                {
                    return regValue.ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        public int loadColumnChooserData(BrowserKonfig brwKonfig)
        {
            try
            {
                // Replaces the active configuration with the one passed in, so later calls on this
                // model work on that configuration.
                m_BrowserKonfig = brwKonfig;
                WaWiData WaWiDataColChooser = new WaWiData(m_BrowserKonfig.mandantIdent.Mandant);
                // Stored as the model's connection, so getDataTable returns the column-chooser
                // result and closeWaWiData closes it.
                waWiData = WaWiDataColChooser;

                SqlCmdGenerator datasetSqlCmdGenerator = new SqlCmdGenerator(ref WaWiDataColChooser);
                // Als letztes den eigentlichen SQL-String erzeugen!
                string sqlCmd = "";
                // Builds a statement over all columns rather than the configured field list;
                // failure to build it returns -1.
                if (!datasetSqlCmdGenerator.GenerateAllColumnSQLCode(ref sqlCmd, m_BrowserKonfig))
                {
                    return -1;
                }
                // Datenbankziele (bei joins, update, insert nötig) können erst jetzt im Statement angehängt worden sein
                // Tritt dieser Fall ein, kann das ODBC-Objekt den Recordcount nicht ermitteln!
                // Damit die Bedingung hinreichend erfüllt ist, reicht ein Leerzeichen aus!
                if (sqlCmd.IndexOf(" JOIN ", System.StringComparison.OrdinalIgnoreCase) != -1
                    || (sqlCmd.IndexOf("=") != -1 && sqlCmd.IndexOf(".") != -1))
                {
                    // (bei Datenbankzielen ist der Aufruf von execute nötig!)
                    WaWiDataColChooser.Open("      " + sqlCmd);
                }
                else
                {
                    WaWiDataColChooser.Open(sqlCmd);
                }
                // Success means at least one column came back; no row count is checked here.
                if (WaWiDataColChooser.ColCount > 0)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }
        #endregion Eigenschaften
        // SUCHPROFILE !!!!
        public void loadSuchProfileNames(out SuchProfileNamesContainer suchProfileNames)
        {
            if (suchProfiles == null)
            {
                // The shared SuchProfiles instance is taken lazily, so every model that uses it
                // points it at its own config name and path before reading.
                suchProfiles = SuchProfiles.Instance;
            }
            suchProfiles.ConfigName = browserKonfig.ConfigName;
            suchProfiles.RegPath = getBrowserKonfigPath();
            suchProfiles.loadSuchProfileNamesFromReg(out suchProfileNames);
        }

        /// <summary>
        /// SPI
        /// </summary>
        public bool getStdProductCode()
        {
            bool secValue = false;
            try
            {
                // Any exception while checking the product code, including a failure to create
                // SPISecurity, yields false instead of an error.
                SPISecurity secDll = new SPISecurity();
                secValue = secDll.HasStdProductCode();
            }
            catch
            {
                return false;
            }
            return secValue;
        }

        #region private Methoden
        // returns the Path of "Software\Pyramid\FaktNTMaxi\" and the current mandant
        private string getBrowserKonfigPath()
        {
            // Cleared first, so MandantName stays empty when no mandant path can be found.
            m_BrowserKonfig.mandantIdent.MandantName = "";
            string RegPath = "Software\\Pyramid\\FaktNTMaxi\\";
            string regValue = "";
            if (String.IsNullOrEmpty(m_BrowserKonfig.mandantIdent.Mandant))
            {
                regValue = getBrowserDataPath();
            }
            else
            {
                regValue = m_BrowserKonfig.mandantIdent.Mandant;
            }
            if (!String.IsNullOrEmpty(regValue))
            {
                regValue = Tools.ExcludeTrailingPathDelimiter(regValue);
                // MandantName is the last path segment. Example: "C:\Daten\M01\" loses its
                // trailing delimiter, gives "M01", and the method returns the base key followed by
                // "Mandanten\M01\".
                m_BrowserKonfig.mandantIdent.MandantName = regValue.Substring(regValue.LastIndexOf('\\') + 1);
                RegPath = RegPath + "Mandanten\\" + m_BrowserKonfig.mandantIdent.MandantName + "\\";
                return RegPath;
            }
            // An empty result makes REGPATH and the registry lookups fall back to the bare config
            // name.
            return "";
        }
        /* returns the DB Name and it's Typ */
        private DbType getDBTyp(string mandant)
        {
            // A missing "Active DB" entry yields the default value, which then maps to
            // DbType.Pervasive.
            string value = Common.MandantIniEntry(mandant, "Active DB", "Name", "Pervasive ODBC");
            // Matching is by substring with SQLEXPRESS tested first, so a name containing both
            // strings maps to SQLExpress.
            if (value.Contains("SQLEXPRESS"))
            {
                return DbType.SQLExpress;
            }
            else if (value.Contains("Pervasive ODBC"))
            {
                return DbType.Pervasive;
            }
            return DbType.unknown;

        }
        #endregion // private Methoden
    }
}// ENDNAMESPACE
