using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Runtime.InteropServices;

namespace ElnoLix.DataBrowser
{
    /// <summary>
    /// Presenterklasse des Browser (im MVP)
    /// </summary>
    /// 

    [ComVisible(false)]
    public class PresenterDataBrowser
    {
        #region Variablendeklaration
        private FrmDataBrowser m_View;
        private FrmLayoutDBrw m_Layout;
        private IModelDataBrowser m_Model;
        private Apps m_calling_App;
        #endregion Variablendeklaration

        #region Konstruktoren/Destruktoren
        public PresenterDataBrowser(IViewDataBrowser view, IModelDataBrowser data, Apps calling_App)
        {
            // The view must be a FrmDataBrowser; any other IViewDataBrowser fails on this cast.
            m_View = (FrmDataBrowser)view;
            m_View.Presenter = this;
            m_Model = data;
            m_calling_App = calling_App;
        }
        #endregion Konstruktoren/Destruktoren

        #region Methoden
        private Apps CallingApp
        {
            get { return m_calling_App; }
            set { m_calling_App = value; }
        }
        /// <summary>
        /// Returns 1 for OK, 0 for Cancel or Abort, -1 for any other result, -2 when setup fails
        /// and -11 on an exception.
        /// </summary>
        public int ShowBrwDialog(int owner_hwnd)
        {
            try
            {
                OwnerHandle oparent = new OwnerHandle(owner_hwnd);

                // Settings and data are loaded before the dialog is shown; if they fail, the
                // dialog never opens.
                if (runCommand(BrwCommand.cmd_setBrwSettings) < 0)
                {
                    return -2;
                }
            // Dialog legt seine Eigentümerschaft fest!
	        switch (m_View.ShowDialog(oparent))
		    { 
				case DialogResult.OK:
				{
					return 1;
				}			
				case DialogResult.Cancel:
				{
					return 0;
				}
				case DialogResult.Abort:
				{
					return 0;
				}
				default:
				{
					return -1;
				}
			}
        }
            catch (Exception)
            {
                return -11;
            }

        }
        // Alle Commands, die im Browserdialog anfallen können
        public int runCommand(BrwCommand cmd)
        {
            int retVal = 0;

            try
            {
                switch (cmd)
                {
                    #region UI initialisieren
                    case BrwCommand.cmd_initUI:
                    {
                        m_View.InitUI();
                        retVal = 1;
                        break;
                    }
                    #endregion cmd_initUI
                    #region reg.-konfiguration laden
                    case BrwCommand.cmd_loadBrwSettingsFromReg:
                        {
                            // The view's paging state is copied into the model before loading, so
                            // runBrowserKonfig starts from the user's LoadAllRecords choice.
                            m_Model.dataPagingInfo = m_View.dataPagingInfo;
                            // datenbrowserkonfiguration aus Reg-Key "Software\Pyramid\FaktNTMaxi\ ..." einlesen
                            retVal = m_Model.loadBrowserKonfigFromReg(CallingApp);
                            // Return value 0 means no stored layout exists, so one is built from
                            // the defaults.
                            if (retVal == 0)
                            {
                                retVal = m_Model.loadDefaultBrowserKonfig(CallingApp);
                            }
                            break;
                        }
                    #endregion cmd_loadBrwSettingsFromReg
                    #region default-konfiguration laden
                    case BrwCommand.cmd_loadDefaultBrwSettings:
                        {
                            retVal = m_Model.loadDefaultBrowserKonfig(CallingApp);
                            break;
                        }
                    #endregion cmd_loadDefaultBrwSettings
                    #region browserkonfiguration in die registry schreiben
                    case BrwCommand.cmd_saveBrwSettingsToReg:
                        {
                            retVal = m_Model.saveBrowserKonfigToRegistry();
                            break;
                        }
                    #endregion cmd_saveBrwSettingsToReg
                    #region reg. Konfiguration löschen
                    case BrwCommand.cmd_deleteBrwSettings:
                        {
                            retVal = -1;
                            break;
                        }
                    #endregion cmd_deleteBrwSettings
                    #region set browserdialogbox settings
                    case BrwCommand.cmd_setBrwSettings:
                        {

                            // Only a stored layout that loaded successfully (or its default
                            // replacement) is run. If the run fails, one retry is made with the
                            // default layout.
                            retVal = runCommand(BrwCommand.cmd_loadBrwSettingsFromReg);
                            // Wenn Konfiguration aus der Registry korrekt EINGELESEN wurden!
                            // wird die Kontrolle an die View abgetreten.
                            if (retVal > 0)
                            {
                                // datenbrowser kofiguration ausführen
                                retVal = m_Model.runBrowserKonfig(CallingApp);
                                // Konfiguration konnte nicht erfolgreich ausgeführt werden!
                                if (retVal < 0)
                                {
                                    runCommand(BrwCommand.cmd_loadDefaultBrwSettings);
                                    retVal = m_Model.runBrowserKonfig(CallingApp);

                                }
                                //hält den Datensatz vor
                                if (retVal >= 0)
                                {
                                    m_View.setProductLinie(m_Model.getStdProductCode());
                                    // dialog-Boxen konfigurieren
                                    m_View.setBrowserDialog(m_Model.browserKonfig);
                                    // datenquelle(die erzeugte sql-cmd.-zkfg.) setzen, datenzeilen holen 
                                    m_View.setDataSource(true, m_Model.getDataTable, m_Model.dataPagingInfo);
                                }
                            }// endif retVal context  cmd_loadBrwSettingsFromReg
                            break;
                        }
                    case BrwCommand.cmd_changeBrwSettings:
                        {
                            // Ändern ist erst wieder ab angedachten Version 2 enthalten. Insb. Programmiertechnisch noch nicht ganz geklärt.
                            // (besondere Aufgabenstellung bei der Umsetzung Dialog Layout)
                            retVal = -1;
                            break;
                        }
                    #endregion cmd_setBrwSettings
                    // The statement is cleared and the layout saved, so the next run rebuilds the
                    // SQL with the paging state now taken from the view.
                    case BrwCommand.cmd_loadAllData:
                        // Ende des Grid erreicht bzw es wird gefordert alle Daten zu laden.
                        // Achtung: Hier wird auch ein Paging festgestellt. Nun werden alle Daten gewünscht. Deshalb das Paging setzen bzw. über die m_DataPagingInfo.LoadAllRecords-Variable
                        // darüber entscheiden.
                        // Paging oder nicht stellt sich erst im m_Model.runBrowserKonfig(CallingApp)-Aufruf in runCommand fest!
                        {
                            BrowserKonfig brwKonfig = GetBrowserKonfig();
                            // dies schafft den Platz für die neue SQL-Zeile!
                            brwKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT = "";

                            // Überschreibt die Werte, die von Datenquelle gesetzt oder angefordert wurden
                            m_Model.dataPagingInfo = m_View.dataPagingInfo;
                            // enth. neues sql und farbvektor(!), liest Daten ein
                            saveBrowserKonfig(brwKonfig);
                            retVal = m_Model.runBrowserKonfig(CallingApp);
                            if (retVal >= 0)
                            {
                                // Darstellung neu in der View
                                // datenquelle setzen, datenzeilen holen 
                                m_View.setDataSource(false, m_Model.getDataTable, m_Model.dataPagingInfo);
                            }
                            break;
                        }
                    default:
                        {
                            retVal = -1;
                            break;
                        }
                }
                return retVal;
            }
            catch (Exception anyExept)
            {
                MessageBox.Show("Exception on cmd: " + cmd.ToString() + "," + anyExept.Message);
                return -1;
            }
        }
        // band etc. from view, alles Layoutrelevante
        public void showLayout(UltraGridBand band)
        {
            // Der Layoutdialog wird bei jedem showLayout(), also Fensteröffnen, neu erzeugt.
            m_Layout = new FrmLayoutDBrw();
            // setzen	
            m_Layout.FormTitel = m_Model.browserKonfig.Title;               // wird als Ressource an Sprachmanager übernommen.
            // A new layout dialog is created for every call and disposed at the end; m_Layout is
            // non-null only while it is open, which loadColumnChooserData depends on.
            m_Layout.setLayoutParam(m_View.dataBrowserLayout);
            DialogResult retVal = DialogResult.None;
            // gridband übertragen
            m_Layout.loadUltraGridBand(band);
            // Dialogbox anzeigen
            m_Layout.Presenter = this;
            retVal = m_Layout.ShowDialog();
            // anzeigen
            if (retVal == DialogResult.OK) 
            {
                // Konfiguration setzen
                BrowserKonfig brwKonfig = GetBrowserKonfig();
                // Übernahme
                m_Model.dataPagingInfo = m_View.dataPagingInfo;
                // The statement is cleared so that the changed columns produce new SQL instead of
                // reusing the old statement.
                brwKonfig.KonfigView.GRID.DATASET.COMPLETESTATEMENT = "";
                m_View.dataBrowserLayout = m_Layout.getLayoutParam();
                m_View.getKonfigGridColumns(ref brwKonfig, m_Layout.getUltraGridBand());
                saveBrowserKonfig(brwKonfig);
                // new check wegen Ausnahmesituation bei timestamp
                int rc = m_Model.runBrowserKonfig(CallingApp);
                // If the saved layout cannot be run, for example because a database field no
                // longer exists, the default is loaded and tried once.
                if (rc < 0)
                {
                    // Bsp WaWi->Lohn und Gehalt: datenbankfeld sohoenh wurde aus irgendeinem Grund aus tabelle SOHOENH entfernt
                    runCommand(BrwCommand.cmd_loadDefaultBrwSettings);
                    rc = m_Model.runBrowserKonfig(CallingApp);
                }
                // Datenquelle für Grid Setzen
                if (rc >= 0)
                {
                    m_View.setDataSource(true, m_Model.getDataTable, m_Model.dataPagingInfo);
                }
                else // nicht annehmbare layoutparameter.
                {
                    MessageBox.Show(ElnoLix.Properties.Resources.BrwKannNichtsAnzeigen, m_Model.browserKonfig.Title);
            }
            }
            else if (retVal == DialogResult.Retry)
            {
                // Layout-DefaultButton 
                m_View.DefaultNeuLaden();
            }
            // Speicherplatz wieder frei geben
            m_Layout.Dispose();
            m_Layout = null;
        }

