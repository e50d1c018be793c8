/*
 * Runs insert, select, update, delete and count operations for one resource against a Sage100
 * document over COM, passing XML in and out of an XML engine. PerformAccess must succeed first: it
 * creates or reuses the COM application, opens or takes a cached document, creates the engine and
 * builds a schema-only template data set from the engine's schema. Each write copies the caller's
 * data into that template and turns each row into an input XML with GenXmlFromRows. It sends that
 * XML with a generated parameter XML through DoCommand and feeds the reply into
 * LoadReturnDataInResultDataSet. That method merges returned rows into the shared mData and sets
 * row states so that only confirmed changes are accepted; selects are filtered and paged locally
 * when a filter or sort is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraFen;
using obsaNex;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Access.Interface;
using System.Data;
using System.IO;
using System.Xml;
using zenlaVio.Connector.Sage100.RD.Sage100.Params;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating.Interface;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Helper.Connection;
using zenlaVio.SDK.RD.Caching.Connection;
using zenlaVio.SDK.RD.Validating;
using System.Runtime.InteropServices;
using System.Threading;
using System.Linq;
using zenlaVio.Connector.Sage100.RD.Sage100.Helper;
using DataSet = zenlaVio.SDK.RD.Data.DataSet;
using DataRow = System.Data.DataRow;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using DataRelation = System.Data.DataRelation;

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// Works on the resource table called Name inside mData. LoadReturnDataInResultDataSet also
    /// looks up a table named like the runtime class, so that name must exist in mData as well.
    /// </summary>
    public class XMLAccess : BaseResource
    {
        #region enums

        /// <summary>
        /// The member name is sent as the Command text of the parameter XML, so renaming a member
        /// changes what the engine receives.
        /// </summary>
        internal enum CommandType
        {
            Insert,
            Select,
            Update,
            Delete,
            Count
        }

        /// <summary>
        /// Sets how much related data GenXmlFromRows adds to a row: Single adds none, Parent adds
        /// parent rows, Child adds child rows, and Booth goes through both branches.
        /// </summary>
        internal enum XmlGenDepth
        {
            Single,
            Parent,
            Child,
            Booth
        }

        internal enum XmlValidationType
        {
            XmlOut,
            XmlIn,
            XmlParam
        }

        enum KeyType
        {
            Standard,
            Text,
            Date,
            Boolean
        }

        #endregion

        #region member

        /// <summary>
        /// COM application handle; InitAccess creates it or checks that it still responds, and
        /// ConnectDB opens documents through it.
        /// </summary>
        internal Application mApp = null;
        /// <summary>
        /// Open document; ConnectDB replaces it when it no longer answers, taking one from
        /// ConnectionCacheSage100 or opening it again.
        /// </summary>
        internal Document mSoc = null;
        /// <summary>
        /// XML engine created from mSoc in PerformAccess; every command goes through its AP call in
        /// DoCommand.
        /// </summary>
        internal WwrEngXml mXmlEngine;
        /// <summary>
        /// Schema-only data set read from the engine's schema; clones of it hold input XML rows,
        /// replies and filtered or paged results.
        /// </summary>
        internal DataSet mConnectorDataSetTemplate;
        /// <summary>
        /// Row counter reported after each written row; insert, update and delete raise it and
        /// nothing here resets it.
        /// </summary>
        internal ProgressState mProgressState = new ProgressState();
        /// <summary>
        /// Maps a length-prefixed connection key to the outcome of the first login check made with
        /// it.
        /// </summary>
        internal Dictionary<string, bool> mLoginCache = new Dictionary<string, bool>();
        #endregion

        #region internal methods

        /// <summary>
        /// Order matters: ConnectDB needs mApp from InitAccess, and the engine needs the document
        /// from ConnectDB. Returns false when the connection fails or the template can't be built;
        /// COM and other exceptions are logged as critical info and also give false.
        /// </summary>
        internal bool PerformAccess()
        {
            bool success = true;
            try
            {
                InitAccess();

                if (!ConnectDB())
                {
                    return false;
                }

                // The engine must exist before the template is built, because the template's
                // schema is read from it.
                mXmlEngine = (WwrEngXml)mSoc.CreateEngine(112016);
                success = InitConnectorDataSetTemplate();     
            }
            catch (COMException e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "COMExcpetion: " + e.Message, "XMLAccess", "PerformAccess(...)"));
                success = false;
            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.StackTrace, "XMLAccess", "PerformAccess(...)"));
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reuses mApp when setting UIEnabled on it still works; a COMException there means the COM
        /// object no longer answers, so the reference is dropped and a new application is created.
        /// </summary>
        internal void InitAccess()
        {
            try
            {
                if (mApp != null)
                {
                    mApp.UIEnabled = false;
                }
            }
            catch (COMException)
            {
                mApp = null;
            }

            if (mApp == null)
            {
                int cnt = 0;
                bool success = false;
                while (cnt < 3 && !success)
                {
                    mApp = (Application)new COMHelperClass();
                    mApp.UIEnabled = false;
                    success = true;
                    cnt++;
                    Thread.Sleep(20);
                }
            }
        }

        /// <summary>
        /// Returns true when mSoc is usable. A live mSoc is kept, and a dead one is removed from
        /// the cache. Otherwise a cached document for the same connection is used if it answers,
        /// and only then is the database opened, with Path taking precedence over Folder and
        /// Dossier. Only COMExceptions are caught here and logged as warnings; other exceptions
        /// reach the caller.
        /// </summary>
        internal bool ConnectDB()
        {
            try
            {
                ConnectionSage100 con = new ConnectionSage100();
                con = (ConnectionSage100)con.GetConnectionObject(ConnectionString);

                try
                {
                    //check if mSoc is still alive... otherwise get one from the cache or open the file again
                    if (mSoc != null)
                    {
                        // Reading Application only probes whether the document is alive; the value
                        // is unused, and a document that no longer answers throws COMException
                        // here.
                        object application = mSoc.Application;
                    }
                }
                catch (COMException)
                {
                    ConnectionCacheSage100.Cache.RemoveFromList(con);
                    mSoc = null;
                }

                if (mSoc == null)
                {
                    //check if this connection is in the cache
                    object objCachedDoc = ConnectionCacheSage100.Cache.GetConnection(con);

                    try
                    {
                        if (objCachedDoc != null)
                        {
                            // Same probe on the cached document; a released wrapper can also throw
                            // InvalidComObjectException, which is handled like a COM failure.
                            object application = ((Document)objCachedDoc).Application;
                        }
                    }
                    catch (COMException)
                    {
                        ConnectionCacheSage100.Cache.RemoveFromList(con);
                        objCachedDoc = null;
                    }
                    catch (InvalidComObjectException)
                    {
                        ConnectionCacheSage100.Cache.RemoveFromList(con);
                        objCachedDoc = null;
                    }


                    if (objCachedDoc == null)
                    {
                        // mApp must already be set by InitAccess, as it is the object that opens
                        // the database.
                        mApp.UIEnabled = false;

                        if (!String.IsNullOrEmpty(con.Path))
                        {
                            mSoc = mApp.OpenFile(con.Path, con.User, con.Password, 0);
                        }
                        else
                        {
                            mSoc = mApp.OpenSoc(con.Folder, con.Dossier, con.User, con.Password, 0);
                        }

                        mSoc.Application.UIEnabled = false;

                        // Registers the new document so a later ConnectDB for the same connection
                        // can take it from the cache.
                        ConnectionCacheSage100.Cache.AddConnection(mSoc, con);
                    }
                    else
                    {
                        mSoc = (Document)objCachedDoc;
                    }
                }

                return true;
            }
            catch (COMException e)
            {
                // Known error codes get a readable message; handled keeps the raw COM message out
                // when one of them matched, so each failure adds exactly one warning.
                bool handled = false;
                if (e.ErrorCode == -2147482648 ||
                    e.ErrorCode == -2147483107)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "Login incorrect!", "zenlaVio.SDK.RD.Access.Connection", "DoValidate(Validating.Interface.IInfoList pErrList)"));
                    handled = true;
                }
                if (e.ErrorCode == -2147483095)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "DB not found!", "zenlaVio.SDK.RD.Access.Connection", "DoValidate(Validating.Interface.IInfoList pErrList)"));
                    handled = true;
                }
                if (!handled)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, e.Message, "zenlaVio.SDK.RD.Access.Connection", "DoValidate(Validating.Interface.IInfoList pErrList)"));
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the template only once per instance. Only the resource table Name is adjusted:
        /// its foreign key constraints are dropped so rows can be added without their parents, and
        /// read-only columns are made writable so merges and row adds can set every value.
        /// Failures, including a missing table Name, are logged and return false.
        /// </summary>
        internal bool InitConnectorDataSetTemplate()
        {
            bool success = true;
            try
            {
                if (mConnectorDataSetTemplate == null)
                {
                    // The schema is renamed from PelbeNix to Sage100 so its table and namespace
                    // names match the data set used by the rest of the connector; replies get the
                    // same rename before they are read.
                    StringReader mySR = new StringReader(mXmlEngine.GetSchema().Replace("PelbeNix", "Sage100"));
                    mConnectorDataSetTemplate = new DataSet();
                    mConnectorDataSetTemplate.ReadXmlSchema(mySR);
                    //entfernen der FKConsraints
                    List<Constraint> kons = new List<Constraint>();
                    foreach (Constraint con in mConnectorDataSetTemplate.Tables[Name].Constraints)
                    {
                        if (con is ForeignKeyConstraint)
                        {
                            kons.Add(con);
                        }
                    }
                    foreach (Constraint con in kons)
                    {
                        mConnectorDataSetTemplate.Tables[Name].Constraints.Remove(con);
                    }
                    //entferenen des ReadOnly Flag
                    foreach (DataColumn col in mConnectorDataSetTemplate.Tables[Name].Columns)
                    {
                        if (col.ReadOnly) col.ReadOnly = false;
                    }
                }

            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.StackTrace, "XMLAccess", "InitConnectorDataSetTemplate()"));
                success = false;
            }


            return success;
        }

        /// <summary>
        /// Releases the engine and application COM objects and clears the references. mSoc is not
        /// released here; ConnectDB registered it in the connection cache.
        /// </summary>
        public override void Dispose()
        {
            try
            {
                if (mXmlEngine != null)
                {
                    Marshal.ReleaseComObject(mXmlEngine);
                    mXmlEngine = null;
                }
                if (mApp != null)
                {
                    Marshal.ReleaseComObject(mApp);
                    mApp = null;
                }
            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.StackTrace, "XMLAccess", "Dispose(...)"));
            }
        }

        /// <summary>
        /// Sends every row of the resource table, whatever its state, one at a time, and merges
        /// each reply into mData. Rows whose XML could not be built are skipped and not counted in
        /// the progress. Returns mData itself; failures show up in the info list, not in the
        /// result.
        /// </summary>
        internal IDataSet InsertData(IDataSet pDataIn)
        {
            //GenParamXML
            string paramXML = GenParamXMLString(CommandType.Insert, null);

            //erstellen einer volldneuen Datenstruktur für den SDK-Aufruf
            IDataSet newData = mConnectorDataSetTemplate.Copy();
            ((System.Data.DataSet)newData).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            //übergabe ein Zeile nach der anderen (als DataSet) 
            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Insert);
            foreach (IDataRow row in newData.Tables[Name].Rows)
            {
                string xmlIn = GenXmlFromRows(new DataRow[] { (DataRow)row }, CommandType.Insert, depth);
                if (!String.IsNullOrEmpty(xmlIn))
                {
                    string xmlOut = String.Empty;
                    bool success = DoCommand(CommandType.Insert, paramXML, xmlIn, ref xmlOut);
                    LoadReturnDataInResultDataSet(CommandType.Insert, xmlOut, xmlIn, success);
                    // Progress is reported before the counter is raised, so each report shows the
                    // count before the current row.
                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow++;
                }
            }
            return mData;
        }

        /// <summary>
        /// Runs one select with the given field list and input XML. On success the reply replaces
        /// the resource table in mData after local filtering and paging; on failure mData is
        /// returned unchanged.
        /// </summary>
        internal IDataSet ReadData(List<string> pFillFields, string pXmlIn)
        {
            string paramXML = GenParamXMLString(CommandType.Select, pFillFields);
            string xmlOut = String.Empty;
            bool success = DoCommand(CommandType.Select, paramXML, pXmlIn, ref xmlOut);
            if (success)
            {
                try
                {
                    LoadReturnDataInResultDataSet(CommandType.Select, xmlOut, pXmlIn, success);
                }
                catch (Exception e)
                {
                    mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "ReadData(...)"));
                }
            }
            return mData;
        }

        /// <summary>
        /// Same flow as InsertData with the update command: every row of the table is sent, not
        /// only changed ones, and each reply's rows are accepted in mData by primary key.
        /// </summary>
        internal IDataSet UpdateData(IDataSet pDataIn)
        {
            //GenParamXML
            string paramXML = GenParamXMLString(CommandType.Update, null);

            //erstellen einer volldneuen Datenstruktur für den SDK-Aufruf
            IDataSet newData = mConnectorDataSetTemplate.Copy();
            ((System.Data.DataSet)newData).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            //übergabe ein Zeile nach der anderen (als DataSet) 
            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Update);
            foreach (IDataRow row in newData.Tables[Name].Rows)
            {
                string xmlIn = GenXmlFromRows(new DataRow[] { (DataRow)row }, CommandType.Update, depth);
                if (!String.IsNullOrEmpty(xmlIn))
                {
                    string xmlOut = String.Empty;
                    bool success = DoCommand(CommandType.Update, paramXML, xmlIn, ref xmlOut);
                    LoadReturnDataInResultDataSet(CommandType.Update, xmlOut, xmlIn, success);
                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow++;
                }
            }
            return mData;
        }

        /// <summary>
        /// Only rows in Deleted state are sent. Merging with preserveChanges true carries the
        /// input's deletions into the copy, the Deleted view selects them, and GenXmlFromRows reads
        /// their original values.
        /// </summary>
        internal IDataSet DeleteData(IDataSet pDataIn)
        {
            //GenParamXML
            string paramXML = GenParamXMLString(CommandType.Delete, null);

            //erstellen einer volldneuen Datenstruktur für den SDK-Aufruf
            IDataSet newData = mConnectorDataSetTemplate.Copy();
            ((System.Data.DataSet)newData).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            //übergabe ein Zeile nach der anderen (als DataSet) 
            DataRow[] rows = ((System.Data.DataSet)newData).Tables[Name].Select(String.Empty,String.Empty, DataViewRowState.Deleted);
            // For a table with any parent relation, the parent row is added to each delete XML.
            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Delete);
            foreach (IDataRow row in rows)
            {
                string xmlIn = GenXmlFromRows(new DataRow[] { (DataRow)row }, CommandType.Delete, depth);
                if (!String.IsNullOrEmpty(xmlIn))
                {
                    string xmlOut = String.Empty;
                    bool success = DoCommand(CommandType.Delete, paramXML, xmlIn, ref xmlOut);
                    LoadReturnDataInResultDataSet(CommandType.Delete, xmlOut, xmlIn, success);
                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow++;
                }
            }
            return mData;
        }

        /// <summary>
        /// Connects, sends a count command without input XML and reads the first Value element of
        /// the reply as the count. Any failure, from connecting to parsing, leaves the result at 0,
        /// with the reason in the info list.
        /// </summary>
        internal override long GetTotalRecords()
        {
            long result = 0;
            
            if (PerformAccess())
            {
                string paramXML = GenParamXMLString(CommandType.Count, null);
                string xmlOut = String.Empty;
                bool success = DoCommand(CommandType.Count, paramXML, null, ref xmlOut);

                if (success && !String.IsNullOrEmpty(xmlOut))
                {
                    try
                    {
                        XmlDocument xDocOut = new XmlDocument();
                        XmlNamespaceManager mgr = new XmlNamespaceManager(xDocOut.NameTable);
                        mgr.AddNamespace("sage", "http://tempuri.org/XMLMultipleValueOut.xsd");
                        xDocOut.LoadXml(xmlOut);
                        // The sage prefix is bound to the reply's namespace; without the manager
                        // the XPath would not match namespaced elements.
                        XmlNode node = xDocOut.SelectSingleNode("//sage:Value", mgr);
                        if (node != null)
                        {
                            result = Convert.ToInt64(node.InnerText);
                        }
                        else 
                        {
                            mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "No correct data return from Sage100. \r\n\r\nParam-XML:\r\n" + paramXML + "\r\n\r\nResult-XML:\r\n" + xmlOut, "zenlaVio.Connector.Sage100.RD.Sage100.XMLAccess", "GetTotalResourcds()"));
                        }
                        
                    }
                    catch (Exception e)
                    {
                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "GetRowCount(...)"));
                    }
                }
                else
                {
                    mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Error by GetRowCount for resource:" + Name, "XMLAccess", "GetRowCount(...)"));
                }
            }
            return result;
        }

        /// <summary>
        /// Insert and update send the row alone. Delete adds the parent row when the resource table
        /// has any parent relation in mData, for example a line deleted together with its header
        /// row. Select and Count fall back to Single.
        /// </summary>
        internal virtual XmlGenDepth GetXmlGenDepth(string pResourceName, CommandType pCommandType)
        {
            XmlGenDepth result = XmlGenDepth.Single;

            switch (pCommandType)
            {
                case CommandType.Insert:
                    result = XmlGenDepth.Single;
                    break;
                case CommandType.Update:
                    result = XmlGenDepth.Single;
                    break;
                case CommandType.Delete:
                    if (((System.Data.DataSet)mData).Tables[pResourceName].ParentRelations.Count > 0)
                    {
                        result = XmlGenDepth.Parent;
                    }
                    else
                    {
                        result = XmlGenDepth.Single;
                    }
                    break;

            }
            return result;
        }

        /// <summary>
        /// Clears the table and, before it, every table below it through child relations, depth
        /// first. AcceptChanges runs on all of mData after each table, so pending changes anywhere
        /// in the set are committed, not only those of the cleared tables.
        /// </summary>
        internal void EmptyTableInclChild(string pTabName)
        {
            foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ChildRelations)
            {
                EmptyTableInclChild(rel.ChildTable.TableName);
            }
            mData.Tables[pTabName].Rows.Clear();
            mData.AcceptChanges();
        }

        /// <summary>
        /// Builds one XML document from the given rows plus related rows taken from mData. Each row
        /// is copied column by column into a clone of the template; columns the source row lacks
        /// stay empty. Delete reads original values, since a deleted row has no current version. On
        /// any exception the failure is logged and an empty string is returned, which the write
        /// methods treat as a row to skip.
        /// </summary>
        internal string GenXmlFromRows(DataRow[] pRows, CommandType pCommand, XmlGenDepth pGenDepth)
        {
            string result = String.Empty;
            try
            {
                //Hilfsoject erstellen der den angegebenen Datensatz enthält
                DataSet tmpDataSet = (DataSet)mConnectorDataSetTemplate.Clone();
                foreach (DataRow dr in pRows)
                {
                    object[] ob = new object[tmpDataSet.Tables[Name].Columns.Count];
                    for (int i = 0; i < tmpDataSet.Tables[Name].Columns.Count;i++ )
                    {
                        // Columns are matched by name, so the source table may hold them in
                        // another order or carry extra ones.
                        if (dr.Table.Columns.Contains(tmpDataSet.Tables[Name].Columns[i].ColumnName))
                        {
                            if (pCommand == CommandType.Delete)
                            {
                                ob[i] = dr[tmpDataSet.Tables[Name].Columns[i].ColumnName, DataRowVersion.Original];
                            }
                            else
                            {
                                ob[i] = dr[tmpDataSet.Tables[Name].Columns[i].ColumnName];
                            }
                            
                        }
                            
                    }
                    tmpDataSet.Tables[Name].Rows.Add(ob);
                }

                if (pGenDepth == XmlGenDepth.Parent || pGenDepth == XmlGenDepth.Booth)
                {
                    //handel die ParentRelation in der XML-Struktur mit
                    if (((DataTable)mData.Tables[Name]).ParentRelations != null)
                    {
                        foreach (DataRelation rel in ((DataTable)mData.Tables[Name]).ParentRelations)
                        {

                            DataColumn[] cols = rel.ParentColumns;
                            DataColumn[] chcols = rel.ChildColumns;
                            foreach (DataRow row in tmpDataSet.Tables[Name].Rows)
                            {
                                // Filter on the parent table: each parent column name is paired
                                // with the value of the matching child column in this row, e.g.
                                // HeaderId=5.
                                string filter = GenFilterFromRow1(row, cols, chcols);
                                
                                // A parent already added for an earlier row of the same call is
                                // not added again.
                                if (tmpDataSet.Tables[rel.ParentTable.TableName].Select(filter, "").Count() == 0)
                                {
                                    //prüfen ob überhaupt im gesamtem Datenbestand vorhanden ist (unique)...
                                    DataRow[] Datenzeile = ((System.Data.DataSet)mData).Tables[rel.ParentTable.TableName].Select(filter, "");
                                    // Exactly one match is required; none or several are logged,
                                    // and the XML is still produced without the parent.
                                    if (Datenzeile.Count() == 1)
                                    {
                                        // Values are copied by position, so mData's parent table
                                        // must have the same column order as the template's parent
                                        // table.
                                        object[] ob = new object[tmpDataSet.Tables[rel.ParentTable.TableName].Columns.Count];
                                        for (int i = 0; i < tmpDataSet.Tables[rel.ParentTable.TableName].Columns.Count; i++)
                                        {

                                            if (pCommand == CommandType.Delete)
                                            {
                                                ob[i] = Datenzeile[0][i, DataRowVersion.Original];
                                            }
                                            else
                                            {
                                                ob[i] = Datenzeile[0][i, DataRowVersion.Original];
                                            }

                                        }
                                        tmpDataSet.Tables[rel.ParentTable.TableName].Rows.Add(ob);
                                    }
                                    else
                                    {
                                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Err: Parent:" + filter + " not Found in Resource" + Name, "XMLAccess", "GenXmlFromRows(...)"));
                                    }
                                }
                            }
                        }
                    }
                }
                if (pGenDepth == XmlGenDepth.Child || pGenDepth == XmlGenDepth.Booth)
                {
                    //handel die ChildRelation in der XML-Struktur mit
                    if (((DataTable)mData.Tables[Name]).ChildRelations != null)
                    {
                        //Alle Childs an das Datenobjekt anhängen
                        foreach (DataRelation childrel in ((DataTable)mData.Tables[Name]).ChildRelations)
                        {

                            DataColumn[] cols = childrel.ChildColumns;
                            DataColumn[] Patcols = childrel.ParentColumns;
                            foreach (DataRow row in tmpDataSet.Tables[Name].Rows)
                            {
                                // Here names come from the child columns and values from the
                                // parent columns of the row, so the filter runs against the child
                                // table.
                                string filter = GenFilterFromRow1(row, cols, Patcols);

                                if (tmpDataSet.Tables[childrel.ChildTable.TableName].Select(filter, "").Count() == 0)
                                {
                                    // Every matching child row in mData is copied, unlike the
                                    // parent case, which needs exactly one match.
                                    foreach (DataRow Datenzeile in ((System.Data.DataSet)mData).Tables[childrel.ChildTable.TableName].Select(filter, ""))
                                    {
                                        object[] ob = new object[tmpDataSet.Tables[childrel.ChildTable.TableName].Columns.Count];
                                        for (int i = 0; i < tmpDataSet.Tables[childrel.ChildTable.TableName].Columns.Count; i++)
                                        {

                                            if (pCommand == CommandType.Delete)
                                            {
                                                ob[i] = Datenzeile[i, DataRowVersion.Original];
                                            }
                                            else
                                            {
                                                ob[i] = Datenzeile[i, DataRowVersion.Current];
                                            }

                                        }
                                        tmpDataSet.Tables[childrel.ChildTable.TableName].Rows.Add(ob);
                                    }
                                }
                            }
                        }
                    }
                }
                MemoryStream ms = new MemoryStream();
                XmlWriterSettings ts = new XmlWriterSettings();
                // Writing and the decoding below both use code page 1252, so the returned string
                // is read back with the same encoding the bytes were written in.
                ts.Encoding = Encoding.GetEncoding(1252);
                ts.CheckCharacters = true;
                XmlWriter sw = XmlWriter.Create(ms, ts);
                if (pCommand == CommandType.Insert)
                {
                    tmpDataSet.WriteXmlW3c(sw, false);
                }
                else
                {
                    tmpDataSet.WriteXmlW3c(sw, true);
                }
                result = Encoding.GetEncoding(1252).GetString(ms.ToArray());
            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "GenXmlFromRows(...)"));
            }
            return result;
        }

        /// <summary>
        /// Builds the parameter XML naming the command, the resource and optionally the fields to
        /// return. Paging is only sent when there is no filter and no sort, since those are applied
        /// locally on all returned rows and PagingData pages afterwards. Example: Start 20, Count
        /// 10 and no filter give From 20 and Count 10; with a filter the paging fields keep their
        /// defaults.
        /// </summary>
        internal virtual string GenParamXMLString(CommandType pCommandType, List<string> pFillFields)
        {
            string result = string.Empty;

            Params.Params par = new Params.Params();
            par.Command = pCommandType.ToString();
            Resources ress = new Resources();
            Resource res = new Resource();

            if (mPaging != null && String.IsNullOrEmpty(mFilter) && String.IsNullOrEmpty(mSort))
            {
                // Count always gets From 0 and Count 0, as does a paging object without a page
                // size.
                if (pCommandType != CommandType.Count)
                {
                    if (mPaging.Count.HasValue)
                    {
                        res.Paging.From = mPaging.Start;
                        res.Paging.Count = mPaging.Count.Value;
                    }
                    else
                    {
                        res.Paging.From = 0;
                        res.Paging.Count = 0;
                    }
                }
                else
                {
                    res.Paging.From = 0;
                    res.Paging.Count = 0;
                }
            }

            res.Name = Name;
            // A null or empty field list leaves res.Fields at its default.
            if (pFillFields != null && pFillFields.Count > 0)
            {
                Fields fields = new Fields();
                foreach (string colName in pFillFields)
                {
                    Field field = new Field();
                    field.Name = colName;
                    fields.FieldList.Add(field);
                }
                res.Fields = fields;
            }

            ress.ResourceList.Add(res);

            par.Resources = ress;

            result = zenlaVio.SDK.RD.Helper.Serializer.GetStringFromObject(typeof(Params.Params), par, mInfoList);
            par = null;
            return result;
        }

        /// <summary>
        /// Applies one engine reply to mData. For writes, the input XML is parsed as well, since it
        /// holds the keys of the rows that were sent. The reply is renamed like the schema and read
        /// into a template clone. Writes only touch mData when the command succeeded; an exception
        /// is logged and leaves mData with whatever steps already ran.
        /// </summary>
        internal virtual void LoadReturnDataInResultDataSet(CommandType pCommandType, string pReturnData, string pInData, bool pCommandSuccessfully)
        {
            try
            {
                DataSet inDataDS = null;
                if (pCommandType == CommandType.Insert
                    || pCommandType == CommandType.Delete
                    || pCommandType == CommandType.Update)
                {
                    // The input XML is read into a template clone so its tables and primary keys
                    // match those of mData.
                    inDataDS = (DataSet)mConnectorDataSetTemplate.Clone();
                    StringReader srIn = new StringReader(pInData);
                    inDataDS.ReadXmlW3c(srIn);
                }
                DataSet returnedDataDS = (DataSet)mConnectorDataSetTemplate.Clone();
                StringReader sr = new StringReader(pReturnData.Replace("PelbeNix", "Sage100"));
                returnedDataDS.ReadXmlW3c(sr);
                // Accepting the reply makes its rows Unchanged, so rows new to mData enter it as
                // Unchanged rather than Added.
                returnedDataDS.AcceptChanges();
                switch (pCommandType)
                {
                    case CommandType.Insert:
                        if (pCommandSuccessfully)
                        {
                            DataTable deletedRowsInsert = null;
                            // Deleted rows are saved first so their Deleted state can be set again
                            // after the merge and accept steps. The table is found by the runtime
                            // class name, while the helpers below get Name.
                            if (GetType().Name != "FinancialTransactionLine")
                            {
                                deletedRowsInsert = ((DataTable)mData.Tables[GetType().Name]).GetChanges(DataRowState.Deleted);
                            }
                            //changes don't have to be accepted. Prepare the the existing data for merge
                            PrepareTargetForMerge(pCommandType, Name, inDataDS);
                            ((System.Data.DataSet)mData).Tables[GetType().Name].Merge((DataTable)returnedDataDS.Tables[GetType().Name], false, MissingSchemaAction.Ignore);
                            // For Insert, SetRowStates changes nothing, as it only handles Update
                            // and Delete.
                            SetRowStates(pCommandType, Name, returnedDataDS);
                            if (deletedRowsInsert != null && ((DataTable)mData.Tables[GetType().Name]).ParentRelations.Count > 0)
                            {
                                SetRowStatesToDeleted(GetType().Name, deletedRowsInsert, deletedRowsInsert.PrimaryKey);
                            }
                        }
                        break;
                    case CommandType.Select:
                        // Select filters and pages the reply, then replaces the resource table and
                        // its child tables in mData with it.
                        returnedDataDS = FilteringData(returnedDataDS);
                        returnedDataDS = PagingData(returnedDataDS);
                        EmptyTableInclChild(Name);
                        ((System.Data.DataSet)mData).Merge((System.Data.DataSet)returnedDataDS, true, MissingSchemaAction.Ignore);
                        break;
                    case CommandType.Update:
                        if (pCommandSuccessfully)
                        {
                            DataTable deletedRowsUpdate = null;
                            if (GetType().Name != "FinancialTransactionLine")
                            {
                                deletedRowsUpdate = ((DataTable)mData.Tables[GetType().Name]).GetChanges(DataRowState.Deleted);
                            }
                            //changes don't have to be accepted. Prepare the the existing data for merge
                            PrepareTargetForMerge(pCommandType, Name, inDataDS);
                            ((System.Data.DataSet)mData).Tables[GetType().Name].Merge((DataTable)returnedDataDS.Tables[GetType().Name], false, MissingSchemaAction.Ignore);
                            // A FinancialTransaction reply also carries its lines, which are
                            // merged and accepted in their own table before the header's rows are
                            // accepted.
                            if (GetType().Name == "FinancialTransaction")
                            {
                                ((System.Data.DataSet)mData).Tables["FinancialTransactionLine"].Merge((DataTable)returnedDataDS.Tables["FinancialTransactionLine"], false, MissingSchemaAction.Ignore);
                                SetRowStates(pCommandType, "FinancialTransactionLine", returnedDataDS);
                            }
                            SetRowStates(pCommandType, Name, returnedDataDS);
                            if (deletedRowsUpdate != null && ((DataTable)mData.Tables[GetType().Name]).ParentRelations.Count > 0)
                            {
                                SetRowStatesToDeleted(GetType().Name, deletedRowsUpdate, deletedRowsUpdate.PrimaryKey);
                            }
                        }
                        break;
                    case CommandType.Delete:
                        if (pCommandSuccessfully)
                        {
                            DataTable deletedRowsDelete = null;
                            if (GetType().Name != "FinancialTransactionLine")
                            {
                                deletedRowsDelete = ((DataTable)mData.Tables[GetType().Name]).GetChanges(DataRowState.Deleted);
                            }

                            //im Accept sollen die eingetauchenmen DatenFelder aus dem Childrenverhältnis nicht wieder als Änderungen auftauchen
                            if (((System.Data.DataSet)mData).Tables[Name].ParentRelations.Count > 0)
                            {
                                ((System.Data.DataSet)mData).Tables[GetType().Name].Merge((DataTable)returnedDataDS.Tables[GetType().Name], false, MissingSchemaAction.Ignore);
                            }

                            // Delete accepts rows by the keys of the input XML rather than by the
                            // reply.
                            SetRowStates(pCommandType, Name, inDataDS);

                            if (deletedRowsDelete != null && ((DataTable)mData.Tables[GetType().Name]).ParentRelations.Count > 0)
                            {
                                SetRowStatesToDeleted(GetType().Name, deletedRowsDelete, deletedRowsDelete.PrimaryKey);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "LoadReturnDataInResultDataSet (" + pCommandType.ToString() + ",...)"));
            }

        }

        /// <summary>
        /// Insert only: each sent row is looked up in mData by the input table's primary key and
        /// marked deleted before the reply is merged. A row that can't be found is logged with its
        /// key values, e.g. Recordkey:7,A for keys 7 and A.
        /// </summary>
        internal virtual void PrepareTargetForMerge(CommandType pCommandType, string pTabName, DataSet pInDataDS)
        {
            if (pCommandType == CommandType.Insert)
            {
                //HINT: Delete wird nicht ausgewertet. Die Felder im Datensatz werden nicht zurück gegeben.
                foreach (DataRow row in pInDataDS.Tables[pTabName].Rows)
                {
                    object[] keys = new object[((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.Count()];
                    int i = 0;
                    foreach (DataColumn col in ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        keys[i] = row[col];
                        i++;
                    }
                    DataRow rowOLD = ((System.Data.DataSet)mData).Tables[pTabName].Rows.Find(keys);
                    if (rowOLD != null)
                    {
                        rowOLD.Delete();
                    }
                    else 
                    {
                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Err: Old Data can not delete in Resource " + pTabName + ". Recordkey:" + String.Join(",", keys), "FinancialTransaction", "PrepareTargetForMerge(...)"));
                    }
                }
            }
        }

        /// <summary>
        /// Puts rows saved from GetChanges back into Deleted state in mData. RejectChanges on the
        /// saved copy turns its deleted rows back into readable rows so their key values can be
        /// read. Each matching row in mData is accepted first and then deleted, so its accepted
        /// values become the original version. Rows not found in mData are skipped without a
        /// message.
        /// </summary>
        internal virtual void SetRowStatesToDeleted(string pTabName, DataTable pDataTableWithDeletedRows, DataColumn[] pKeys)
        {
            List<object> keys = new List<object>();
            pDataTableWithDeletedRows.RejectChanges();
            foreach (DataRow row in pDataTableWithDeletedRows.Rows)
            {
                keys.Clear();
                foreach (DataColumn col in pKeys)
                {
                    keys.Add(row[col.ColumnName]);
                }
                IDataRow srchRow = this.mData.Tables[pTabName].Rows.Find(keys.ToArray());
                if (srchRow != null)
                {
                    //sonst wird die JeineZeile mit Jeeeder verrückten Feld als Delete übergeben
                    ((DataRow)srchRow).AcceptChanges();
                    srchRow.Delete();
                }

            }
        }

        /// <summary>
        /// Update: parent tables are handled first, recursively, then each input row's mData row is
        /// found by primary key and accepted, and a missing row is logged. Delete: for each input
        /// row, the deleted child rows matching it and the deleted row itself are accepted, which
        /// removes them from mData. Other commands change nothing.
        /// </summary>
        internal virtual void SetRowStates(CommandType pCommandType, string pTabName, DataSet pInDataDS)
        {
            if (pCommandType == CommandType.Update)
            {
                foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ParentRelations)
                {
                    SetRowStates(pCommandType, rel.ParentTable.TableName, pInDataDS);
                }
                foreach (DataRow row in pInDataDS.Tables[pTabName].Rows)
                {
                    object[] keys = new object[((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.Count()];
                    int i = 0;
                    foreach (DataColumn col in ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        keys[i] = row[col];
                        i++;
                    }
                    DataRow rowAccept = ((System.Data.DataSet)mData).Tables[pTabName].Rows.Find(keys);
                    if (rowAccept != null)
                    {
                        rowAccept.AcceptChanges();
                    }
                    else
                    {
                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Err: Rowstate after " + pCommandType.ToString() + " can not set in Resource " + pTabName + ". Recordkey:" + String.Join(",", keys), "XMLAccess", "SetRowStates(...)"));
                    }
                }

            }
            if (pCommandType == CommandType.Delete)
            {
                //gelöschte Zeilen der kinder akzeptieren
                foreach (DataRow row in pInDataDS.Tables[pTabName].Rows)
                {
                    foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ChildRelations)
                    {
                        // Child column names are paired with this row's parent column values, e.g.
                        // HeaderId=5 for a header with Id 5; the Deleted view matches them against
                        // original values.
                        string filterchild = GenFilterFromRow1(row, rel.ChildColumns, rel.ParentColumns);
                        DataRow[] rowsChilds = ((System.Data.DataSet)mData).Tables[rel.ChildTable.TableName].Select(filterchild, "", DataViewRowState.Deleted);
                        if (rowsChilds != null)
                        {
                            foreach (DataRow rowChild in rowsChilds)
                            {
                                //acceptDelete des Childs
                                rowChild.AcceptChanges();
                            }
                        }
                    }
                    
                    //gelöschte Zeilen der Ursprungstabelle akzeptieren (NurID)
                    string filter = GenFilterFromRow1(row, ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.ToArray(),
                                                            ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.ToArray());
                    // The primary key serves as both name and value columns, e.g. Id=5.
                    DataRow[] rowsAccept = ((System.Data.DataSet)mData).Tables[pTabName].Select(filter, "", DataViewRowState.Deleted);
                    if (rowsAccept != null)
                    {
                        foreach (DataRow rowAccept in rowsAccept)
                        {
                            rowAccept.AcceptChanges();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds a DataTable filter joining name=value pairs with and. Names come from
        /// pKeyNameCols by position and values from pRow via pKeyValueCols, so both arrays must be
        /// in the same order and the name array at least as long. Example: names Id and Code with
        /// values 5 and it's give Id=5 and Code='it''s'. Empty arrays give an empty string.
        /// </summary>
        internal string GenFilterFromRow1(DataRow pRow, DataColumn[] pKeyNameCols, DataColumn[] pKeyValueCols) 
        { 
            string result = string.Empty;
            int i = 0;
            foreach (DataColumn col in pKeyValueCols)
            {
                // The column's string form is used as its name, which is ColumnName for a column
                // without an expression.
                result += pKeyNameCols[i] + "=";
                result += GenFilterValueFromColumn(col, pRow);
                result += " and ";
                i++;
            }
            // Removes the trailing separator; 5 is the length of " and ".
            if (result.LastIndexOf(" and ") > 0)
            {
                result = result.Remove(result.LastIndexOf(" and "), 5);
            }
            return result;
        }

        /// <summary>
        /// Same filter built from field names, with column types looked up in mData's table
        /// pTableName and values read from pRow.
        /// </summary>
        internal string GenFilterFromRow2(string pTableName, DataRow pRow, string[] pFieldNames)
        {
            string result = string.Empty;
            foreach (string fieldname in pFieldNames)
            {
                result += fieldname + "=";
                result += GenFilterValueFromColumn((DataColumn)mData.Tables[pTableName].Columns[fieldname], pRow);
                result += " and ";
            }
            if (result.LastIndexOf(" and ") > 0)
            {
                result = result.Remove(result.LastIndexOf(" and "), 5);
            }
            return result;
        }

        /// <summary>
        /// Formats one row value as a filter literal: strings are quoted with single quotes
        /// doubled, dates become #month.day.year hour:minute:second# without padding, and
        /// everything else uses ToString. A failure, such as DBNull in a date column, is logged and
        /// yields an empty string.
        /// </summary>
        internal string GenFilterValueFromColumn(DataColumn pCol, DataRow pRow)
        {
            string result = string.Empty;
            try
            {
                if (pCol.DataType.UnderlyingSystemType == typeof(string))
                {
                    result += "'" + pRow[pCol.ColumnName].ToString().Replace("'", "''") + "'";
                }
                else if (pCol.DataType.UnderlyingSystemType == typeof(DateTime))
                {
                    result += "#" + Convert.ToDateTime(pRow[pCol.ColumnName]).Month.ToString() + "." + Convert.ToDateTime(pRow[pCol.ColumnName]).Day.ToString() + "." + Convert.ToDateTime(pRow[pCol.ColumnName]).Year.ToString()
                         + " " + Convert.ToDateTime(pRow[pCol.ColumnName]).Hour.ToString() + ":" + Convert.ToDateTime(pRow[pCol.ColumnName]).Minute.ToString() + ":" + Convert.ToDateTime(pRow[pCol.ColumnName]).Second.ToString() + "#";
                }
                else if (pCol.DataType.UnderlyingSystemType == typeof(bool))
                {
                    result += pRow[pCol.ColumnName].ToString();
                }
                else
                {
                    result += pRow[pCol.ColumnName].ToString();
                }
            }
            catch (Exception e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "GenFilterValueFromColumn(...)"));
            }
            return result;
        }

        /// <summary>
        /// Accepts changes in all tables below pTabName through child relations, deepest first,
        /// then in the table itself.
        /// </summary>
        internal void AcceptChangesInclChilds(string pTabName)
        {
            foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ChildRelations)
            {
                AcceptChangesInclChilds(rel.ChildTable.TableName);
            }
            ((System.Data.DataSet)mData).Tables[pTabName].AcceptChanges();
        }

        /// <summary>
        /// Applies mFilter and mSort with DataTable.Select on the resource table and copies the
        /// matching rows, in sort order, into a fresh template clone; other tables of the input are
        /// not carried over. A bad filter expression is logged and the unfiltered input is
        /// returned.
        /// </summary>
        internal virtual DataSet FilteringData(DataSet pDataSet)
        {
            if (!String.IsNullOrEmpty(mFilter) || !String.IsNullOrEmpty(mSort))
            {
                // A filter with the XPathFilter prefix is not applied here. Without a filter,
                // only the sort is applied.
                if (String.IsNullOrEmpty(mFilter) || !mFilter.StartsWith(XPathFilter))
                {
                    //Teile dieser Abfrage vom Connector spezifisch vornehmen lassen (entspr. Character)
                    try
                    {
                        DataRow[] rows;
                        rows = pDataSet.Tables[Name].Select(mFilter, mSort);
                        DataSet newResult = (DataSet)mConnectorDataSetTemplate.Clone();
                        if (rows.Count() > 0)
                        {
                            foreach (DataRow row in rows)
                            {
                                newResult.Tables[Name].Rows.Add(row.ItemArray);
                            }
                        }
                        return newResult;
                    }
                    catch (Exception e)
                    {
                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "FilteringData(...)"));
                    }

                }
            }

            return pDataSet;
        }

        /// <summary>
        /// Takes rows Start to Start+Count-1 from the resource table when the engine did not page,
        /// that is when a filter or sort is set or no page size is given; without a page size all
        /// rows from Start on are kept. Indexes past the end are skipped. Example: Start 20, Count
        /// 10 and 25 rows keep rows 20 to 24. Only the resource table is copied.
        /// </summary>
        internal virtual DataSet PagingData(DataSet pDataSet)
        {
            if (mPaging != null && pDataSet.Tables[Name].Rows.Count > 0)
            {
                if (!(String.IsNullOrEmpty(mFilter) && String.IsNullOrEmpty(mSort)) 
                    || !mPaging.Count.HasValue)
                {
                    
                    try
                    {
                        DataSet result = (DataSet)mConnectorDataSetTemplate.Clone();

                        int count = 0;

                        if (!mPaging.Count.HasValue)
                        {
                            count = pDataSet.Tables[Name].Rows.Count;
                        }
                        else
                        {
                            count = mPaging.Count.Value;
                        }

                        for (int i = mPaging.Start; i < mPaging.Start + count; i++)
                        {
                            if (pDataSet.Tables[Name].Rows.Count > i)
                            {
                                result.Tables[Name].Rows.Add(((System.Data.DataSet)pDataSet).Tables[Name].Rows[i].ItemArray);
                            }
                        }
                        return result;
                    }
                    catch (Exception e)
                    {
                        mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "Systemexception: " + e.Message + " / " + e.InnerException, "XMLAccess", "PagingData(...)"));
                    }
                }
            }

            return pDataSet;
        }

        /// <summary>
        /// Runs one engine call. The Verif object collects the engine's messages; when it reports
        /// errors, all its entries go to the info list and false is returned. A COMException is
        /// logged and also gives false, and pXmlOut then keeps the value passed in.
        /// </summary>
        internal bool DoCommand(CommandType pCommandType, string pParam, string pXmlIn, ref string pXmlOut)
        {
            bool result = true;

            if (!DoValidateXml(pParam, XmlValidationType.XmlParam) || 
                !DoValidateXml(pXmlIn, XmlValidationType.XmlIn))
            {
                return false;
            }

            Verif objVerif = mApp.CreateVerif();

            try
            {
                pXmlOut = mXmlEngine.AP(pParam, pXmlIn, objVerif);
            }
            catch (COMException e)
            {
                mInfoList.Add(new Info(InfoTypes.Critical, DateTime.Now, "COMExcpetion: " + e.Message, "XMLAccess", "DoCommand(...)"));
                result = false;
            }

            // The reply check and the Verif error count still run after a COMException.
            if (DoValidateXml(pXmlOut, XmlValidationType.XmlOut))
            {
                if (objVerif.Errors > 0)
                {
                    AddVerifyObjToInfoList(objVerif);
                    objVerif = null;
                    result = false;
                }
            }
            else
            {
                objVerif = null;
                result = false;
            }
            objVerif = null;
            return result;
        }

        /// <summary>
        /// Rejects pending changes in all tables below pTabName through child relations, deepest
        /// first, then in the table itself.
        /// </summary>
        internal void RejectChangesInclChilds(string pTabName)
        {
            foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ChildRelations)
            {
                RejectChangesInclChilds(rel.ChildTable.TableName);
            }
            ((System.Data.DataSet)mData).Tables[pTabName].RejectChanges();
        }

        /// <summary>
        /// Verif entries are numbered from 1; every entry up to Total is listed, not only errors,
        /// e.g. Sage100 Verif-Msg:[c1:d1][c2:d2] for two entries.
        /// </summary>
        internal void AddVerifyObjToInfoList (Verif pVerify)
        {
            if (pVerify.Errors > 0)
            {
                string msg = @"Sage100 Verif-Msg:";
                for (int i = 1; i <= pVerify.Total;i++ )
                {
                    msg += "[" + pVerify.Code(i) + ":" + pVerify.Desc(i) + "]";
                }
                mInfoList.Add(new Info(InfoTypes.Critical,DateTime.Now,msg,"",""));
            }
        }

        bool DoValidateXml(string pXmlString, XmlValidationType pValidationType)
        {
            return true;
        }

        #endregion

        #region overrideables

        /// <summary>
        /// Returns the template, which is null until PerformAccess has built it.
        /// </summary>
        internal override IDataSet GetSage100Schema()
        {
            return mConnectorDataSetTemplate;
        }
        #endregion

        #region overrides
        /// <summary>
        /// Stores the info list and connection first, since every later step reports into
        /// mInfoList. A cached outcome is returned without touching COM; otherwise PerformAccess
        /// runs and its result is cached under the key.
        /// </summary>
        public override bool CheckLogin(IInfoList pInfoList, zenlaVio.SDK.RD.Access.Interface.IConnection pConnection)
        {
            mInfoList = pInfoList;
            mConnection = pConnection;

            ConnectionSage100 con = new ConnectionSage100();
            con = (ConnectionSage100)con.GetConnectionObject(ConnectionString);
            // The cache key joins the values, each prefixed with its length. The result, success or
            // failure, is kept for the lifetime of this instance.
            string key = string.Concat(new[] { con.Dossier, con.User, con.Password, con.Path }.Select(s => s.Length + ":" + s + ";"));
            if (mLoginCache.ContainsKey(key))
            {
                return (mLoginCache[key]);
            }

            // Clearing mSoc makes ConnectDB take the cached document for these credentials or open
            // the database again, instead of keeping a document opened for another connection.
            mSoc = null;

            if (!PerformAccess())
            {
                mLoginCache.Add(key, false);
                return false;
            }

            mLoginCache.Add(key, true);
            return true;
        }
        /// <summary>
        /// Writes a standalone declaration and a Sage100 root element, lets the Fill method for the
        /// command write its content, and decodes the bytes as code page 1252. Flush is needed
        /// before ToArray, or buffered output would be missing.
        /// </summary>
        private string GetXMLReturnSample(CommandType pCommandType)
        {
            string result = string.Empty;
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Encoding = Encoding.GetEncoding(1252);
            ws.CheckCharacters = true;
            XmlWriter xw = XmlWriter.Create(ms, ws);
            xw.WriteStartDocument(true);
            xw.WriteStartElement("Sage100", "http://tempuri.org/Sage100.xsd");
            switch (pCommandType)
            {
                case CommandType.Insert:
                    FillInsertData(xw);
                    break;
                case CommandType.Select:
                    FillSelectData(xw);
                    break;
                case CommandType.Update:
                    FillUpdateData(xw);
                    break;
                case CommandType.Delete:
                    FillDeleteData(xw);
                    break;
                case CommandType.Count:
                    FillCountData(xw);
                    break;
            }
            xw.WriteEndElement();
            xw.WriteEndDocument();
            xw.Flush();
            result = Encoding.GetEncoding(1252).GetString(ms.ToArray());
            return result;
        }

        internal virtual void FillInsertData(System.Xml.XmlWriter pXmlWriter)
        {
 
        }

        internal virtual void FillSelectData(System.Xml.XmlWriter pXmlWriter)
        {

        }

        internal virtual void FillUpdateData(System.Xml.XmlWriter pXmlWriter)
        {
 
        }

        internal virtual void FillDeleteData(System.Xml.XmlWriter pXmlWriter)
        {

        }

        /// <summary>
        /// Writes an element named after the resource holding a Count element with a fixed value.
        /// </summary>
        internal virtual void FillCountData(System.Xml.XmlWriter pXmlWriter)
        {
            pXmlWriter.WriteStartElement(Name);
            pXmlWriter.WriteStartElement("Count");
            pXmlWriter.WriteValue(2);
            pXmlWriter.WriteEndElement();
            pXmlWriter.WriteEndElement();
        }
        #endregion
    }
}
