// Stand-in for the configuration API of the SData service (Sage.SData.Service.Config), a Windows service of the host
// product that cannot be had here. The settings are kept as "Name=Value" lines in a small file: the appSetting
// "SDataServiceConfigFile" names it (default "SDataService.config"), relative to the program's folder. The service is
// looked for as a process named "Sage.SData.Service".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Sage.SData.Service.Config
{
    public enum Setting
    {
        UseSSL,
        RequireSSLClientCert,
        SSLThumbprint,
        ClientCertValidationMethod
    }

    public interface IServiceConfiguration
    {
        void Load();
        string GetValue(Setting setting);
        void SetValue(Setting setting, string value);
        void Save();
        bool IsServiceRunning { get; }
        void RestartService(bool wait);
    }

    public class ServiceConfiguration : IServiceConfiguration
    {
        public const string FileSettingName = "SDataServiceConfigFile";
        public const string ServiceProcessName = "Sage.SData.Service";

        private readonly Dictionary<Setting, string> values = new Dictionary<Setting, string>();

        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[FileSettingName] ?? "SDataService.config"); }
        }

        public void Load()
        {
            values.Clear();
            if (!File.Exists(FilePath))
                return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int separator = line.IndexOf('=');
                Setting setting;
                if (separator > 0 && Enum.TryParse(line.Substring(0, separator).Trim(), out setting))
                    values[setting] = line.Substring(separator + 1);
            }
        }

        public string GetValue(Setting setting)
        {
            string value;
            return values.TryGetValue(setting, out value) ? value : null;
        }

        public void SetValue(Setting setting, string value)
        {
            values[setting] = value;
        }

        public void Save()
        {
            File.WriteAllLines(FilePath, values.Select(entry => entry.Key + "=" + entry.Value));
        }

        public bool IsServiceRunning
        {
            get { return Process.GetProcessesByName(ServiceProcessName).Length > 0; }
        }

        // Stops every process of the service and starts its program again; wait: wait until each has stopped.
        public void RestartService(bool wait)
        {
            foreach (Process process in Process.GetProcessesByName(ServiceProcessName))
            {
                string program = process.MainModule.FileName;
                process.Kill();
                if (wait)
                    process.WaitForExit();
                Process.Start(program);
            }
        }
    }
}
