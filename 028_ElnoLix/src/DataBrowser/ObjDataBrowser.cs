using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    /// <summary>
    /// Schnittstellenklasse zum Aufruf des Datenbrowsers aus KP| Rep|...
    /// Ausführbare Aktionen auf das Browsermodel.
    /// BrwActions (Rowcount, DatatSets laden, Zeilen einfügen, ändern, löschen)
    /// </summary>
    /// Wichtig: Vergabe und Verwendung einer eindeutigen Ressourcennamens für den FormTitle
    /// des Brw! Gleichzeitig ins Model übertragen.
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("43BA04F0-928C-45fd-8972-7030146A890E")]
    [ProgId("ElnoLix.ObjDataBrowser")]

    public sealed class ObjDataBrowser: IObjDataBrowser
    {
        #region variablen

        private MandantIdent m_MandantIdent;

        private Apps m_CallerApp;
        private BrowserKonfig m_BrowserKonfig;

        #endregion // variablen

        #region Konstruktoren/Destruktoren
        public ObjDataBrowser()
        {
            Tools.SetCultureInfoBySesamLanguage();
        }
        /**
         * Der direkte Aufruf des Brw over dot Net kann nicht verwendet werden.
         * Es muss die DLL übergeben werden.
         * Natürlich gilt auch: der Browser wird nur mit der aktuell verstäteten DLL aufgerufen!
         * Der Mandant und das Passwort sollten also angegeben werden.
         * */
        public ObjDataBrowser(string mandant, string passwort)
        {
            Tools.SetCultureInfoBySesamLanguage();
            WaWiMandant = mandant;
            WaWiPasswort = passwort;
            m_BrowserKonfig.mandantIdent = m_MandantIdent;
        }
        #endregion Konstruktoren

        #region Eigenschaften
        // Aufrufender Browser?
        public Apps CallingApp
        {
            get { return m_CallerApp; }
            set { m_CallerApp = value; }
        }
        // übergebener Mandant
        public string WaWiMandant
        {
            set { m_MandantIdent.Mandant = value; }
        }
        // übergebenes Passwort
        public string WaWiPasswort
        {
            set { m_MandantIdent.Passwort = value; }
        }
        // Der ConfigName ist lt. folgender Modelldialoge festgelegt:
        // ParentId/Konfiguration/Dialog(Browser)/Arbeitszeitkonten/Testweise/configName/
        public string ConfigName
        {
            set { m_BrowserKonfig.ConfigName = value; }
        }
        // Fenstertitel als Übergabeparameter! // Pflicht!
        public string Title
        {
            set { m_BrowserKonfig.Title = value; }
        }
        // Primärschlüssel des übergeordneten Datenmodells
        public string PrimeKey
        {
            set { m_BrowserKonfig.PrimeKey = value; }
        }
        // übergebener ausgewählter Schlüssel - Rückgabe
        public string RecID
        {
            get { return m_BrowserKonfig.RecID; }
        }
        // ensprechender DB-Tabellenname (Tabelle an die primKey gebunden ist (mit oder ohne :owner))
        public string TableName
        {
            set { m_BrowserKonfig.TableName = value; }
        }
        /// <summary>
        /// String mit Feldnamen der Datentabelle, die angezeigt werden sollen, durch Komma getrennt
        /// Pflicht! Die Feldnamen sollten mit dem Zusatz des Mandanten oder der Datenbank
        /// angegeben werden: Bsp. FIBESTAG.FIBEID, FIBESTAG.FIBEBEZEICHNUNG
        /// </summary>
        public string FieldList
        {
            set { m_BrowserKonfig.FieldList = value; }
        }

        /**
         * Parameter sind (alle als string)–
         * SortColumn
         * SortAscending=true oder SortAscending=false
         * FilterField
         * FilterValue
         * serverseitige Filter
         * KeyFilterField
         * KeyFilterValue
         * WhereStatement (Pervasive-Konvention verwenden)
         * CompleteStatement (Pervasive-Konvention, Komplette Abfrage, zur Nachbearbeitung in Ihrem Programm)
         * (inkludiert select/ from/ where, inner join,.....)
         * */

        // SortierSpalte
        // Pflicht
        public string SortColumn
        {
            set { m_BrowserKonfig.SortColumn = value; }
        }
        // ascending/descending   // ON- Boolean -1 ODER -0
        // Pflicht
        public string SortAscending
        {
            set { m_BrowserKonfig.SortAscending = value; }
        }
        public string FilterField
        {
            set { m_BrowserKonfig.FilterField = value; }
        }
        public string FilterValue
        {
            set { m_BrowserKonfig.FilterValue = value; }
        }
        public string KeyFilterField
        {
            set { m_BrowserKonfig.KeyFilterField = value; }
        }
        public string KeyFilterValue
        {
            set { m_BrowserKonfig.KeyFilterValue = value; }
        }
        // SQL-Statement, dieser wird angehängt. Die WHERE-Abfrage enthält
        // in jedem Fall always TRUE! Also InLine-Statements WHERE innerstatement für den Anwender recht komfortabel!
        public string WhereStatement
        {
            set { m_BrowserKonfig.WhereStatement = value; }
        }
        /// <summary>
        /// Serverstatement. Wenn gesetzt, ersetzt dieser die gesamte rekursive SQL-Zeichenkette, die zum
        /// Aufbau des Brw generiert wird!
        /// </summary>
        public string CompleteStatement
        {
            set { m_BrowserKonfig.CompleteStatement = value; }
        }
        public string ConfigXML
        {
            get { return m_BrowserKonfig.ConfigXML; }
            set { m_BrowserKonfig.ConfigXML = value; }
        }

        #endregion //  Eigenschaften
        #region oeffentliche (C++-Export) Methoden

        /// <summary>
        /// Fügt eine Datenfeldspaltendefinition an die Spaltenliste des Browsers an
        /// </summary>
        /// <param name="Name">
        /// Name bzw. Anzeigetext der Spalte.
        /// </param>
        /// <param name="DBFieldName">
        /// DBFieldName liefert den vollqualifizierten Feldnamen oder die Spalte als Formel.
        /// Beispiele: <br/>
        /// * "GernErstelltZeit=substr({GernStatistiken.GernZeitpunkteErstellung},11)" <br/>
        /// * "Stunde=Hour(RZListen.RechLiefDat)"
        /// </param>
        ///
        /// <param name="Width">
        /// Breite der Datenspalte
        /// </param>
        /// <param name="Visible">
        /// ob die Datenspalte angezeigt wird
        /// </param>
        /// <param name="Enable">
        /// ob die defColumn editiert werden kann.
        /// </param>
        public void AddDefColumn(string Name, string DBFieldName, int Width, bool Visible, bool Enable)
        {
            AddDefColumn2(ref m_BrowserKonfig.dbColumn);
            int x = m_BrowserKonfig.dbColumn.GetLength(0);
            if (x > 0)
            {
                m_BrowserKonfig.dbColumn[x - 1].Name = Name;
                m_BrowserKonfig.dbColumn[x - 1].DBFieldName = DBFieldName;
                m_BrowserKonfig.dbColumn[x - 1].Width = Width;
                m_BrowserKonfig.dbColumn[x - 1].Visible = Visible;
                m_BrowserKonfig.dbColumn[x - 1].Enable = Enable;
            }
        }
        private void AddDefColumn2(ref DataBrowserColumn[] arr)
        {
            if (arr == null) // erstes Element
            {
                arr = new DataBrowserColumn[1];
                return;
            }
            Int32 s = arr.Length + 1;

            DataBrowserColumn[] dummy = new DataBrowserColumn[s];
            for (int i = 0; i < s; ++i)
            {
                if (i < arr.Length) dummy[i] = arr[i];
            }
            // Neuein deklarieren
            arr = new DataBrowserColumn[s];
            for (int i = 0; i < s; ++i)
            {
                arr[i] = dummy[i];
            }
        }

        #endregion //  Methoden
        #region Methoden
        /// <summary>
        /// Startet die Libbrowserklasse ohne Anzeige
        /// </summary>
        public void loadNetLib()
        {
            try
            {
                ModelDataBrowser model = null;
                if (m_CallerApp == Apps.WaWi)
                {
                    WaWiData waWiData = new WaWiData("BrowserInit" + m_MandantIdent.Mandant);
                    model = new ModelDataBrowser();
                    model.browserKonfig = m_BrowserKonfig;
                    model.waWiData = waWiData;
                }
                PresenterDataBrowser presenter = new PresenterDataBrowser(new FrmDataBrowser(), model, m_CallerApp);
                presenter.InitBrwDialog();
                // close db-connection
                model.closeWaWiData();
            }
            catch (Exception)
            {
                #if DEBUG
	                throw;
                #endif
            }
        }
        /// <summary>
        /// Ruft die Libbrowserklasse auf (winform)
        /// 1. Applikation wird ermittelt und setzt den Pfad des Browsermodel dementsprechend
        /// </summary>
        /// <param name="owner_hwnd"></param>
        /// <returns></returns>
        public int ShowBrw(int owner_hwnd)
        {
            try {
                ModelDataBrowser model = null;
                if (m_CallerApp == Apps.WaWi)
                {
                    WaWiData waWiData = new WaWiData(m_MandantIdent.Mandant);
                    m_BrowserKonfig.mandantIdent = m_MandantIdent;
                    model = new ModelDataBrowser();
                    model.browserKonfig = m_BrowserKonfig;
                    model.waWiData = waWiData;
                }
                PresenterDataBrowser presenter = new PresenterDataBrowser(new FrmDataBrowser(), model, m_CallerApp);
                int retValue;
                retValue = presenter.ShowBrwDialog(owner_hwnd);
                if (retValue == 1)
                {
                    m_BrowserKonfig.RecID = model.browserKonfig.RecID;
                }
                return retValue;
            }
            catch (Exception anyExept)
            {
                MessageBox.Show("Exception on ShowBrw: " + anyExept.Message);
                return -10;
            }
        }
        #endregion // Methoden

    }
}// namespace DataBrowser
