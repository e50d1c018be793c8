// Stand-in for the accounting host's add-in SDK (Belvara.Components): the add-in contract the host loads
// (IBelvaraAddin, AddinBase, IBelvaraAddinInfo) and the host objects it hands to an add-in.
using System;
using System.Runtime.InteropServices;

namespace Belvara.Components
{
    /// <summary>An add-in the host creates (class CBelvaraAddin) and connects at start.</summary>
    public interface IBelvaraAddin
    {
        void OnConnect(IApplication App, int Cookie);
        void OnDisconnect();
        bool HasGenerator(string generatorName, [MarshalAs(UnmanagedType.IUnknown)] out object generator);
        bool TranslateMessage(uint pMsg);
        void GetOptionPages(IOptionSheet OptionDlgSheet);
        void OnMandateChanged(IDalMandate Mandate);
        uint GetLoadPosition();
    }

    /// <summary>The host application as an add-in sees it.</summary>
    public interface IApplication
    {
        IBelvaraModule Module { get; }
    }

    /// <summary>The running host module: the open mandate (company).</summary>
    public interface IBelvaraModule
    {
        IDalMandate Mandate { get; }
    }

    /// <summary>The host's menu and toolbar registry (the application object implements it).</summary>
    public interface IBelvaraConfig
    {
        void SetToolbarInfoEx(int Cookie, string Text, int hBitmap);
        void AddCommand(int Cookie, string Name, smMenuArea MenuArea, smCommandType CommandType, IBelvaraCommand Command, int Flags);
    }

    /// <summary>Menu an add-in command is placed in (two spellings from two SDK versions).</summary>
    public enum smMenuArea
    {
        smExtras = 2, SM_MENU_TOOLS = 2,
    }

    /// <summary>Kind of an add-in command (two spellings from two SDK versions).</summary>
    public enum smCommandType
    {
        smCmdNormal = 0, SM_COMMAND_INTERFACE = 0,
    }

    /// <summary>A menu command of an add-in.</summary>
    public interface IBelvaraCommand
    {
        void Execute(IApplication app);
        void OnCommandUI(ICommandUI cmdUI);
        string Message { get; }
        string Text { get; }
        string Tip { get; }
    }

    /// <summary>Asks a command whether its menu entry is enabled.</summary>
    public interface ICommandUI
    {
        IApplication Application { get; }
        void Enable(bool bEnable);
    }

    /// <summary>User rights of the host (the module implements it). HasRight gives 0 when granted.</summary>
    public interface IBelvaraSecurity
    {
        int HasRight(string right);
        void ShowSPIError(int error);
    }

    /// <summary>The open mandate (company) of the host.</summary>
    public interface IDalMandate
    {
        string MandatePath { get; }
        bool IsMandantOpen { get; }
        bool IsVersion(int version);
        string GetSetting(int id, string defaultValue);
        IDalUser User { get; }
    }

    /// <summary>The logged-in user of a mandate.</summary>
    public interface IDalUser
    {
        string Password();
    }

    /// <summary>The host's options dialog an add-in may add pages to.</summary>
    public interface IOptionSheet
    {
    }

    /// <summary>Setup wizard the host calls for a new mandate.</summary>
    public interface IFacilityWizard
    {
        void ShowDialog(IBelvaraModule Module, out short result, bool IsNewMandant);
    }

    public enum LicenseLineType { Desktop = 0, Server = 1 }

    public enum LicenseLine { Belvara20 = 1, SoftSolution = 2 }

    public enum LicenseMode { Full = 0, ReadOnly = 1 }
}

namespace Belvara.Components.Addin
{
    /// <summary>Base of add-ins: empty host callbacks an add-in overrides.</summary>
    public abstract class AddinBase : IBelvaraAddin
    {
        public virtual void OnConnect(IApplication App, int Cookie) { }
        public virtual void OnDisconnect() { }
        public virtual bool HasGenerator(string generatorName, [MarshalAs(UnmanagedType.IUnknown)] out object generator)
        {
            generator = null;
            return false;
        }
        public virtual bool TranslateMessage(uint pMsg) { return false; }
        public virtual void GetOptionPages(IOptionSheet OptionDlgSheet) { }
        public virtual void OnMandateChanged(IDalMandate Mandate) { }
        public virtual uint GetLoadPosition() { return 0; }
    }

    /// <summary>What the host's add-in list shows about an add-in.</summary>
    public interface IBelvaraAddinInfo
    {
        string Name { get; }
        string Version { get; }
        string Filepath { get; }
        int Filesize { get; }
        DateTime Filedate { get; }
        string Descr { get; }
        string AdditionalInfo { get; }
    }
}
