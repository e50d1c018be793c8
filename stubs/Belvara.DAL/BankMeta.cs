// Stand-in for the accounting host's data layer Belvara.DAL: the mandate's store of files received
// from the bank (e-bills). Here an index "BankMeta.xml" in the company folder lists the files; each
// entry names its content file by a path relative to the company folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Belvara.DAL.Btrieve
{
    /// <summary>One received file.</summary>
    public class BankMetaRecord
    {
        [XmlAttribute] public int FileNr;
        [XmlAttribute] public int Filetype;
        [XmlAttribute] public DateTime Filedate;
        [XmlAttribute] public int Verification;
        [XmlAttribute] public string DisplayName = "";
        [XmlAttribute] public string OriginalName = "";
        /// <summary>Content file, relative to the company folder.</summary>
        [XmlAttribute] public string Path = "";
    }

    /// <summary>A cursor over the mandate's received files.</summary>
    public class BankMeta
    {
        public const string FileName = "BankMeta.xml";
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<BankMetaRecord>), new XmlRootAttribute("BankMeta"));

        readonly string folder;
        List<BankMetaRecord> records;
        int pos = -1;

        public BankMeta(Mandate mandate)
        {
            folder = mandate.MandatePath;
            string index = System.IO.Path.Combine(folder, FileName);
            if (File.Exists(index))
                using (var s = File.OpenRead(index))
                    records = (List<BankMetaRecord>)Serializer.Deserialize(s);
            else
                records = new List<BankMetaRecord>();
        }

        BankMetaRecord Current { get { return pos >= 0 && pos < records.Count ? records[pos] : new BankMetaRecord(); } }

        public int FileNr { get { return Current.FileNr; } }
        public int Filetype { get { return Current.Filetype; } }
        public DateTime Filedate { get { return Current.Filedate; } }
        public int Verification { get { return Current.Verification; } }
        public string DisplayName { get { return Current.DisplayName; } }
        public string OriginalName { get { return Current.OriginalName; } }

        /// <summary>Moves the cursor; 0 = on a record, 9 = end of file.</summary>
        public short ReadRel(ReadRelCode code)
        {
            int to = code == ReadRelCode.First ? 0 : code == ReadRelCode.Last ? records.Count - 1
                   : code == ReadRelCode.Previous ? pos - 1 : code == ReadRelCode.Next ? pos + 1 : Math.Max(pos, 0);
            if (to < 0 || to >= records.Count)
                return 9;
            pos = to;
            return 0;
        }

        /// <summary>Goes to the file with this number; 0 = found, 4 = not found.</summary>
        public short Read(int fileNr)
        {
            int i = records.FindIndex(r => r.FileNr == fileNr);
            if (i < 0)
                return 4;
            pos = i;
            return 0;
        }

        /// <summary>Copies the current file's content to <paramref name="target"/>.</summary>
        public void Retrieve(string target)
        {
            File.Copy(ContentPath(Current), target, true);
        }

        /// <summary>Removes the current file from the store (index entry and content).</summary>
        public void DeleteFile()
        {
            if (pos < 0 || pos >= records.Count)
                return;
            string content = ContentPath(records[pos]);
            records.RemoveAt(pos);
            pos--;
            using (var s = File.Create(System.IO.Path.Combine(folder, FileName)))
                Serializer.Serialize(s, records);
            if (File.Exists(content))
                File.Delete(content);
        }

        string ContentPath(BankMetaRecord r)
        {
            return System.IO.Path.Combine(folder, r.Path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
    }
}
