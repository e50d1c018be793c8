using System;
using Belvara.Components;
using Belvara.DAL.Btrieve;
using Belvara.Addin.EBPP.Properties;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// Belvara Befehlshandler.
    /// </summary>
    internal sealed class CmdEBPPTool : IBelvaraCommand
    {

        /// <summary>
        /// Static so the forms can reach the application, mandate and config through CmdEBPPTool.
        /// Both fields stay null until Execute has run.
        /// </summary>
        static IApplication belvaraApplication;
        static Config addinConf = null;

        /// <summary>
        /// Refers the current Belvara application
        /// </summary>
        public static IApplication BelvaraApplication
        {
            get { return belvaraApplication; }
        }

        /// <summary>
        /// Refers the current mandate
        /// </summary>
        public static IDalMandate Mandate
        {
            // Throws NullReferenceException if read before Execute has stored the application.
            get { return CmdEBPPTool.BelvaraApplication.Module.Mandate; }
        }

        /// <summary>
        /// Addin configuration file
        /// </summary>
        public static Config Config
        {
            get { return CmdEBPPTool.addinConf; }
        }

        /// <summary>
        /// Führt den Befehl aus.
        /// </summary>
        /// <param name="app">Belvara-Anwendungsinterface.</param>
        public void Execute(IApplication app)
        {
            try
            {
                belvaraApplication = app;

                IBelvaraSecurity sec = (IBelvaraSecurity)app.Module;
                // A new Config is created on every Execute. It is written back only after the
                // dialog returns without an exception.
                addinConf = new Config("Addin.EBPP");

                // Lizenzschlüssel überprüfen
                Int32 spiError = sec.HasRight("{F73CD680-F1FF-4C82-80BF-0207B0B18F8E}");

                // HasRight returns 0 when the right is granted. Any other value is an error code
                // that is handed to ShowSPIError.
                if (spiError == 0)
                {
                    EBPPMainForm ftpForm = new EBPPMainForm(app);
                    ftpForm.ShowDialog();
                    // Saved after the modal dialog has closed, so the form position that
                    // SaveConfig wrote on FormClosed is persisted.
                    addinConf.Save();
                }
                else
                    sec.ShowSPIError(spiError);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    String.Format(Resources.ErrorUnknown, ex.Message), 
                    Resources.EBilling,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dient zur Anpassung der Menü- und Toolleiste mittels übergebenem ICommandUI-Objekt.
        /// </summary>
        /// <param name="cmdUI">UI-Schnittstelle.</param>
        public void OnCommandUI(ICommandUI cmdUI)
        {
            if (!cmdUI.Application.Module.Mandate.IsMandantOpen)
            {
                cmdUI.Enable(false);
            }
            else
            {
                IBelvaraSecurity sec = (IBelvaraSecurity)cmdUI.Application.Module;

                // The command is enabled only when a mandate is open, IsVersion(800) is true and
                // the EBPP_RECEIVE right returns 0. In every other case it is disabled.
                if (cmdUI.Application.Module.Mandate.IsVersion(800))
                {
                    Int32 spi = sec.HasRight("{5B130E9A-51F9-4AB6-999E-3CEC839AFAE9}"); //EBPP_RECEIVE

                    if (spi == 0)
                        cmdUI.Enable(true); // Die E-Bill-Ausgabe steht zur Verfügung
                    else
                        cmdUI.Enable(false);
                }
                else
                    cmdUI.Enable(false);
            }
            
            // Releases the COM wrapper of cmdUI on every path. cmdUI must not be used after this
            // line.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(cmdUI);
        }

        /// <summary>
        /// Lesezugriff auf Message-Property (Statuszeile).
        /// </summary>
        public string Message
        {
            get { return Properties.Resources.EBilling; }
        }

        /// <summary>
        /// Zugriff auf Text (Menü/Button).
        /// </summary>
        public string Text
        {
            get { return Properties.Resources.EBilling; }
        }

        /// <summary>
        /// Lesezugriff auf Tip-Property (Knopftipp).
        /// </summary>
        public string Tip
        {
            get { return Properties.Resources.Tip; }
        }

    }

}
