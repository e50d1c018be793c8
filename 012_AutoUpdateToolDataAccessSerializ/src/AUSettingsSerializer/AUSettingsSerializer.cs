/*
 * Reads the XML settings file AU-Settings.auc from a given folder, or from the system temp folder
 * when no folder is given, into an AutoUpdate object. Command, Commands and AutoUpdate describe
 * the XML shape: an AutoUpdate root holds one Commands element, which holds one Command whose
 * values are all read as string attributes. Deserialize reports success as a bool with an error
 * message in an out parameter, and logs each failure instead of throwing.
 */
using AutoUpdateTool.DataAccess.Serializer.AUSettingsSerializer;
using System.IO;
using System.Xml.Serialization;

namespace AutoUpdateTool.DataAccess.Serializer.AUSettingsSerializer
{
    [XmlRoot(ElementName = "Command")]
    public class Command
    {
        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; }
        [XmlAttribute(AttributeName = "Program")]
        public string Program { get; set; }
        [XmlAttribute(AttributeName = "Arguments")]
        public string Arguments { get; set; }
        [XmlAttribute(AttributeName = "Description")]
        public string Description { get; set; }
        /// <summary>
        /// Kept as raw text; nothing here parses it into a bool.
        /// </summary>
        [XmlAttribute(AttributeName = "SilentMode")]
        public string SilentMode { get; set; }
        [XmlAttribute(AttributeName = "Releasenotes")]
        public string Releasenotes { get; set; }
        [XmlAttribute(AttributeName = "Lizenzbestimmungen")]
        public string Lizenzbestimmungen { get; set; }
        [XmlAttribute(AttributeName = "SetActualVersion")]
        public string SetActualVersion { get; set; }
    }

    [XmlRoot(ElementName = "Commands")]
    public class Commands
    {
        /// <summary>
        /// A single object, not a list, so this mapping holds one Command.
        /// </summary>
        [XmlElement(ElementName = "Command")]
        public Command Command { get; set; }
    }

    [XmlRoot(ElementName = "AutoUpdate")]
    public class AutoUpdate
    {
        [XmlElement(ElementName = "Commands")]
        public Commands Commands { get; set; }
        /// <summary>
        /// Placed in the reserved xmlns namespace, so this binds the value of an xmlns:xsi
        /// declaration on the root element.
        /// </summary>
        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }
    }

    public static class AUSettingsSerializer
    {
        private static string _configFilename = "AU-Settings.auc";
        /// <summary>
        /// Evaluated once when the type is initialized.
        /// </summary>
        private static string _workDirectory = Path.GetTempPath();

        public static bool Deserialize(string auSettingsFolderPath, out AutoUpdate auSettings, out string errormessage)
        {
            errormessage = string.Empty;
            // Preset so the out value is never null, even when false is returned.
            auSettings = new AutoUpdate();

            if (string.IsNullOrEmpty(auSettingsFolderPath))
            {
                // With a null or empty folder, the file looked for is the temp folder's
                // AU-Settings.auc.
                auSettingsFolderPath = _workDirectory;
            }

            var auSettingsFilePath = Path.Combine(auSettingsFolderPath, _configFilename);

            if (!File.Exists(auSettingsFilePath))
            {
                errormessage = Properties.Resources.SentinelDataAccess_AUSettingsFile_NotFound;
                Logger.LogError(typeof(AUSettingsSerializer), errormessage);
                return false;
            }

            // Root override for the serializer; only IsNullable is set on it.
            XmlRootAttribute XMLNullable = new XmlRootAttribute
            {
                IsNullable = true
            };

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AutoUpdate), XMLNullable);
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(auSettingsFilePath))
                {
                    // Any exception from opening, reading or parsing, such as malformed XML, goes
                    // to the catch below, and the preset empty object is kept.
                    auSettings = (AutoUpdate)serializer.Deserialize(reader);
                }
            }
            catch (System.Exception e)
            {
                errormessage = Properties.Resources.SentinelDataAccess_Unzip_NotWorking;
                Logger.LogFatal(typeof(AUSettingsSerializer), errormessage, e);
                return false;
            }

            // Reached only when the file existed and was parsed.
            return true;
        }
    }
}
