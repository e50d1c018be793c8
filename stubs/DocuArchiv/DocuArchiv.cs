// Stand-in for the host's document archive component DocuArchiv (COM class CDocuArchiv and its interface
// IDocuArchiv), which keeps archived documents in a database. Here the archive is a folder: the connection
// string's "Data Source" names it (a company folder's "Archiv", say). Each archived file is copied into it
// under the item's ID, and the index "DocuArchiv.xml" holds one <Record> per item with the fields of the
// <DocuParameter> it was inserted with (ID, Caller, Schlagwort, Datei, Pfad1..Pfad16, ...).
using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace DocuArchiv
{
    public interface IDocuArchiv
    {
        void SetConnectionString(string connectionString);
        string Insert(string parameterXml);
        string Find(string parameterXml);
        string ExtractOnly(string id);
        void UpdatePfad(string id, int index, string value);
    }

    public class CDocuArchiv : IDocuArchiv
    {
        public const string IndexFile = "DocuArchiv.xml";

        string folder;

        string IndexPath { get { return Path.Combine(Folder, IndexFile); } }

        string Folder
        {
            get
            {
                if (folder == null)
                    throw new InvalidOperationException("DocuArchiv: no connection string set");
                return folder;
            }
        }

        /// <summary>Opens the archive folder named by the connection string's Data Source (created when missing).</summary>
        public void SetConnectionString(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source) || string.IsNullOrEmpty(source as string))
                throw new ArgumentException("DocuArchiv: the connection string names no Data Source");
            folder = Path.GetFullPath(((string)source).Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(folder);
        }

        XmlDocument LoadIndex()
        {
            var doc = new XmlDocument();
            if (File.Exists(IndexPath))
                doc.Load(IndexPath);
            else
                doc.AppendChild(doc.CreateElement("DocuArchiv"));
            return doc;
        }

        static string Field(XmlElement record, string name)
        {
            XmlElement e = record[name];
            return e == null ? "" : e.InnerText;
        }

        static void SetField(XmlElement record, string name, string value)
        {
            XmlElement e = record[name];
            if (e == null)
                e = (XmlElement)record.AppendChild(record.OwnerDocument.CreateElement(name));
            e.InnerText = value;
        }

        /// <summary>Archives the file the parameter's Datei names; gives the new item's ID.</summary>
        public string Insert(string parameterXml)
        {
            var param = new XmlDocument();
            param.LoadXml(parameterXml);
            string source = Field(param.DocumentElement, "Datei").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(source))
                throw new FileNotFoundException("DocuArchiv: file to archive not found", source);

            XmlDocument index = LoadIndex();
            int id = index.DocumentElement.ChildNodes.OfType<XmlElement>()
                .Select(r => { int n; int.TryParse(Field(r, "ID"), out n); return n; }).DefaultIfEmpty(0).Max() + 1;
            string idText = id.ToString(CultureInfo.InvariantCulture);
            File.Copy(source, Path.Combine(Folder, idText + Path.GetExtension(source)), true);

            XmlElement record = index.CreateElement("Record");
            foreach (XmlElement e in param.DocumentElement.ChildNodes.OfType<XmlElement>())
                record.AppendChild(index.ImportNode(e, true));
            SetField(record, "ID", idText);
            SetField(record, "OrgName", Path.GetFileName(source));
            SetField(record, "Extension", Path.GetExtension(source));
            SetField(record, "ErstellungsDatum", DateTime.Now.ToString("s", CultureInfo.InvariantCulture));
            index.DocumentElement.AppendChild(record);
            index.Save(IndexPath);
            return idText;
        }

        /// <summary>The records whose fields equal every field the parameter fills, as &lt;Records&gt;&lt;Record&gt;....</summary>
        public string Find(string parameterXml)
        {
            var param = new XmlDocument();
            param.LoadXml(parameterXml);
            var filters = param.DocumentElement.ChildNodes.OfType<XmlElement>()
                .Where(e => e.InnerText != "" && e.Name != "Deleted").ToList();
            XmlDocument index = LoadIndex();
            var result = new XmlDocument();
            result.AppendChild(result.CreateElement("Records"));
            foreach (XmlElement record in index.DocumentElement.ChildNodes.OfType<XmlElement>())
                if (filters.All(f => string.Equals(Field(record, f.Name), f.InnerText, StringComparison.OrdinalIgnoreCase)))
                    result.DocumentElement.AppendChild(result.ImportNode(record, true));
            return result.OuterXml;
        }

        /// <summary>Copies the item's archived file to a temporary file and gives its path.</summary>
        public string ExtractOnly(string id)
        {
            XmlElement record = Record(LoadIndex(), id);
            string target = Path.Combine(Path.GetTempPath(), "DocuArchiv_" + id + "_" + Field(record, "OrgName"));
            File.Copy(Path.Combine(Folder, id + Field(record, "Extension")), target, true);
            return target;
        }

        /// <summary>Sets the item's path field Pfad&lt;index&gt; (1..16).</summary>
        public void UpdatePfad(string id, int index, string value)
        {
            if (index < 1 || index > 16)
                throw new ArgumentOutOfRangeException("index");
            XmlDocument doc = LoadIndex();
            SetField(Record(doc, id), "Pfad" + index.ToString(CultureInfo.InvariantCulture), value ?? "");
            doc.Save(IndexPath);
        }

        static XmlElement Record(XmlDocument index, string id)
        {
            XmlElement record = index.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(r => Field(r, "ID") == id);
            if (record == null)
                throw new ArgumentException("DocuArchiv: no item " + id);
            return record;
        }
    }
}
