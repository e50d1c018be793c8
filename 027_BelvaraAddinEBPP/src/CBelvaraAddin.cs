/*
 * Connects the add-in to the host: OnConnect registers a toolbar entry and an EBPP command in the
 * extras menu. IBelvaraAddinInfo reports the add-in's name, version, path and description.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Belvara.Addin.EBPP.Properties;
using Belvara.Components;
using Belvara.Components.Addin;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// main addin class: registers the E-Billing command and its toolbar entry with the host
    /// </summary>
    public sealed class CBelvaraAddin : AddinBase, IBelvaraAddinInfo
    {
        public override void OnConnect(IApplication App, int Cookie)
        {
            // The host application object must also implement IBelvaraConfig; otherwise the cast
            // throws.
            IBelvaraConfig kernel = (IBelvaraConfig)App;
            // The bitmap handle goes to the host as an int.
            kernel.SetToolbarInfoEx(Cookie, Resources.EBilling, (int)Resources.Addin_EBPP.GetHbitmap());
            kernel.AddCommand(Cookie, "EBPP", smMenuArea.smExtras, smCommandType.smCmdNormal, new CmdEBPPTool(), 0);
        }

        #region IBelvaraAddinInfo Members

        public string Name
        {
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
        }

        /// <summary>
        /// Read from the file version resource of the assembly at Filepath.
        /// </summary>
        public string Version
        {
            get { return FileVersionInfo.GetVersionInfo(Filepath).FileVersion; }
        }

        public string Filepath
        {
            get { return Assembly.GetExecutingAssembly().Location; }
        }

        public int Filesize
        {
            get { return 0; }
        }

        public DateTime Filedate
        {
            get { return DateTime.Now; }
        }

        public string Descr
        {
            get { return Resources.AddinDesc; }
        }

        public string AdditionalInfo
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
