// Stand-in for the XML data engine of the accounting engine (PriraFen.WwrEngXml). It answers the
// XML commands of a data connector on the company's resources: Select (with its fields, an
// XPath filter and paging), Insert, Update, Delete and Count. A row it refuses is reported in the
// Verif and left out; every other row is stored in the company file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace obsaNexEngine
{
    public partial class EngineXml : obsaNex.Engine, PriraFen.WwrEngXml
    {
        public const string CmdNamespace = "http://tempuri.org/Cmd.xsd";
        public const string ValueOutNamespace = "http://tempuri.org/XMLMultipleValueOut.xsd";
        private const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        // Verif codes (PriraFen.eCamErrCode).
        public const int ErrBadData = 19;
        public const int ErrIsEmpty = 20;
        public const int ErrNoVal = 26;

        private readonly EngineDocument mDocument;

        public EngineXml(EngineDocument pDocument)
        {
            mDocument = pDocument;
        }

        private DataSet Data
        {
            get { return mDocument.Company.Data; }
        }

        public string GetSchema()
        {
            return Data.GetXmlSchema();
        }

        public string GetSchemaPath()
        {
            return mDocument.Company.FilePath;
        }

        string obsaNex.IEngine.AP(string XmlCmd, string XmlIn, obsaNex.Verif Verif)
        {
            return AP(XmlCmd, XmlIn, Verif);
        }

        /// <summary>
        /// Runs one command; a fault of the engine reaches the caller as a COMException.
        /// </summary>
        public string AP(string XmlCmd, string XmlIn, obsaNex.Verif Verif)
        {
            try
            {
                return Run(XmlCmd, XmlIn, Verif);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new System.Runtime.InteropServices.COMException(ex.Message);
            }
        }

        private string Run(string XmlCmd, string XmlIn, obsaNex.Verif Verif)
        {
            EngineVerif verif = (EngineVerif)Verif;
            XmlDocument cmd = new XmlDocument();
            cmd.LoadXml(XmlCmd);
            XmlNamespaceManager ns = new XmlNamespaceManager(cmd.NameTable);
            ns.AddNamespace("c", CmdNamespace);
            string command = cmd.SelectSingleNode("/c:Params/c:Command", ns).InnerText;
            XmlNodeList resources = cmd.SelectNodes("/c:Params/c:Resources/c:Resource", ns);

            switch (command)
            {
                case "Select":
                    return Select(resources, ns);
                case "Count":
                    return Count((XmlElement)resources[0], ns);
                case "Insert":
                case "Update":
                case "Delete":
                    List<DataRow> done = Change(command, ReadRows(XmlIn), verif);
                    mDocument.Company.Save();
                    return WriteRows(done, null);
            }
            throw new System.Runtime.InteropServices.COMException("Unknown command " + command + ".");
        }

        public bool CreateCountry(string Code)
        {
            DataTable table = Data.Tables["Country"];
            if (table == null || !table.Columns.Contains("ISOCode"))
                return false;
            if (table.Select("ISOCode = '" + Code.Replace("'", "''") + "'").Length == 0)
            {
                DataRow row = table.NewRow();
                row["ISOCode"] = Code;
                table.Rows.Add(row);
                mDocument.Company.Save();
            }
            return true;
        }

        private string Select(XmlNodeList pResources, XmlNamespaceManager pNs)
        {
            List<DataRow> rows = new List<DataRow>();
            HashSet<string> fields = null;
            foreach (XmlElement resource in pResources)
            {
                List<DataRow> found = Find(resource, pNs);
                XmlElement paging = (XmlElement)resource.SelectSingleNode("c:Paging", pNs);
                if (paging != null)
                {
                    int from = int.Parse(paging.GetAttribute("From"), CultureInfo.InvariantCulture);
                    int count = int.Parse(paging.GetAttribute("Count"), CultureInfo.InvariantCulture);
                    found = found.Skip(from).Take(count > 0 ? count : int.MaxValue).ToList();
                }
                XmlNodeList fieldNodes = resource.SelectNodes("c:Fields/c:Field", pNs);
                if (fieldNodes.Count > 0 && fields == null)
                {
                    fields = new HashSet<string>(fieldNodes.Cast<XmlElement>().Select(f => f.GetAttribute("Name")));
                    foreach (DataColumn key in Data.Tables[resource.GetAttribute("Name")].PrimaryKey)
                        fields.Add(key.ColumnName);
                }
                rows.AddRange(found);
            }
            return WriteRows(rows, fields);
        }

        private string Count(XmlElement pResource, XmlNamespaceManager pNs)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("XMLMultipleValueOut", ValueOutNamespace);
                writer.WriteElementString("Value", ValueOutNamespace, Find(pResource, pNs).Count.ToString(CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        /// <summary>
        /// The rows of the resource's table that match its XPath filter (all rows without one).
        /// The filter is a predicate over the row's fields, such as (Code=3) or (Name='A').
        /// </summary>
        private List<DataRow> Find(XmlElement pResource, XmlNamespaceManager pNs)
        {
            DataTable table = Data.Tables[pResource.GetAttribute("Name")];
            if (table == null)
                throw new System.Runtime.InteropServices.COMException("Unknown resource " + pResource.GetAttribute("Name") + ".");
            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            XmlNode filter = pResource.SelectSingleNode("c:Filter", pNs);
            if (filter == null || filter.InnerText.Trim().Length == 0)
                return rows;

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Rows");
            doc.AppendChild(root);
            for (int i = 0; i < rows.Count; i++)
            {
                XmlElement element = doc.CreateElement("Row");
                element.SetAttribute("i", i.ToString(CultureInfo.InvariantCulture));
                foreach (DataColumn col in table.Columns)
                {
                    if (rows[i].IsNull(col))
                        continue;
                    XmlElement field = doc.CreateElement(col.ColumnName);
                    field.InnerText = ToXml(rows[i][col]);
                    element.AppendChild(field);
                }
                root.AppendChild(element);
            }
            return doc.SelectNodes("/Rows/Row[" + filter.InnerText + "]").Cast<XmlElement>()
                      .Select(e => rows[int.Parse(e.GetAttribute("i"), CultureInfo.InvariantCulture)]).ToList();
        }

        /// <summary>
        /// Stores the rows sent for one command, parent tables before their children. Each row is
        /// checked on its own: a row that is refused goes to the Verif with its reason, and the
        /// rows sent with it below it are left out too.
        /// </summary>
        private List<DataRow> Change(string pCommand, List<KeyValuePair<string, Dictionary<string, string>>> pRows, EngineVerif pVerif)
        {
            List<DataRow> done = new List<DataRow>();
            Dictionary<string, Dictionary<object, object>> newKeys = new Dictionary<string, Dictionary<object, object>>();
            HashSet<string> refused = new HashSet<string>();
            foreach (var sent in pRows.OrderBy(r => Depth(Data.Tables[r.Key])))
            {
                DataTable table = Data.Tables[sent.Key];
                if (table == null)
                {
                    pVerif.Add(EngineVerif.TypeError, ErrBadData, "Unknown resource " + sent.Key + ".");
                    continue;
                }
                Dictionary<string, object> values = Convert(table, sent.Value);

                // A row that belongs to a refused row, or to one that got a new key, follows it.
                bool parentRefused = false;
                foreach (DataRelation rel in table.ParentRelations)
                {
                    if (rel.ChildColumns.Length != 1 || !values.ContainsKey(rel.ChildColumns[0].ColumnName))
                        continue;
                    object parentKey = values[rel.ChildColumns[0].ColumnName];
                    if (refused.Contains(rel.ParentTable.TableName + ":" + parentKey))
                        parentRefused = true;
                    Dictionary<object, object> map;
                    if (newKeys.TryGetValue(rel.ParentTable.TableName, out map) && parentKey != null && map.ContainsKey(parentKey))
                        values[rel.ChildColumns[0].ColumnName] = map[parentKey];
                }
                object sentKey = KeyOf(table, values);
                if (parentRefused)
                {
                    refused.Add(table.TableName + ":" + sentKey);
                    continue;
                }

                string error = pCommand == "Insert" ? Insert(table, values, newKeys)
                             : pCommand == "Update" ? Update(table, values)
                             : Delete(table, values);
                if (error != null)
                {
                    pVerif.Add(EngineVerif.TypeError, error.StartsWith("#") ? ErrIsEmpty : error.StartsWith("!") ? ErrNoVal : ErrBadData,
                               table.TableName + " " + sentKey + ": " + error.TrimStart('#', '!'));
                    refused.Add(table.TableName + ":" + sentKey);
                    continue;
                }
                done.Add(pCommand == "Delete" ? DeletedCopy(table, values) : table.Rows.Find(KeyValues(table, values)));
            }
            return done;
        }

        private string Insert(DataTable pTable, Dictionary<string, object> pValues, Dictionary<string, Dictionary<object, object>> pNewKeys)
        {
            DataColumn[] key = pTable.PrimaryKey;
            if (key.Length == 1 && IsNumber(key[0].DataType))
            {
                object sent = pValues.ContainsKey(key[0].ColumnName) ? pValues[key[0].ColumnName] : null;
                if (sent == null || System.Convert.ToDecimal(sent) < 0)
                {
                    decimal next = pTable.Rows.Count == 0 ? 1 : pTable.Rows.Cast<DataRow>().Max(r => System.Convert.ToDecimal(r[key[0]])) + 1;
                    object assigned = System.Convert.ChangeType(next, key[0].DataType, CultureInfo.InvariantCulture);
                    if (sent != null)
                    {
                        if (!pNewKeys.ContainsKey(pTable.TableName))
                            pNewKeys[pTable.TableName] = new Dictionary<object, object>();
                        pNewKeys[pTable.TableName][sent] = assigned;
                    }
                    pValues[key[0].ColumnName] = assigned;
                }
            }
            if (key.Length > 0 && pTable.Rows.Find(KeyValues(pTable, pValues)) != null)
                return "the record already exists.";

            DataRow row = pTable.NewRow();
            Set(row, pValues);
            string empty = EmptyField(row);
            if (empty != null)
                return empty;
            pTable.Rows.Add(row);
            return null;
        }

        private string Update(DataTable pTable, Dictionary<string, object> pValues)
        {
            DataRow row = pTable.Rows.Find(KeyValues(pTable, pValues));
            if (row == null)
                return "!the record does not exist.";
            row.BeginEdit();
            Set(row, pValues);
            string empty = EmptyField(row);
            if (empty != null)
            {
                row.CancelEdit();
                return empty;
            }
            row.EndEdit();
            return null;
        }

        private string Delete(DataTable pTable, Dictionary<string, object> pValues)
        {
            DataRow row = pTable.Rows.Find(KeyValues(pTable, pValues));
            if (row == null)
                return "!the record does not exist.";
            row.Delete();
            return null;
        }

        /// <summary>
        /// Sets the fields sent; the engine's own read-only fields keep their values.
        /// </summary>
        private static void Set(DataRow pRow, Dictionary<string, object> pValues)
        {
            foreach (var value in pValues)
            {
                if (!pRow.Table.Columns[value.Key].ReadOnly)
                    pRow[value.Key] = value.Value ?? DBNull.Value;
            }
        }

        private static string EmptyField(DataRow pRow)
        {
            foreach (DataColumn col in pRow.Table.Columns)
            {
                if (!col.AllowDBNull && pRow.IsNull(col))
                    return "#the field " + col.ColumnName + " must not be empty.";
            }
            return null;
        }

        private static DataRow DeletedCopy(DataTable pTable, Dictionary<string, object> pValues)
        {
            DataRow row = pTable.Clone().NewRow();
            foreach (var value in pValues)
                row[value.Key] = value.Value ?? DBNull.Value;
            return row;
        }

        private static int Depth(DataTable pTable)
        {
            return pTable == null || pTable.ParentRelations.Count == 0 ? 0
                 : 1 + pTable.ParentRelations.Cast<DataRelation>().Max(r => r.ParentTable == pTable ? 0 : Depth(r.ParentTable));
        }

        private static object KeyOf(DataTable pTable, Dictionary<string, object> pValues)
        {
            return string.Join(",", pTable.PrimaryKey.Select(c => pValues.ContainsKey(c.ColumnName) ? System.Convert.ToString(pValues[c.ColumnName], CultureInfo.InvariantCulture) : string.Empty).ToArray());
        }

        private static object[] KeyValues(DataTable pTable, Dictionary<string, object> pValues)
        {
            return pTable.PrimaryKey.Select(c => pValues.ContainsKey(c.ColumnName) ? pValues[c.ColumnName] : null).ToArray();
        }

        private static bool IsNumber(Type pType)
        {
            return pType == typeof(int) || pType == typeof(long) || pType == typeof(short) || pType == typeof(decimal);
        }

        private static Dictionary<string, object> Convert(DataTable pTable, Dictionary<string, string> pText)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (var field in pText)
            {
                DataColumn col = pTable.Columns[field.Key];
                if (col == null)
                    continue;
                values[col.ColumnName] = field.Value == null ? null : FromXml(field.Value, col.DataType);
            }
            return values;
        }

        /// <summary>
        /// The rows of an XML in: each element below the root is a row named after its table, each
        /// element below it a field (a field with xsi:nil is empty). Namespaces are not looked at.
        /// </summary>
        private static List<KeyValuePair<string, Dictionary<string, string>>> ReadRows(string pXmlIn)
        {
            List<KeyValuePair<string, Dictionary<string, string>>> rows = new List<KeyValuePair<string, Dictionary<string, string>>>();
            if (string.IsNullOrEmpty(pXmlIn))
                return rows;
            XmlDocument doc = new XmlDocument();
            using (StringReader reader = new StringReader(pXmlIn))
            using (XmlReader xml = XmlReader.Create(reader))
                doc.Load(xml);
            foreach (XmlElement row in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (XmlElement field in row.ChildNodes.OfType<XmlElement>())
                    fields[field.LocalName] = field.GetAttribute("nil", XsiNamespace) == "true" ? null : field.InnerText;
                rows.Add(new KeyValuePair<string, Dictionary<string, string>>(row.LocalName, fields));
            }
            return rows;
        }

        /// <summary>
        /// Writes rows in the engine's data set element and namespace: one element per row named
        /// after its table, one element per field that has a value (only pFields when given).
        /// </summary>
        private string WriteRows(List<DataRow> pRows, HashSet<string> pFields)
        {
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement(Data.DataSetName, Data.Namespace);
                foreach (DataRow row in pRows)
                {
                    writer.WriteStartElement(row.Table.TableName, Data.Namespace);
                    foreach (DataColumn col in row.Table.Columns)
                    {
                        if (row.IsNull(col) || (pFields != null && !pFields.Contains(col.ColumnName)))
                            continue;
                        writer.WriteElementString(col.ColumnName, Data.Namespace, ToXml(row[col]));
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        private static string ToXml(object pValue)
        {
            if (pValue is DateTime)
                return ((DateTime)pValue).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (pValue is bool)
                return XmlConvert.ToString((bool)pValue);
            if (pValue is IFormattable)
                return ((IFormattable)pValue).ToString(null, CultureInfo.InvariantCulture);
            return pValue.ToString();
        }

        private static object FromXml(string pText, Type pType)
        {
            if (pType == typeof(string))
                return pText;
            if (pType == typeof(DateTime))
                return XmlConvert.ToDateTime(pText, XmlDateTimeSerializationMode.Unspecified);
            if (pType == typeof(bool))
                return XmlConvert.ToBoolean(pText);
            return System.Convert.ChangeType(pText, pType, CultureInfo.InvariantCulture);
        }
    }
}
