using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using zenlaVio.SDK.RD.Data.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The SDK's data set: a System.Data.DataSet that the SDK hands on as IDataSet, and that
    /// writes and reads its rows as plain XML with W3C date values (no time zone).
    /// </summary>
    [Serializable]
    public class DataSet : System.Data.DataSet, IDataSet
    {
        public const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        public DataSet()
        {
        }

        public DataSet(string dataSetName) : base(dataSetName)
        {
        }

        protected DataSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected DataSet(SerializationInfo info, StreamingContext context, bool constructSchema) : base(info, context, constructSchema)
        {
        }

        /// <summary>
        /// The tables by name or index, as SDK tables (base.Tables gives the System.Data ones).
        /// </summary>
        public new IDataTableCollection Tables
        {
            get { return new DataTableCollection(this); }
        }

        public new IDataSet Copy()
        {
            return (IDataSet)base.Copy();
        }

        public new IDataSet GetChanges()
        {
            return (IDataSet)base.GetChanges();
        }

        public new IDataSet GetChanges(DataRowState rowStates)
        {
            return (IDataSet)base.GetChanges(rowStates);
        }

        /// <summary>
        /// Writes every row that is not deleted (a deleted row with its original values) as an
        /// element named after its table, with one element per column. Dates are written in the
        /// W3C form without a time zone. A null value is left out, or, with pWriteNullValues,
        /// written as an empty element with xsi:nil, so that the reader clears that field.
        /// </summary>
        public void WriteXmlW3c(XmlWriter pWriter, bool pWriteNullValues)
        {
            pWriter.WriteStartDocument();
            pWriter.WriteStartElement(DataSetName, Namespace);
            if (pWriteNullValues)
                pWriter.WriteAttributeString("xmlns", "xsi", null, XsiNamespace);
            foreach (System.Data.DataTable table in base.Tables)
            {
                foreach (System.Data.DataRow row in table.Rows)
                {
                    DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                    pWriter.WriteStartElement(table.TableName, Namespace);
                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        object value = row[col, version];
                        if (value == null || value == DBNull.Value)
                        {
                            if (pWriteNullValues)
                            {
                                pWriter.WriteStartElement(col.ColumnName, Namespace);
                                pWriter.WriteAttributeString("nil", XsiNamespace, "true");
                                pWriter.WriteEndElement();
                            }
                            continue;
                        }
                        pWriter.WriteElementString(col.ColumnName, Namespace, ToW3cString(value));
                    }
                    pWriter.WriteEndElement();
                }
            }
            pWriter.WriteEndElement();
            pWriter.WriteEndDocument();
            pWriter.Flush();
        }

        public void WriteXmlW3c(TextWriter pWriter, bool pWriteNullValues)
        {
            XmlWriter writer = XmlWriter.Create(pWriter);
            WriteXmlW3c(writer, pWriteNullValues);
        }

        /// <summary>
        /// Reads a schema and builds its tables, columns, keys and relations as SDK types, so
        /// that clones, copies and their rows are SDK tables and rows too.
        /// </summary>
        public new void ReadXmlSchema(TextReader pReader)
        {
            System.Data.DataSet plain = new System.Data.DataSet();
            plain.ReadXmlSchema(pReader);
            DataSetName = plain.DataSetName;
            Namespace = plain.Namespace;
            Prefix = plain.Prefix;
            foreach (System.Data.DataTable plainTable in plain.Tables)
            {
                DataTable table = new DataTable(plainTable.TableName, plainTable.Namespace);
                foreach (System.Data.DataColumn plainCol in plainTable.Columns)
                {
                    DataColumn col = new DataColumn(plainCol.ColumnName, plainCol.DataType, plainCol.Expression, plainCol.ColumnMapping);
                    col.Namespace = plainCol.Namespace;
                    col.AllowDBNull = plainCol.AllowDBNull;
                    col.AutoIncrement = plainCol.AutoIncrement;
                    col.AutoIncrementSeed = plainCol.AutoIncrementSeed;
                    col.AutoIncrementStep = plainCol.AutoIncrementStep;
                    col.DefaultValue = plainCol.DefaultValue;
                    col.MaxLength = plainCol.MaxLength;
                    col.ReadOnly = plainCol.ReadOnly;
                    col.Caption = plainCol.Caption;
                    table.Columns.Add(col);
                }
                table.PrimaryKey = Array.ConvertAll(plainTable.PrimaryKey, c => table.Columns[c.ColumnName]);
                foreach (Constraint constraint in plainTable.Constraints)
                {
                    UniqueConstraint unique = constraint as UniqueConstraint;
                    if (unique != null && !unique.IsPrimaryKey)
                        table.Constraints.Add(unique.ConstraintName, Array.ConvertAll(unique.Columns, c => table.Columns[c.ColumnName]), false);
                }
                base.Tables.Add(table);
            }
            foreach (System.Data.DataRelation plainRel in plain.Relations)
            {
                DataRelation rel = new DataRelation(plainRel.RelationName,
                    Array.ConvertAll(plainRel.ParentColumns, c => base.Tables[c.Table.TableName].Columns[c.ColumnName]),
                    Array.ConvertAll(plainRel.ChildColumns, c => base.Tables[c.Table.TableName].Columns[c.ColumnName]),
                    plainRel.ChildKeyConstraint != null);
                rel.Nested = plainRel.Nested;
                Relations.Add(rel);
            }
        }

        /// <summary>
        /// Reads rows written by WriteXmlW3c (or by the engine in the same form) into the tables
        /// of this data set; elements the schema lacks are ignored.
        /// </summary>
        public void ReadXmlW3c(TextReader pReader)
        {
            ReadXml(pReader, XmlReadMode.IgnoreSchema);
        }

        public static string ToW3cString(object pValue)
        {
            if (pValue is DateTime)
                return ((DateTime)pValue).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (pValue is bool)
                return XmlConvert.ToString((bool)pValue);
            if (pValue is IFormattable)
                return ((IFormattable)pValue).ToString(null, CultureInfo.InvariantCulture);
            return pValue.ToString();
        }

        private class DataTableCollection : IDataTableCollection
        {
            private readonly System.Data.DataSet mDataSet;

            internal DataTableCollection(System.Data.DataSet pDataSet)
            {
                mDataSet = pDataSet;
            }

            public IDataTable this[string name]
            {
                get { return (IDataTable)mDataSet.Tables[name]; }
            }

            public IDataTable this[int index]
            {
                get { return (IDataTable)mDataSet.Tables[index]; }
            }

            public int Count
            {
                get { return mDataSet.Tables.Count; }
            }

            public bool Contains(string name)
            {
                return mDataSet.Tables.Contains(name);
            }

            public IEnumerator GetEnumerator()
            {
                return mDataSet.Tables.GetEnumerator();
            }
        }
    }
}
