// Stand-in for the order program's OLE server (FaktNT COM): the data object DataObj (coclass
// 85B6A435-9F2E-4248-AF5C-DFA2E90B6B3F, also reached as DataObjClass) over the company's FaktNTStub.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using FaktNTStub;

namespace FaktNT
{
    [Guid("85B6A435-9F2E-4248-AF5C-DFA2E90B6B3F")]
    public class DataObj : IDataObj
    {
        string folder;
        SelectResult result;
        int pos = -1;
        bool autoPost = true;
        bool dirty;
        DataSet snapshot;
        readonly string owner = Guid.NewGuid().ToString();

        OrderStore Store { get { return Engine.Get(folder ?? Engine.CurrentFolder); } }

        /// <summary>Opens the company folder (empty: the server's current company); 0 when it exists.
        /// The prefix "BrowserInit" that browsers put before the company is dropped.</summary>
        public int Init(string mandant)
        {
            if (mandant != null && mandant.StartsWith("BrowserInit")) mandant = mandant.Substring("BrowserInit".Length);
            string f = string.IsNullOrEmpty(mandant) ? Engine.CurrentFolder : mandant;
            if (string.IsNullOrEmpty(f) || !Directory.Exists(f)) return -1;
            folder = Engine.CurrentFolder = f;
            return 0;
        }

        public string SQL { get; set; } = "";
        public bool SmartClose { get; set; }

        void Changed()
        {
            dirty = true;
            if (autoPost && snapshot == null) Post();
        }

        void Post()
        {
            if (!dirty) return;
            Engine.Save(Store);
            dirty = false;
        }

        /// <summary>Runs the SELECT in SQL and stands on its first row; 0 on success.</summary>
        public int Open()
        {
            try
            {
                result = Sql.Select(Store, SQL);
                pos = result.Rows.Rows.Count > 0 ? 0 : -1;
                return 0;
            }
            catch (Exception)
            {
                result = null;
                pos = -1;
                return -1;
            }
        }

        /// <summary>Runs SQL: a SELECT is opened, any other statement changes the data; 0 on success.</summary>
        public int Execute()
        {
            if (Sql.IsSelect(SQL)) return Open();
            try
            {
                Sql.Execute(Store, SQL);
                Changed();
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int Close()
        {
            result = null;
            pos = -1;
            return 0;
        }

        public int RecordCount { get { return result == null ? 0 : result.Rows.Rows.Count; } }
        public int FieldCount { get { return result == null ? 0 : result.Rows.Columns.Count; } }
        public string FieldName(int index) { return result == null || index < 0 || index >= FieldCount ? "" : result.Rows.Columns[index].ColumnName; }

        int Go(int to)
        {
            if (result == null || to < 0 || to >= RecordCount) return 1;
            pos = to;
            return 0;
        }

        public int GoFirst() { return Go(0); }
        public int GoLast() { return Go(RecordCount - 1); }
        public int GoNext() { return Go(pos + 1); }
        public int GoPrev() { return Go(pos - 1); }

        /// <summary>Value of a field of the current row (null for an empty field); feldtyp gets the value's TypeCode.</summary>
        public int GetField(string name, ref object wert, ref int feldtyp)
        {
            if (result == null || pos < 0 || !result.Rows.Columns.Contains(name)) return -1;
            object v = result.Rows.Rows[pos][name];
            wert = v is DBNull ? null : v;
            feldtyp = (int)Type.GetTypeCode(result.Rows.Columns[name].DataType);
            return 0;
        }

        /// <summary>Sets a field of the current row, in the result and in its table.</summary>
        public int PutField(string name, object wert)
        {
            if (result == null || pos < 0 || !result.Rows.Columns.Contains(name)) return -1;
            DataColumn src = result.Source.Columns[name];
            try
            {
                result.Rows.Rows[pos][name] = Sql.ToColumn(result.Rows.Columns[name], wert);
                if (src != null) result.SourceRows[pos][src] = Sql.ToColumn(src, wert);
            }
            catch (Exception)
            {
                return -1;
            }
            Changed();
            return 0;
        }

        /// <summary>Adds an empty row to the table of the open SELECT and stands on it.</summary>
        public int Insert()
        {
            if (result == null) return -1;
            DataRow r = Sql.NewRow(result.Source);
            result.Source.Rows.Add(r);
            DataRow shown = result.Rows.NewRow();
            foreach (DataColumn c in result.Rows.Columns)
                if (result.Source.Columns.Contains(c.ColumnName)) shown[c] = r[c.ColumnName];
            result.Rows.Rows.Add(shown);
            result.SourceRows.Add(r);
            pos = RecordCount - 1;
            Changed();
            return 0;
        }

        /// <summary>Deletes the current row from its table.</summary>
        public int Delete()
        {
            if (result == null || pos < 0) return -1;
            result.SourceRows[pos].Delete();
            result.SourceRows.RemoveAt(pos);
            result.Rows.Rows.RemoveAt(pos);
            if (pos >= RecordCount) pos = RecordCount - 1;
            Changed();
            return 0;
        }

        /// <summary>With auto-post off, changes stay in memory until it is switched on again.</summary>
        public void SwitchAutoPostOff() { autoPost = false; }

        public void SwitchAutoPostOn()
        {
            autoPost = true;
            if (snapshot == null) Post();
        }

        public void BeginTrans() { snapshot = Store.Data.Copy(); }

        public void CommitTrans()
        {
            snapshot = null;
            if (autoPost) Post();
        }

        public void RollbackTrans(bool force)
        {
            if (snapshot == null) return;
            Store.Data.Clear();
            Store.Data.Merge(snapshot);
            snapshot = null;
            result = null;
            pos = -1;
            dirty = false;
        }

        public bool IsLocked(int locking_table, int rec_id) { return Locks.LockedByOther(Store, owner, locking_table, rec_id); }
        public bool SetLock(int locking_table, int rec_id) { return Locks.Set(Store, owner, locking_table, rec_id); }
        public void FreeLock(int locking_table, int rec_id) { Locks.Free(Store, owner, locking_table, rec_id); }
        public string GetLockInfo(int locking_table, int rec_id) { return Locks.Info(Store, locking_table, rec_id); }

        public void Free()
        {
            Close();
            folder = null;
        }
    }

    /// <summary>The coclass under its type-library class name.</summary>
    public class DataObjClass : DataObj
    {
    }
}
