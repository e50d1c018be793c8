/*
 * Starts the program. It sets the UI culture, logs into the Sesam server, reads the current
 * mandant's path from the registry and its name, address and accounting year from the Mandat
 * table, and creates the shared g_SesamAMandant that the forms use for database connections. With
 * exactly three arguments, it checks the user and password given as the second and third, runs the
 * dialog chosen by the first as the main form, and logs out afterwards. The exit code is -1 for a
 * failed start-up, -2 for any other exception and 0 otherwise.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using Microsoft.Win32;
using TorroVel.Tools;
using SPIWRAP2;

namespace Kalkulation
{
    static class Program
    {
        public static Sesam.Auftrag.Module g_SesamAuftrag;
        public static FaktNT.OLESrv m_SesamServer;
        public static Sesam.Auftrag.Mandant g_SesamAMandant;
        /// <summary>
        /// Five mandant fields joined with "{}"; MainFrame_Load splits the string again and expects
        /// the values at even indices.
        /// </summary>
        public static string m_MandantInfo;

        private const string CLSID = "{4B1EE76B-DBE9-484A-8852-99CC8CF548E8}";

        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                //
                // Richtigen Zurrenten Sprache für aktuelle UI Culture festlegen, wird überall sonst im Pragramm als abhängigkeit vorausgesetzt
                //
                SesamTools.SetCultureInfoBySesamLanguage();

                // Sets the default text rendering mode for controls calculating text sizes. 
                // We set this to false in order to provide graceful backwards compatibility 
                // with .Net 1.1 code where textbox controls were displayed bigger than they should have. 
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                try
                {
                    g_SesamAuftrag = new Sesam.Auftrag.Module();
                    g_SesamAuftrag.LoadSettings();
                    m_SesamServer = new FaktNT.OLESrv();

                    m_SesamServer.MandantFreeLogin("Admin");

                    FaktNT.DataObj dao = new FaktNT.DataObj();

                    // The mandant path is read from the current user's registry; if the key is
                    // missing, the program returns -1 without opening a window.
                    RegistryKey regKey = Registry.CurrentUser.OpenSubKey("Software\\Pyramid\\FaktNTMaxi\\Aktueller_Mandant", false);

                    string str = "";

                    if (regKey != null)
                    {
                        str = (string)regKey.GetValue("Pfad", "");
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        //Errorhandling
                        return -1;
                    }

                    dao.Init(str);
                    dao.SmartClose = true;

                    // The defaults are the column names themselves. If GoFirst does not return 0
                    // or the query finds no rows, these names are what end up in m_MandantInfo and
                    // in the status bar.
                    string[] strValue = new string[5] { "Name", "Anschrift", "PLZ", "Ort", "BuchhaltungsJahr" };

                    dao.SQL = "SELECT * FROM Mandat";
                    dao.Open();

                    if ((dao.GoFirst() == 0) && (dao.RecordCount > 0))
                    {
                        object value = null;
                        int rgf = 0;
                        dao.GetField("Name", ref value, ref rgf);
                        strValue[0] = (string)value;
                        dao.GetField("Anschrift", ref value, ref rgf);
                        strValue[1] = (string)value;
                        dao.GetField("PLZ", ref value, ref rgf);
                        strValue[2] = (string)value;
                        dao.GetField("Ort", ref value, ref rgf);
                        strValue[3] = (string)value;
                        dao.GetField("BuchhaltungsJahr", ref value, ref rgf);
                        strValue[4] = (string)value;
                    }

                    m_MandantInfo = strValue[0] + "{}" + strValue[1] + "{}" + strValue[2] + "{}" + strValue[3] + "{}" + strValue[4];

                    g_SesamAMandant = new Sesam.Auftrag.Mandant(g_SesamAuftrag);

                }
                catch (Exception ex)
                {
                    // Any exception during Sesam start-up, including a failed registry or Mandat
                    // read, is shown with the SesamInitError text and ends the program with -1.
                    MessageBox.Show(String.Format(Kalkulation.Properties.Resources.SesamInitError, ex.Message));

                    //Errorhandling
                    return -1;
                }

                // This call is outside the inner try, so a failure here reaches the outer handler
                // and returns -2 instead of -1.
                g_SesamAMandant.m_MandantId = g_SesamAMandant.GetCurrentMandantId();

                // Only a call with exactly three non-null arguments opens a window; any other
                // argument list returns 0 straight away.
                if (args.Length == 3)
                {
                    if (args[0] != null 
                     && args[1] != null 
                     && args[2] != null)
                    {
                        // Von aussen wird direkt eine Liste
                        // geöffnet...
                        if (!AuthorizeApp(args[1], args[2]))
                        {
                            // After a failed authorization the server session is closed before
                            // returning; AuthorizeApp has already shown the reason.
                            m_SesamServer.MandantLogout();
                            m_SesamServer.EngineClose();

                            return 0;
                        }

                        // The chosen dialog runs as the application's main form, and
                        // Application.Run blocks until it closes. The flag -s and unknown flags
                        // reach the default case, open nothing and go on to the logout.
                        switch (args[0].ToLower())
                        {
                            // open aufgaben
                            case "-a":
                                Application.Run(new AufgabenDlg());
                                break;

                            // open chefübersicht
                            case "-c":
                                Application.Run(new ChefUebersichtDlg());
                                break;

                            // open schemas
                            case "-kc":
                                Application.Run(new SchemasDlg());
                                break;

                            // open artikelselection
                            case "-ks":
                                Application.Run(new ArtikelSelectionDlg());
                                break;

                            default:
                                break;
                        }

                        m_SesamServer.MandantLogout();
                        m_SesamServer.EngineClose();
                        return 0;
                    }

                    //Errorhandling
                    return 0;
                }

                //Errorhandling
                return 0;
            }
            catch (Exception ex)
            {
                // Last-resort handler for anything thrown outside the start-up block; it shows the
                // message with its stack trace.
                MessageBox.Show(ex.Message + " at:\n" + ex.StackTrace.ToString());

                //Errorhandling
                return -2;
            }
        }

        /// <summary>
        /// Returns true only when an SPI security object, created from its COM class id, accepts
        /// the user and password and grants rights for this program's CLSID. A null or empty result
        /// from SPILogin counts as a rejected login. Every failure, including an exception while
        /// creating or calling the COM object, shows its own resource message and returns false.
        /// </summary>
        private static bool AuthorizeApp(string user, string pwd)
        {
            try
            {
                //Build 2026.0.0.0.A: Version Anpassung
                ISPISecurity spi = (ISPISecurity)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("4EABE692-98A1-4301-AC5A-C1781D0297A1")));
                spi.SPISplash("2026.0.0.0.A", SPILicenceMode.FileSharing, SPISplashMode.Core);

                if (string.IsNullOrEmpty(spi.SPILogin("", user, pwd, SPIApplication.Auftrag, false)))
                {
                    MessageBox.Show(Kalkulation.Properties.Resources.AuthorizeFunc_ErrMsg603, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    if (!spi.SPIHasRights(CLSID))
                    {
                        MessageBox.Show(Kalkulation.Properties.Resources.AuthorizeFunc_ErrMsg100, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Kalkulation.Properties.Resources.AuthorizeFunc_ErrMsg200, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
    }
}
