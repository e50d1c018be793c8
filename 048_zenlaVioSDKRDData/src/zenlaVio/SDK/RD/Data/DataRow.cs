using System.Data;
using zenlaVio.SDK.RD.Data.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The SDK's row: a System.Data.DataRow that the SDK hands on as IDataRow.
    /// </summary>
    public class DataRow : System.Data.DataRow, IDataRow
    {
        protected internal DataRow(DataRowBuilder builder) : base(builder)
        {
        }

        IDataTable IDataRow.Table
        {
            get { return Table as IDataTable; }
        }
    }

    /// <summary>
    /// The SDK's relation between two SDK tables.
    /// </summary>
    public class DataRelation : System.Data.DataRelation
    {
        public DataRelation(string relationName, System.Data.DataColumn parentColumn, System.Data.DataColumn childColumn)
            : base(relationName, parentColumn, childColumn)
        {
        }

        public DataRelation(string relationName, System.Data.DataColumn[] parentColumns, System.Data.DataColumn[] childColumns, bool createConstraints)
            : base(relationName, parentColumns, childColumns, createConstraints)
        {
        }
    }
}
