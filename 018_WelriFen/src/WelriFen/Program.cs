/*
 * Starts the application. It checks how it was launched, allows only one running instance, and
 * requires a login through ISPISecurity before any window opens. The login data must have the form
 * "@user/password"; any other form, a failed login or missing rights ends startup with a message
 * from ShowSPIError. After culture and resource setup, an optional second argument sets the
 * mandant directory and MainForm runs. A UserAbortException ends quietly, and any other exception
 * that reaches Main is shown with its stack trace.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Deployment.Application;
using Win32APIs;
using Sesam.Components;
using WelriFen.Common;
using SPIWRAP2;
using TorroVel.InfragisticsTranslator;
using Sesam.Components.Utility;
using WelriFen.DataModel;

namespace WelriFen
{
    internal static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // Unless the first argument is "-b", the program runs only when it is
                // network-deployed.
                if (args.Length == 0 || args[0] != "-b")
                    if (!ClickOnce.IsNetworkDeployed) return;
                // Die App soll nur einmal gestartet sein.
                Process p = GetWelriFenProcess();
                // If another process with the same name is running, its main window is activated
                // and this instance ends.
                if (p != null)
                {
                    WindowsHelper.ActivateWindowByHandle(uint.Parse(p.MainWindowHandle.ToString()));
                    return;
                }
                Type t = Type.GetTypeFromCLSID(new Guid("4EABE692-98A1-4301-AC5A-C1781D0297A1"));
                object spiSecurityObject = Activator.CreateInstance(t);
                
                ISPISecurity spiSecurity = (ISPISecurity)spiSecurityObject;
                spiSecurity.SPISplash("26.0.0.0.S", SPILicenceMode.FileSharing, SPISplashMode.Core);
                string sLoginData = String.Empty;
                string sUser = string.Empty;
                string sPassword = string.Empty;
                sLoginData = spiSecurity.SPIGetInfo(-2, 0, -1);
                // Example: "@u/p" gives user "u" and password "p". A value without '/' makes
                // Split(...)[1] throw, which the outer catch reports. An empty value, a missing
                // "@" or a failed login shows error 605; missing rights show 603.
                if (sLoginData != "")
                {
                    if (sLoginData.Substring(0, 1) == "@")
                    {
                        sLoginData = sLoginData.Substring(1);
                        sPassword = sLoginData.Split('/')[1];
                        sUser = sLoginData.Split('/')[0];
                        string sLogin = spiSecurity.SPILogin("", sUser, sPassword, SPIWRAP2.SPIApplication.Rewe, false);
                        if (sLogin != "")
                        {
                            if (!spiSecurity.SPIHasRights("WELRIFEN.EXE"))
                            {
                                ShowSPIError(603);
                                return;
                            }
                        }
                        else
                        {
                            ShowSPIError(605);
                            return;
                        }
                    }
                    else
                    {
                        ShowSPIError(605);
                        return;
                    }
                }
                else
                {
                    ShowSPIError(605);
                    return;
                }
                
                LanguageUtility.SetCurrentCultureBySpracheRegistryKey();
                ResourceCustomizer.CustomizeResources(ResourceCustomizer.EResourceType.grid);
                ResourceCustomizer.CustomizeResources(ResourceCustomizer.EResourceType.report);
                ResourceCustomizer.CustomizeResources(ResourceCustomizer.EResourceType.suchdialog);
                Application.EnableVisualStyles();
                if (args.Length >= 2)
                {
                    // A second argument overrides the mandant directory before MainForm starts.
                    WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir = args[1];
                }
                WelriFen.Common.WelriFen.getInstance().StartupPath = Application.StartupPath;
                // A UserAbortException thrown out of the form loop is swallowed, so the program
                // ends without a message.
                try
                {
                    Application.Run(new MainForm());
                }
                catch (UserAbortException)
                {
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " at:\n" + e.StackTrace.ToString());
            }
        }

        private static void ShowSPIError(int error)
        {
            string msg = String.Empty;
            // Codes 601 and 602 share the SPI603 text; any code not listed here shows an empty
            // message.
            switch (error)
            {
                case 200:
                    msg = Properties.Resources.SPI200;
                    break;
                case 203:
                    msg = Properties.Resources.SPI203;
                    break;
                case 600:
                    msg = Properties.Resources.SPI600;
                    break;
                case 601:
                case 602:
                case 603:
                    msg = Properties.Resources.SPI603;
                    break;
                case 605:
                    msg = Properties.Resources.SPI605;
                    break;
                default:
                    break;
            }
            MessageBox.Show(msg, Properties.Resources.BAB, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static Process GetWelriFenProcess()
        {
            Process thisProcess = Process.GetCurrentProcess();
            string sProcessName = Process.GetCurrentProcess().ProcessName;
            Process[] ps = Process.GetProcessesByName(sProcessName);
            foreach (Process p in ps)
            {
                // The Id comparison excludes the current process; the first other match is
                // returned.
                if (p.Id != thisProcess.Id)
                {
                    return p;
                }
            }
            return null;
        }
    }
}
