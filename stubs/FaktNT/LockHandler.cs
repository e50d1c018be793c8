// Stand-in for the order program's OLE server (FaktNT COM): record locks (coclass LockHandler,
// AE1F9183-1876-4E5A-AE9A-595EC0A2EAE2), kept in the company's table Locking so other users see them.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using FaktNTStub;

namespace FaktNT
{
    [Guid("AE1F9183-1876-4E5A-AE9A-595EC0A2EAE2")]
    public class LockHandler : ILockHandler
    {
        string folder;
        int table;
        readonly string owner = Guid.NewGuid().ToString();

        OrderStore Store { get { return Engine.Get(folder); } }

        public int Init(string mandant, int locking_table)
        {
            string f = string.IsNullOrEmpty(mandant) ? Engine.CurrentFolder : mandant;
            if (string.IsNullOrEmpty(f) || !Directory.Exists(f)) return -1;
            folder = f;
            table = locking_table;
            return 0;
        }

        /// <summary>Frees the locks this handler holds.</summary>
        public int Close()
        {
            if (folder == null) return 0;
            Locks.FreeAll(Store, owner);
            folder = null;
            return 0;
        }

        public bool IsLocked(int lock_rec_id) { return Locks.LockedByOther(Store, owner, table, lock_rec_id); }
        public bool SetLock(int rec_id) { return Locks.Set(Store, owner, table, rec_id); }
        public void FreeLock(int rec_id) { Locks.Free(Store, owner, table, rec_id); }
        public string GetLockInfo(int rec_id) { return Locks.Info(Store, table, rec_id); }
    }

    /// <summary>Locks as rows of table Locking (ID, GUID = owner, DokID, Typ, Erstellt, Computer).</summary>
    internal static class Locks
    {
        static DataTable Table(OrderStore s)
        {
            return s.Table("Locking", new DataColumn("ID", typeof(int)), new DataColumn("GUID", typeof(string)),
                new DataColumn("DokID", typeof(int)), new DataColumn("Typ", typeof(int)),
                new DataColumn("Erstellt", typeof(DateTime)), new DataColumn("Computer", typeof(string)));
        }

        static DataRow[] Rows(OrderStore s, int typ, int rec)
        {
            return Table(s).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted
                && Convert.ToInt32(r["Typ"]) == typ && Convert.ToInt32(r["DokID"]) == rec).ToArray();
        }

        public static bool LockedByOther(OrderStore s, string owner, int typ, int rec)
        {
            return Rows(s, typ, rec).Any(r => (string)r["GUID"] != owner);
        }

        /// <summary>false when someone else holds the lock.</summary>
        public static bool Set(OrderStore s, string owner, int typ, int rec)
        {
            DataRow[] held = Rows(s, typ, rec);
            if (held.Any(r => (string)r["GUID"] != owner)) return false;
            if (held.Length > 0) return true;
            DataTable t = Table(s);
            DataRow row = Sql.NewRow(t);
            row["GUID"] = owner;
            row["DokID"] = rec;
            row["Typ"] = typ;
            row["Erstellt"] = DateTime.Now;
            row["Computer"] = Environment.MachineName;
            t.Rows.Add(row);
            Engine.Save(s);
            return true;
        }

        public static void Free(OrderStore s, string owner, int typ, int rec)
        {
            DataRow[] own = Rows(s, typ, rec).Where(r => (string)r["GUID"] == owner).ToArray();
            foreach (DataRow r in own) r.Delete();
            if (own.Length > 0) Engine.Save(s);
        }

        public static void FreeAll(OrderStore s, string owner)
        {
            DataRow[] own = Table(s).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (string)r["GUID"] == owner).ToArray();
            foreach (DataRow r in own) r.Delete();
            if (own.Length > 0) Engine.Save(s);
        }

        /// <summary>"Computer, time" of the lock, or empty.</summary>
        public static string Info(OrderStore s, int typ, int rec)
        {
            DataRow r = Rows(s, typ, rec).FirstOrDefault();
            return r == null ? "" : r["Computer"] + ", " + ((DateTime)r["Erstellt"]).ToString("g");
        }
    }
}
