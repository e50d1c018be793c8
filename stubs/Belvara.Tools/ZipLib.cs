// Stand-in for the accounting host's helper library Belvara.Tools: its zip helper, on System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Belvara.Tools.ZipLib
{
    public enum FORMAT { ZIP32 = 0 }

    public enum ACTION { SAVE_FILE = 0 }

    /// <summary>What to zip: the archive, its format and action, and the files (paths relative to the current folder).</summary>
    public class ZipLibDesc
    {
        public ZipLibDesc(FORMAT format, ACTION action, string zipFile, string password)
        {
            Format = format;
            Action = action;
            ZipFile = zipFile;
            Password = password;
        }

        public FORMAT Format { get; private set; }
        public ACTION Action { get; private set; }
        public string ZipFile { get; private set; }
        public string Password { get; private set; }
        public List<string> FileList { get; } = new List<string>();
    }

    public class ZIPFabricator
    {
        readonly ZipLibDesc desc;

        public ZIPFabricator(ZipLibDesc desc) { this.desc = desc; }

        /// <summary>Writes the listed files into the archive (SAVE_FILE).</summary>
        public void ProcessData()
        {
            if (!string.IsNullOrEmpty(desc.Password))
                throw new NotSupportedException("Encrypted zip files are not supported.");
            if (File.Exists(desc.ZipFile))
                File.Delete(desc.ZipFile);
            using (ZipArchive zip = System.IO.Compression.ZipFile.Open(desc.ZipFile, ZipArchiveMode.Create))
                foreach (string file in desc.FileList)
                {
                    string local = file.Replace('\\', Path.DirectorySeparatorChar);
                    zip.CreateEntryFromFile(local, file.Replace('\\', '/'));
                }
        }
    }
}
