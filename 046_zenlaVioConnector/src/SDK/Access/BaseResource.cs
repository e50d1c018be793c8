using System;
using System.Collections.Generic;
using System.Linq;
using zenlaVio.SDK.RD.Access.Interface;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.SDK.RD.Access
{
    /// <summary>
    /// A resource of a connector, named after its class. The host creates it by name, checks the
    /// login, takes its data set and runs an operation on it with Execute; the resource reads and
    /// writes the rows of its table (Name) in that data set and reports to the host's info list.
    /// </summary>
    public abstract class BaseResource : IDisposable
    {
        /// <summary>
        /// A filter that starts with this prefix is an XPath filter that the data source applies
        /// itself; any other filter is a DataTable.Select expression.
        /// </summary>
        public const string XPathFilter = "XPath:";

        internal IDataSet mData;
        internal IInfoList mInfoList;
        internal IConnection mConnection;
        internal Operation mOperation;
        internal string mFilter;
        internal string mSort;
        internal IPaging mPaging;
        internal List<string> mFillFields = new List<string>();

        /// <summary>
        /// The name of the resource and of its table.
        /// </summary>
        public string Name
        {
            get { return GetType().Name; }
        }

        public string ConnectionString
        {
            get { return mConnection != null ? mConnection.ConnectionString : null; }
        }

        /// <summary>
        /// The number of rows that the last Count operation gave.
        /// </summary>
        public long TotalRecords { get; private set; }

        /// <summary>
        /// Runs one operation of the host on pData: for Select the parent and child tables are read
        /// after the resource's own table; Count leaves the number in TotalRecords.
        /// </summary>
        public IDataSet Execute(Operation pOperation, IConnection pConnection, IDataSet pData, string pFilter, string pSort,
                                IPaging pPaging, string[] pFillFields, IInfoList pInfoList)
        {
            mOperation = pOperation;
            mConnection = pConnection;
            mData = pData;
            mFilter = pFilter;
            mSort = pSort;
            mPaging = pPaging;
            mFillFields = pFillFields != null ? pFillFields.ToList() : new List<string>();
            mInfoList = pInfoList;

            switch (pOperation)
            {
                case Operation.Select:
                    IDataSet result = Select(pInfoList);
                    if (result == null)
                        return null;
                    GetParentTables();
                    return GetChildTables();
                case Operation.Insert:
                    return Insert(pInfoList);
                case Operation.Update:
                    return Update(pInfoList);
                case Operation.Delete:
                    return Delete(pInfoList);
                case Operation.Count:
                    TotalRecords = GetTotalRecords();
                    return GetChildTables();
            }
            return mData;
        }

        /// <summary>
        /// The data set of this resource: the one the host handed in, or else an empty copy of the
        /// resource's schema (of either connector) once the resource has read it.
        /// </summary>
        public IDataSet GetDataSet()
        {
            if (mData == null)
            {
                IDataSet schema = GetPelbeNixSchema() ?? GetSage100Schema();
                if (schema != null)
                    mData = (IDataSet)((System.Data.DataSet)schema).Clone();
            }
            return mData;
        }

        internal void AcceptChanges()
        {
            if (mData != null)
                mData.AcceptChanges();
        }

        internal virtual IDataSet Select(IInfoList pInfoList)
        {
            return mData;
        }

        internal virtual IDataSet Insert(IInfoList pInfoList)
        {
            return mData;
        }

        internal virtual IDataSet Update(IInfoList pInfoList)
        {
            return mData;
        }

        internal virtual IDataSet Delete(IInfoList pInfoList)
        {
            return mData;
        }

        internal virtual long GetTotalRecords()
        {
            return 0;
        }

        internal virtual IDataSet GetParentTables()
        {
            return mData;
        }

        internal virtual IDataSet GetChildTables()
        {
            return mData;
        }

        internal virtual IDataSet GetPelbeNixSchema()
        {
            return null;
        }

        internal virtual IDataSet GetSage100Schema()
        {
            return null;
        }

        public virtual bool CheckLogin(IInfoList pInfoList, IConnection pConnection)
        {
            mInfoList = pInfoList;
            mConnection = pConnection;
            return true;
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// The key column names of the row's table, joined with commas.
        /// </summary>
        internal string GetPrimaryKeyColumnsAsString(IDataRow pDataRow)
        {
            if (pDataRow == null)
                return string.Empty;
            return string.Join(",", ((System.Data.DataRow)pDataRow).Table.PrimaryKey.Select(c => c.ColumnName).ToArray());
        }

        /// <summary>
        /// The key values of the row, joined with commas: the current values, or with
        /// pCurrent false the original ones (empty when the row has no such version).
        /// </summary>
        internal string GetPrimaryKeyValuesAsString(bool pCurrent, IDataRow pDataRow)
        {
            if (pDataRow == null)
                return string.Empty;
            System.Data.DataRow row = (System.Data.DataRow)pDataRow;
            System.Data.DataRowVersion version = pCurrent ? System.Data.DataRowVersion.Current : System.Data.DataRowVersion.Original;
            if (!row.HasVersion(version))
                return string.Empty;
            return string.Join(",", row.Table.PrimaryKey.Select(c => Convert.ToString(row[c, version])).ToArray());
        }
    }
}