        public BrowserKonfig GetBrowserKonfig()
        {
            return m_Model.browserKonfig;
        }
        public void SetBrowserKonfig(BrowserKonfig brwKonfig)
        {
            m_Model.browserKonfig = brwKonfig;
        }
        /// <summary>
        /// Every set of the configuration here is also written to the registry; SetBrowserKonfig
        /// only changes the model.
        /// </summary>
        public void saveBrowserKonfig(BrowserKonfig brwKonfig)
        {
            m_Model.browserKonfig = brwKonfig;
            runCommand(BrwCommand.cmd_saveBrwSettingsToReg);
        }
        public int readSuchProfile(ref SuchProfileContainer suchProfileContainer)
        {
            return m_Model.suchProfiles.readSuchProfileFromReg(ref suchProfileContainer);
        }
        public void saveSuchProfile(ref SuchProfileContainer suchProfileContainer)
        {
            m_Model.suchProfiles.saveSuchProfileToReg(ref suchProfileContainer);
        }
        public void deleteSuchProfile(string profileName)
        {
            m_Model.suchProfiles.deleteSuchProfileFromReg(profileName);
        }
        public void loadSuchProfileNames(out SuchProfileNamesContainer suchProfileNames)
        {
            m_Model.loadSuchProfileNames(out suchProfileNames);
        }
        public bool suchProfileNameExists(string profileName)
        {
            return m_Model.suchProfiles.suchProfileNameExists(profileName);
        }
        public void BtnResultEventHandler(object sender, EventArgs e)
        {
            // Dialog schließen und zurückgeben
            m_View.ResultClose(((Button)sender).DialogResult);
        }
        // Formularinit
        public void InitBrwDialog()
        {
            // RECLIMIT is set to 0 before the run, which keeps paging off, so initialisation loads
            // without a row limit.
            int rc = -1;
            // Einlesen der Defaultkonfiguratin
            rc = runCommand(BrwCommand.cmd_loadDefaultBrwSettings);
            // Wenn die Defaultkonfiguration korrekt eingelesen wurde,
            // wird die Kontrolle an die View abgetreten.
            if (rc >= 0)
            {
                // Datenbrowserdefault RECLIMIT auf 0 setzen damit der Datenbankserver für einmaliger der Verbindung keine Limitierung hat.
                // DataPaging ist danach immer deaktiviert!
                m_Model.browserKonfig.KonfigView.WINDOW.RECLIMIT = "0";
                // datenbrowser kofiguration ausführen
                rc = m_Model.runBrowserKonfig(CallingApp);
            }
            // Konfiguration konnte erfolgreich ausgeführt werden!
            if (rc >= 0)
            {
                m_View.setProductLinie(m_Model.getStdProductCode());
                // dialog-Boxen konfigurieren
                m_View.setBrowserDialog(m_Model.browserKonfig);
                // datenquelle(die erzeugte sql-cmd.-zkfg.) setzen, datenzeilen holen 
                m_View.setDataSource(true, m_Model.getDataTable, m_Model.dataPagingInfo);
            }
            if (rc >= 0)
            {
                runCommand(BrwCommand.cmd_initUI);
            }
        }
        public string getBrowserDataPath()
        {
            return m_Model.getBrowserDataPath();
        }
        public int loadColumnChooserData()
        {
            try
            {
                if (m_calling_App == Apps.WaWi)
                {
                    // Works only while the layout dialog from showLayout is open.
                    if (m_Layout == null)
                    {
                        return -1;
                    }
                    // A separate model and connection are used, so the main grid's data stays
                    // untouched; the connection is closed after the chooser has shown.
                    ModelDataBrowser model = new ModelDataBrowser();
                    if (model.loadColumnChooserData(GetBrowserKonfig()) > 0)
                    {
                        DataTable dt = model.getDataTable;
                        m_Layout.showColumnChooser(ref dt);
                        model.closeWaWiData();
                        return 1;
                    }
                }
                return -1;
            }
            catch
            {
                return -1;
            }

        }
        #endregion //  public Methoden

    }
}// Namepace DataBrowser
