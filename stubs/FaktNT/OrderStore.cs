// Stand-in for the order program's database behind its OLE server (FaktNT COM): the tables of one
// order company, kept as a DataSet with schema in the small file "FaktNTStub.xml" of the company folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace FaktNTStub
{
    public class OrderStore
    {
        public const string FileName = "FaktNTStub.xml";

        public string Folder { get; private set; }
        public DataSet Data { get; private set; }
        public string FilePath { get { return Path.Combine(Folder, FileName); } }

        OrderStore(string folder, DataSet data)
        {
            Folder = folder;
            Data = data;
        }

        /// <summary>Reads the folder's tables; a folder without the file has none yet.</summary>
        public static OrderStore Open(string folder)
        {
            var ds = new DataSet("FaktNT");
            string path = Path.Combine(folder, FileName);
            if (File.Exists(path)) ds.ReadXml(path, XmlReadMode.ReadSchema);
            return new OrderStore(folder, ds);
        }

        public void Save()
        {
            Directory.CreateDirectory(Folder);
            Data.AcceptChanges();
            Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>The table of that name (any case), or null.</summary>
        public DataTable Table(string name)
        {
            foreach (DataTable t in Data.Tables)
                if (string.Equals(t.TableName, name, StringComparison.OrdinalIgnoreCase)) return t;
            return null;
        }

        /// <summary>The table, created with the given columns when it is missing.</summary>
        public DataTable Table(string name, params DataColumn[] columns)
        {
            DataTable t = Table(name);
            if (t != null) return t;
            t = Data.Tables.Add(name);
            t.Columns.AddRange(columns);
            return t;
        }
    }

    /// <summary>The companies the server has open in this process, one store per folder; a file
    /// changed by someone else is read again.</summary>
    internal static class Engine
    {
        static readonly Dictionary<string, KeyValuePair<OrderStore, DateTime>> open =
            new Dictionary<string, KeyValuePair<OrderStore, DateTime>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The company of the last login/Init, used by objects that were not given one.</summary>
        public static string CurrentFolder;

        static DateTime Written(string folder)
        {
            string f = Path.Combine(folder, OrderStore.FileName);
            return File.Exists(f) ? File.GetLastWriteTimeUtc(f) : DateTime.MinValue;
        }

        public static OrderStore Get(string folder)
        {
            if (string.IsNullOrEmpty(folder)) throw new InvalidOperationException("FaktNT: no company open");
            folder = Path.GetFullPath(folder);
            lock (open)
            {
                KeyValuePair<OrderStore, DateTime> e;
                if (!open.TryGetValue(folder, out e) || e.Value != Written(folder))
                    open[folder] = e = new KeyValuePair<OrderStore, DateTime>(OrderStore.Open(folder), Written(folder));
                return e.Key;
            }
        }

        public static void Save(OrderStore s)
        {
            lock (open)
            {
                s.Save();
                open[Path.GetFullPath(s.Folder)] = new KeyValuePair<OrderStore, DateTime>(s, Written(s.Folder));
            }
        }
    }
}
