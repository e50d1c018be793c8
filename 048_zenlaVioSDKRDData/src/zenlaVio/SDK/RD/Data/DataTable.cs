/*
 * Extends System.Data.DataTable so the host can reach it through IDataTable. Row creation is
 * overridden so every row the table makes is an SDK DataRow, and clones keep the runtime type. The
 * nested row collection and the column extension only cast between the SDK interfaces and the
 * System.Data types underneath.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using zenlaVio.SDK.RD.Data.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The SDK's table: a System.Data.DataTable with captions in four languages, a help text and
    /// a plural name for the host, whose rows are SDK rows.
    /// </summary>
    [Serializable]
    public class DataTable : System.Data.DataTable, IDataTable
    {
        public DataTable()
        {
        }

        public DataTable(string tableName) : base(tableName)
        {
        }

        public DataTable(string tableName, string tableNamespace) : base(tableName, tableNamespace)
        {
        }

        /// <summary>
        /// Needed so that a serialized table can be rebuilt through the base serialization path.
        /// </summary>
        protected DataTable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public string CaptionFR { get; set; }
        public string CaptionEN { get; set; }
        public string CaptionIT { get; set; }
        public string CaptionDE { get; set; }
        public string Documentation { get; set; }
        public string PluralName { get; set; }

        /// <summary>
        /// Set once the rows of this table have been read for the rows of its parent table.
        /// </summary>
        public bool TableIsLoaded { get; set; }

        /// <summary>
        /// A fresh wrapper is made on each access. It keeps only the table, so it always shows the
        /// current rows.
        /// </summary>
        IDataRowCollection IDataTable.Rows
        {
            get { return new DataRowCollection(this); }
        }

        IDataRow IDataTable.NewRow()
        {
            return (IDataRow)NewRow();
        }

        /// <summary>
        /// Clone and Copy call this. Creating GetType() with nonPublic set to true runs the
        /// parameterless constructor of the actual subclass, so a derived table clones to its own
        /// type rather than to a plain DataTable.
        /// </summary>
        protected override System.Data.DataTable CreateInstance()
        {
            return (System.Data.DataTable)Activator.CreateInstance(GetType(), true);
        }

        protected override Type GetRowType()
        {
            return typeof(DataRow);
        }

        /// <summary>
        /// Together with GetRowType, this makes NewRow and Rows.Add produce SDK rows, which is what
        /// lets the IDataRow casts in the row collection succeed.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new DataRow(builder);
        }

        private class DataRowCollection : IDataRowCollection
        {
            private readonly System.Data.DataTable mTable;

            internal DataRowCollection(System.Data.DataTable pTable)
            {
                mTable = pTable;
            }

            public int Count
            {
                get { return mTable.Rows.Count; }
            }

            public IDataRow this[int index]
            {
                get { return (IDataRow)mTable.Rows[index]; }
            }

            /// <summary>
            /// Looks the row up by primary key values, given in key column order. A key with no
            /// matching row gives null.
            /// </summary>
            public IDataRow Find(object[] keys)
            {
                return (IDataRow)mTable.Rows.Find(keys);
            }

            public IDataRow Add(params object[] values)
            {
                return (IDataRow)mTable.Rows.Add(values);
            }

            /// <summary>
            /// The cast takes only rows that derive from System.Data.DataRow, so any other IDataRow
            /// implementation fails here.
            /// </summary>
            public void Add(IDataRow row)
            {
                mTable.Rows.Add((System.Data.DataRow)row);
            }

            public void Clear()
            {
                mTable.Rows.Clear();
            }

            /// <summary>
            /// Yields the System.Data rows, which are SDK rows when this table made them.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return mTable.Rows.GetEnumerator();
            }
        }
    }

    /// <summary>
    /// Lets a table add an SDK column that it holds as IDataColumn.
    /// </summary>
    public static class DataColumnCollectionExtensions
    {
        /// <summary>
        /// Chosen only when the argument's static type is IDataColumn, because a
        /// System.Data.DataColumn argument binds to the instance Add instead. The object must
        /// really derive from System.Data.DataColumn, as the SDK DataColumn does.
        /// </summary>
        public static void Add(this DataColumnCollection pColumns, IDataColumn pColumn)
        {
            pColumns.Add((System.Data.DataColumn)pColumn);
        }
    }
}
