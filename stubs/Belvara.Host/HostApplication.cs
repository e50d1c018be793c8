// Stand-in for the accounting host program: the application object add-ins get in OnConnect (menu and
// toolbar registry), its module with the open mandate and the user's rights, the command UI and the
// host's own named commands. The mandate is a company folder read through Belvara.DAL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Belvara.Components;
using Belvara.Components.Command;
using Belvara.DAL.Btrieve;

namespace Belvara.Host
{
    /// <summary>A menu command an add-in registered.</summary>
    public class RegisteredCommand
    {
        public int Cookie;
        public string Name;
        public smMenuArea MenuArea;
        public smCommandType CommandType;
        public IBelvaraCommand Command;
        public int Flags;
    }

    /// <summary>A toolbar entry an add-in registered.</summary>
    public class ToolbarEntry
    {
        public int Cookie;
        public string Text;
        public int Bitmap;
    }

    public class HostApplication : IApplication, IBelvaraConfig
    {
        readonly HostModule module = new HostModule();

        public HostApplication()
        {
            CommandProcessor.Instance.Register("Belvara.NextFreeOpIDCommand", NextFreeOpId);
        }

        public IBelvaraModule Module { get { return module; } }

        /// <summary>The open mandate.</summary>
        public Mandate Mandate { get { return module.DalMandate; } }

        public List<RegisteredCommand> Commands { get; } = new List<RegisteredCommand>();

        public List<ToolbarEntry> Toolbar { get; } = new List<ToolbarEntry>();

        /// <summary>Opens the company in this folder: 0 = open, else the mandate's error status.</summary>
        public short OpenMandate(string folder) { return module.DalMandate.Login(folder); }

        public void SetToolbarInfoEx(int Cookie, string Text, int hBitmap)
        {
            Toolbar.Add(new ToolbarEntry { Cookie = Cookie, Text = Text, Bitmap = hBitmap });
        }

        public void AddCommand(int Cookie, string Name, smMenuArea MenuArea, smCommandType CommandType, IBelvaraCommand Command, int Flags)
        {
            Commands.Add(new RegisteredCommand { Cookie = Cookie, Name = Name, MenuArea = MenuArea, CommandType = CommandType, Command = Command, Flags = Flags });
        }

        /// <summary>Asks a command whether its menu entry is enabled, as the host does before showing the menu.</summary>
        public bool IsEnabled(IBelvaraCommand command)
        {
            var ui = new CommandUI(this);
            try { command.OnCommandUI(ui); }
            catch (ArgumentException) { } // the add-in releases the COM object it got; this one is managed
            return ui.Enabled;
        }

        /// <summary>
        /// Host command: the next free open-item number of a ledger (NebenbuecherTyp 0 customers,
        /// 1 suppliers), from StartOpID upwards. Sets Success and NextFreeOpID.
        /// </summary>
        void NextFreeOpId(object target, KeyValueStore options)
        {
            object start, type;
            options.TryGetValue("StartOpID", out start);
            options.TryGetValue("NebenbuecherTyp", out type);
            var store = Mandate.Store;
            if (store == null)
            {
                options.SetValue("Success", false);
                return;
            }
            long nr;
            if (!long.TryParse(Convert.ToString(start), out nr) || nr < 1)
                nr = 1;
            bool suppliers = Convert.ToInt32(type ?? 0) == 1;
            var used = new HashSet<string>(store.OpenItems.Where(o => o.IstKreditor == suppliers).Select(o => o.OpNr.Trim()));
            while (used.Contains(nr.ToString()))
                nr++;
            options.SetValue("NextFreeOpID", nr.ToString());
            options.SetValue("Success", true);
        }
    }

    /// <summary>The host module: the open mandate and the user's rights.</summary>
    public class HostModule : IBelvaraModule, IBelvaraSecurity
    {
        public Mandate DalMandate { get; } = new Mandate();

        public IDalMandate Mandate { get { return DalMandate; } }

        /// <summary>The stand-in's user is the mandate's administrator: every right is granted (0).</summary>
        public int HasRight(string right) { return 0; }

        public void ShowSPIError(int error)
        {
            MessageBox.Show("Keine Berechtigung (Fehler " + error + ").", "Belvara", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>Collects whether a command enables its menu entry.</summary>
    public class CommandUI : ICommandUI
    {
        public CommandUI(IApplication application) { Application = application; }

        public IApplication Application { get; private set; }

        public bool Enabled { get; private set; }

        public void Enable(bool bEnable) { Enabled = bEnable; }
    }
}
