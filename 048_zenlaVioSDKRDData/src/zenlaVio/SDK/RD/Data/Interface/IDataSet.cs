/*
 * Declares the contracts through which the host and a resource pass data sets, tables, rows and
 * columns; the SDK types that derive from System.Data implement them. Table and row access goes
 * through the SDK interfaces, while columns, relations, constraints, keys and Select still expose
 * the plain System.Data types.
 */
using System.Collections;
using System.Data;

namespace zenlaVio.SDK.RD.Data.Interface
{
    /// <summary>
    /// A data set as the SDK hands it between the host and a resource: its tables are reached by
    /// name and give their rows as IDataRow.
    /// </summary>
    public interface IDataSet
    {
        IDataTableCollection Tables { get; }
        void AcceptChanges();
        void RejectChanges();
        bool HasChanges();
        /// <summary>
        /// As in System.Data, the result is null when nothing has changed, so a caller checks
        /// HasChanges or tests for null.
        /// </summary>
        IDataSet GetChanges();
        IDataSet GetChanges(DataRowState rowStates);
        IDataSet Copy();
    }

    public interface IDataTableCollection : IEnumerable
    {
        /// <summary>
        /// An unknown name gives null rather than throwing, and Contains tells the two cases apart.
        /// </summary>
        IDataTable this[string name] { get; }
        IDataTable this[int index] { get; }
        int Count { get; }
        bool Contains(string name);
    }

    public interface IDataTable
    {
        string TableName { get; }
        IDataRowCollection Rows { get; }
        DataColumnCollection Columns { get; }
        DataRelationCollection ChildRelations { get; }
        DataRelationCollection ParentRelations { get; }
        System.Data.DataColumn[] PrimaryKey { get; }
        ConstraintCollection Constraints { get; }
        /// <summary>
        /// Returns System.Data rows, not IDataRow, though rows made by an SDK table can still be
        /// cast to IDataRow.
        /// </summary>
        System.Data.DataRow[] Select(string filterExpression, string sort);
        /// <summary>
        /// Settable so that a loader can mark the table once its rows are read.
        /// </summary>
        bool TableIsLoaded { get; set; }
        IDataRow NewRow();
        string PluralName { get; }
        string Documentation { get; }
    }

    public interface IDataRowCollection : IEnumerable
    {
        int Count { get; }
        IDataRow this[int index] { get; }
        IDataRow Find(object[] keys);
        IDataRow Add(params object[] values);
        void Add(IDataRow row);
        void Clear();
    }

    public interface IDataRow
    {
        /// <summary>
        /// Null when the row's table is not an SDK table.
        /// </summary>
        IDataTable Table { get; }
        DataRowState RowState { get; }
        object this[string columnName] { get; set; }
        object[] ItemArray { get; set; }
        void Delete();
        void AcceptChanges();
    }

    public interface IDataColumn
    {
        string ColumnName { get; }
        string CaptionFR { get; set; }
        string CaptionEN { get; set; }
        string CaptionIT { get; set; }
        string CaptionDE { get; set; }
        string Documentation { get; set; }
    }
}
