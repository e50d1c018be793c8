using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace ElnoLix.WaWiDataAccess
{
    /// <summary>
    /// ADO.NET access to the order program's database, the ".NET" data provider of Startup.ini.
    /// Init reads the mandant's Mandant.ini: [Active DB] Name selects SQL Server (m_DbType 0, a
    /// name with "SQLEXPRESS") or Pervasive over ODBC (m_DbType 1), ConnectionString gives the
    /// connection (for Pervasive, DSN=Name when it is empty). Open fills m_DataTable with the rows
    /// of SQL and stands on the first; this[...] reads and writes fields of the current row, and
    /// SaveRecord writes a changed row back to the table named in SQL's FROM.
    /// </summary>
    [ComVisible(false)]
    public class AccessBase
    {
        protected string m_ConnString = "";
        protected int m_DbType;
        protected int m_FieldCount;
        protected DataTable m_DataTable = new DataTable();
        private DbConnection m_Connection;
        private int m_Cursor = -1;
        private bool m_Dirty;

        public string SQL { get; set; } = "";

        public virtual int Init(string mandant)
        {
            string name = Common.MandantIniEntry(mandant, "Active DB", "Name", "Pervasive ODBC");
            m_DbType = name.Contains("SQLEXPRESS") ? 0 : 1;
            m_ConnString = Common.MandantIniEntry(mandant, "Active DB", "ConnectionString", m_DbType == 1 ? "DSN=" + name : "");
            return string.IsNullOrEmpty(m_ConnString) ? -1 : 0;
        }

        public virtual int Close()
        {
            if (m_Connection != null)
            {
                m_Connection.Dispose();
                m_Connection = null;
            }
            m_DataTable = new DataTable();
            m_FieldCount = 0;
            m_Cursor = -1;
            return 0;
        }

        private DbCommand Command(string sql)
        {
            if (m_Connection == null)
            {
                m_Connection = m_DbType == 0 ? (DbConnection)new SqlConnection(m_ConnString) : new OdbcConnection(m_ConnString);
                m_Connection.Open();
            }
            DbCommand cmd = m_Connection.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        /// <summary>Reads the rows of SQL; 0 when at least one row was found, 1 when none, -1 on error.</summary>
        public int Open()
        {
            try
            {
                var table = new DataTable();
                using (DbCommand cmd = Command(SQL))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                m_DataTable = table;
                m_FieldCount = table.Columns.Count;
                m_Cursor = table.Rows.Count > 0 ? 0 : -1;
                m_Dirty = false;
                return table.Rows.Count > 0 ? 0 : 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Runs SQL as a statement; the number of rows it changed, -1 on error.</summary>
        public int Execute()
        {
            try
            {
                using (DbCommand cmd = Command(SQL))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public DataTable GetDataTable()
        {
            return m_DataTable;
        }

        public int RecordCount
        {
            get { return m_DataTable.Rows.Count; }
        }

        private int MoveTo(int row)
        {
            if (row < 0 || row >= m_DataTable.Rows.Count)
            {
                return 1;
            }
            m_Cursor = row;
            return 0;
        }

        public int First() { return MoveTo(0); }
        public int Last() { return MoveTo(m_DataTable.Rows.Count - 1); }
        public int Next() { return MoveTo(m_Cursor + 1); }
        public int Prev() { return MoveTo(m_Cursor - 1); }

        public object this[string name]
        {
            get { return m_DataTable.Rows[m_Cursor][name]; }
            set
            {
                m_DataTable.Rows[m_Cursor][name] = value ?? DBNull.Value;
                m_Dirty = true;
            }
        }

        public object this[int index]
        {
            get { return m_DataTable.Rows[m_Cursor][index]; }
        }

        /// <summary>Adds an empty row and stands on it; it is inserted into the table by SaveRecord.</summary>
        public int Insert()
        {
            m_DataTable.Rows.Add(m_DataTable.NewRow());
            m_Cursor = m_DataTable.Rows.Count - 1;
            m_Dirty = true;
            return 0;
        }

        /// <summary>Deletes the current row (by its ID) from the table named in SQL.</summary>
        public int Delete()
        {
            if (m_Cursor < 0)
            {
                return -1;
            }
            DataRow row = m_DataTable.Rows[m_Cursor];
            int ret = 0;
            if (row.RowState != DataRowState.Added)
            {
                using (DbCommand cmd = Command("DELETE FROM " + TableName() + " WHERE ID = " + Placeholder("@ID")))
                {
                    AddParameter(cmd, "@ID", row["ID"]);
                    ret = cmd.ExecuteNonQuery() == 1 ? 0 : -1;
                }
            }
            m_DataTable.Rows.RemoveAt(m_Cursor);
            if (m_Cursor >= m_DataTable.Rows.Count)
            {
                m_Cursor = m_DataTable.Rows.Count - 1;
            }
            return ret;
        }

        /// <summary>Writes the current row back when a field was changed: INSERT for a new row, else UPDATE by ID.</summary>
        public int SaveRecord()
        {
            if (!m_Dirty || m_Cursor < 0)
            {
                return 0;
            }
            DataRow row = m_DataTable.Rows[m_Cursor];
            using (DbCommand cmd = Command(""))
            {
                string cols = "", vals = "", sets = "";
                foreach (DataColumn col in m_DataTable.Columns)
                {
                    if (col.ColumnName == "ID")
                    {
                        continue;
                    }
                    string p = Placeholder("@p" + col.Ordinal);
                    cols += (cols.Length > 0 ? "," : "") + col.ColumnName;
                    vals += (vals.Length > 0 ? "," : "") + p;
                    sets += (sets.Length > 0 ? "," : "") + col.ColumnName + " = " + p;
                    AddParameter(cmd, p, row[col]);
                }
                if (row.RowState == DataRowState.Added)
                {
                    cmd.CommandText = "INSERT INTO " + TableName() + " (" + cols + ") VALUES (" + vals + ")";
                }
                else
                {
                    cmd.CommandText = "UPDATE " + TableName() + " SET " + sets + " WHERE ID = " + Placeholder("@ID");
                    AddParameter(cmd, "@ID", row["ID"]);
                }
                cmd.ExecuteNonQuery();
            }
            row.AcceptChanges();
            m_Dirty = false;
            return 0;
        }

        /// <summary>SQL Server names its parameters; ODBC takes them by position (?).</summary>
        private string Placeholder(string name)
        {
            return m_DbType == 0 ? name : "?";
        }

        private static void AddParameter(DbCommand cmd, string name, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        /// <summary>The table after FROM in SQL.</summary>
        private string TableName()
        {
            string[] words = SQL.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int i = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            return i >= 0 && i + 1 < words.Length ? words[i + 1] : "";
        }

        /// <summary>A text literal for SQL: in single quotes, quotes inside doubled.</summary>
        protected string SetTextDelimiter(string text)
        {
            return "'" + (text ?? "").Replace("'", "''") + "'";
        }

        /// <summary>A date and time literal for SQL.</summary>
        protected string GetDatumString(DateTime datum)
        {
            return "'" + datum.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }
}
