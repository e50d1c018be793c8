// Stand-in for the accounting host's add-in SDK (Belvara.Components): the host's service registry with
// its licence service, and the host's command processor; also their older names (Sesam.Components).
// The licence service always refuses: the licence held is a server installation with no product lines, read-only.
using System;
using System.Collections.Generic;

namespace Belvara.Components.Service
{
    public interface ILicenseService
    {
        bool IsLicenseLineType(LicenseLineType type);
        bool IsLicenseLine(LicenseLine line);
        LicenseMode LicenseMode { get; }
    }

    /// <summary>The host's services.</summary>
    public static class ServiceRegistry
    {
        static readonly ILicenseService licenseService = new RefusingLicenseService();

        public static ILicenseService LicenseService { get { return licenseService; } }

        /// <summary>No licence can be had here: every gated feature stays locked.</summary>
        sealed class RefusingLicenseService : ILicenseService
        {
            public bool IsLicenseLineType(LicenseLineType type) { return type == LicenseLineType.Server; }
            public bool IsLicenseLine(LicenseLine line) { return false; }
            public LicenseMode LicenseMode { get { return LicenseMode.ReadOnly; } }
        }
    }
}

namespace Belvara.Components.Command
{
    /// <summary>Named options a command reads and writes.</summary>
    public class KeyValueStore
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void SetValue(string key, object value) { values[key] = value; }

        public bool TryGetValue(string key, out object value) { return values.TryGetValue(key, out value); }
    }

    /// <summary>A host command run by name.</summary>
    public delegate void CommandHandler(object target, KeyValueStore options);

    /// <summary>Runs the host's named commands; the host registers them at start.</summary>
    public class CommandProcessor
    {
        static readonly CommandProcessor instance = new CommandProcessor();
        readonly Dictionary<string, CommandHandler> commands = new Dictionary<string, CommandHandler>();

        public static CommandProcessor Instance { get { return instance; } }

        public void Register(string name, CommandHandler handler) { commands[name] = handler; }

        public void Execute(string name, object target, KeyValueStore options)
        {
            CommandHandler handler;
            if (!commands.TryGetValue(name, out handler))
                throw new InvalidOperationException("Unknown command: " + name);
            handler(target, options);
        }
    }
}

namespace Belvara.Components.Utility
{
    using Belvara.Components.Command;

    public static class CommandUtility
    {
        /// <summary>Reads an option a command set; false (and the default) when it is missing.</summary>
        public static bool GetCommandOptionValue<T>(KeyValueStore options, string key, Type caller, out T value)
        {
            object raw;
            if (options == null || !options.TryGetValue(key, out raw) || raw == null)
            {
                value = default(T);
                return false;
            }
            value = raw is T ? (T)raw : (T)Convert.ChangeType(raw, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }
    }
}

namespace Sesam.Components
{
    /// <summary>Old name of Belvara.Components.LicenseMode.</summary>
    public enum LicenseMode { Full = Belvara.Components.LicenseMode.Full, ReadOnly = Belvara.Components.LicenseMode.ReadOnly }

    public static class ComponentsEx
    {
        /// <summary>True inside a forms designer (where host services are missing).</summary>
        public static bool IsReallyDesignMode
        {
            get
            {
                if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                    return true;
                string name = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                return name.Equals("devenv", StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}

namespace Sesam.Components.Service
{
    public interface ILicenseService
    {
        Sesam.Components.LicenseMode LicenseMode { get; }
    }

    /// <summary>Old name of the host's service registry: hands on to Belvara.Components.Service.ServiceRegistry.</summary>
    public static class ServiceRegistry
    {
        public static ILicenseService LicenseService { get { return new OldLicenseService(); } }

        sealed class OldLicenseService : ILicenseService
        {
            public Sesam.Components.LicenseMode LicenseMode
            {
                get { return (Sesam.Components.LicenseMode)Belvara.Components.Service.ServiceRegistry.LicenseService.LicenseMode; }
            }
        }
    }
}

namespace Sesam.Components.Utility
{
    public static class LanguageUtility
    {
        /// <summary>Sets the thread's culture from the host's language setting (see Sesam.Tools.SesamTools).</summary>
        public static void SetCurrentCultureBySpracheRegistryKey() { Sesam.Tools.SesamTools.SetCultureInfoBySesamLanguage(); }
    }
}
