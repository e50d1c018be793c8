/*
 * Moves data between the connector's DataSets and a COM application by turning rows into XML,
 * passing that XML with a parameter XML to an XML engine, and merging the XML the engine returns
 * back into mData. PerformAccess must run first. InitAccess creates or reuses the COM application,
 * ConnectDB opens a document or takes a cached one, and the engine and the DataSet template are
 * then built from that document. InsertData, UpdateData and DeleteData send one row per engine
 * call through GenXmlFromRows and DoCommand, while ReadData sends one select;
 * LoadReturnDataInResultDataSet then merges each reply into mData and sets row states. The shared
 * members mData, mFilter, mSort, mPaging and mInfoList carry state between these steps, and most
 * failures are logged to mInfoList instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix.Helper;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix.Params;
using zenlaVio.SDK.RD.Access.Interface;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Helper.Connection;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Caching.Connection;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using DataSet = zenlaVio.SDK.RD.Data.DataSet;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
    public class XMLAccess : BaseResource
    {
        /// <summary>
        /// COM application that InitAccess creates. A later call reuses it while it still answers,
        /// and Dispose releases it.
        /// </summary>
        internal obsaNex.Application mApp;
        /// <summary>
        /// Open document set by ConnectDB, either newly opened or taken from the connection cache.
        /// The engine is created from it.
        /// </summary>
        internal obsaNex.Document mSoc;
        /// <summary>
        /// Engine created from mSoc on each successful PerformAccess. It replaces any earlier
        /// engine, DoCommand runs every command through it, and Dispose releases it.
        /// </summary>
        internal PriraFen.WwrEngXml mXmlEngine;
        /// <summary>
        /// Schema-only DataSet built once from the engine schema. Copy gives working sets that hold
        /// data; Clone gives empty sets for writing and reading XML.
        /// </summary>
        internal DataSet mConnectorDataSetTemplate;

        /// <summary>
        /// Row counter that InsertData, UpdateData and DeleteData report to mInfoList and then
        /// advance once for each row sent.
        /// </summary>
        internal ProgressState mProgressState = new ProgressState();
        /// <summary>
        /// Login results keyed by the connection values, filled by CheckLogin for the life of this
        /// instance.
        /// </summary>
        internal Dictionary<string, bool> mLoginCache = new Dictionary<string, bool>();

        #region Enum

        /// <summary>
        /// ToString of these members is written as the Command of the parameter XML in
        /// GenParamXMLString, so renaming a member changes the command text the engine receives.
        /// </summary>
        internal enum CommandType
        {
            Insert = 0,
            Select = 1,
            Update = 2,
            Delete = 3,
            Count = 4
        }

        private enum KeyType
        {
            Standard = 0,
            Text = 1,
            Date = 2,
            Boolean = 3
        }

        /// <summary>
        /// Selects which XML DoValidateXml is called for in DoCommand: the parameter, the input or
        /// the output.
        /// </summary>
        internal enum XmlValidationType
        {
            XmlOut = 0,
            XmlIn = 1,
            XmlParam = 2
        }

        /// <summary>
        /// Read by GenXmlFromRows: Parent adds parent rows, Child adds child rows, Booth adds both,
        /// and Single adds only the row itself.
        /// </summary>
        internal enum XmlGenDepth
        {
            Single = 0,
            Parent = 1,
            Child = 2,
            Booth = 3
        }

        #endregion

        #region Methods

        /// <summary>
        /// The call order matters, since ConnectDB needs mApp from InitAccess and the engine needs
        /// mSoc from ConnectDB. Returns false without logging when ConnectDB fails, because
        /// ConnectDB logs its own warnings.
        /// </summary>
        internal bool PerformAccess()
        {
            var returnValue = true;

            try
            {
                InitAccess();

                if (!ConnectDB()) return false;

                // A new engine is created on every call, even when the document is reused.
                mXmlEngine = (PriraFen.WwrEngXml) mSoc.CreateEngine(112016);
                // Builds the template only on the first call; later calls return true at once.
                returnValue = InitConnectorDataSetTemplate();
            }
            catch (COMException ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "COMExcpetion: " + ex.Message,
                                       "XMLAccess", "PerformAccess(...)"));
                returnValue = false;
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.StackTrace, "XMLAccess",
                                       "PerformAccess(...)"));
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// A non-null mApp is probed by setting UIEnabled. A COMException means the object no
        /// longer answers, so it is dropped and a new one is created below.
        /// </summary>
        internal void InitAccess()
        {
            try
            {
                if (mApp != null)
                    mApp.UIEnabled = false;
            }
            catch (COMException)
            {
                mApp = null;
            }

            // Up to three tries to create the COM application, with a 20 ms wait after each try.
            // success is set to true once a try works, so the loop stops there. A
            // reachable mApp from an earlier call is reused.
            if (mApp == null)
            {
                int i = 0;
                bool success = false;
                while (i < 3 && !success)
                {
                    try
                    {
                        mApp = (obsaNex.Application)new COMHelperClass();
                        mApp.UIEnabled = false;
                        success = true;
                    }
                    catch {}
                    i++;
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        /// <summary>
        /// The document is reused only while it still answers. Otherwise a cached one is tried, and
        /// only if that fails too is a new one opened and cached. mApp must already be set by
        /// InitAccess; if it is null, the exception raised is not a COMException and passes to the
        /// caller.
        /// </summary>
        internal bool ConnectDB()
        {
            try
            {
                ConnectionPelbeNix connection = new ConnectionPelbeNix();
                // Parses ConnectionString into path, folder, dossier, user and password, which
                // later serve as the cache key and the open arguments.
                connection = (ConnectionPelbeNix)connection.GetConnectionObject(this.ConnectionString);

                try
                {
                    if (mSoc != null)
                    {
                        // Reading Application is only a liveness probe; the value is not used.
                        object p = mSoc.Application;
                    }
                }
                catch (COMException)
                {
                    // A dead document is removed from the cache so that the lookup below cannot
                    // return it again.
                    ConnectionCache_PelbeNix.Cache.RemoveFromList(connection);
                    mSoc = null;
                }

                if (mSoc == null)
                {
                    object retSoc = ConnectionCache_PelbeNix.Cache.GetConnection(connection);

                    try
                    {
                        if (retSoc != null)
                        {
                            // The same probe as above, this time for the cached object. An
                            // InvalidComObjectException is also caught here, which covers a
                            // wrapper that has been released.
                            object p = ((obsaNex.Document)retSoc).Application;
                        }
                    }
                    catch (COMException)
                    {
                        ConnectionCache_PelbeNix.Cache.RemoveFromList(connection);
                        retSoc = null;
                    }
                    catch (InvalidComObjectException)
                    {
                        ConnectionCache_PelbeNix.Cache.RemoveFromList(connection);
                        retSoc = null;
                    }

                    if (retSoc == null)
                    {
                        mApp.UIEnabled = false;

                        // A non-empty Path opens a file directly. Otherwise the document is opened
                        // from folder and dossier. Both calls pass the same user, password and
                        // trailing 0.
                        if (!string.IsNullOrEmpty(connection.Path))
                            mSoc = mApp.OpenFile(connection.Path, connection.User, connection.Password, 0);
                        else
                            mSoc = mApp.OpenSoc(
                                connection.Folder, connection.Dossier,
                                connection.User, connection.Password, 0);

                        // The opened document's own application is also set to UIEnabled = false,
                        // because it may be a different object from mApp.
                        mSoc.Application.UIEnabled = false;

                        // Caches the new document under this connection so that other instances
                        // with the same values can reuse it.
                        ConnectionCache_PelbeNix.Cache.AddConnection(mSoc, connection);
                    }
                    else
                        mSoc = (obsaNex.Document)retSoc;
                }
                return true;
            }
            catch (COMException ex)
            {
                // The listed error codes are mapped to the fixed "Login incorrect!" and "DB not
                // found!" warnings. Any other COMException logs its own message. All cases are
                // warnings and end by returning false.
                bool takeDefaultError = false;

                if (ex.ErrorCode == -2147482648 || ex.ErrorCode == -2147483107)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "Login incorrect!",
                                           "zenlaVio.SDK.RD.Access.Connection",
                                           "DoValidate(Validating.Interface.IInfoList pErrList)"));
                    takeDefaultError = true;

                }

                if (ex.ErrorCode == -2147483095)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "DB not found!",
                                           "zenlaVio.SDK.RD.Access.Connection",
                                           "DoValidate(Validating.Interface.IInfoList pErrList)"));
                    takeDefaultError = true;
                }

                if (!takeDefaultError)
                {
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, ex.Message,
                                           "zenlaVio.SDK.RD.Access.Connection",
                                           "DoValidate(Validating.Interface.IInfoList pErrList)"));
                }
            }
            return false;
        }

        /// <summary>
        /// Prepares the template once, so later Copy and Clone calls share one schema.
        /// </summary>
        internal bool InitConnectorDataSetTemplate()
        {
            var returnValue = true;

            try
            {
                if (mConnectorDataSetTemplate == null)
                {
                    // The engine's schema names are rewritten so that namespaces and tables match
                    // the PelbeNix names that the rest of this class uses. The engine results are
                    // rewritten the same way.
                    StringReader schema = new StringReader(mXmlEngine.GetSchema().Replace("Sage100", "PelbeNix"));
                    mConnectorDataSetTemplate = new DataSet();
                    mConnectorDataSetTemplate.ReadXmlSchema(schema);

                    // Foreign key constraints of the resource table are first collected and then
                    // removed in a second loop, because removing them while enumerating
                    // Constraints would fail. Without them, GenXmlFromRows and the merges can add
                    // rows whose parent rows are not present.
                    List<Constraint> toRemove = new List<Constraint>();
                    foreach (Constraint constraint in ((System.Data.DataSet)mConnectorDataSetTemplate).Tables[Name].Constraints)
                    {
                        if (constraint is ForeignKeyConstraint)
                            toRemove.Add(constraint);
                    }

                    foreach (Constraint constraint in toRemove)
                        ((System.Data.DataSet)mConnectorDataSetTemplate).Tables[Name].Constraints.Remove(constraint);

                    // Read-only columns are made writable so that values returned by the engine
                    // can be merged into rows and written into rows built from input.
                    foreach (DataColumn col in ((System.Data.DataSet)mConnectorDataSetTemplate).Tables[Name].Columns)
                    {
                        if (col.ReadOnly)
                            col.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.StackTrace, "XMLAccess",
                                       "InitConnectorDataSetTemplate()"));
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Releases the engine before the application and logs any failure instead of throwing, so
        /// Dispose never raises. Each field is set to null so a second Dispose skips it.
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
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.StackTrace, "XMLAccess",
                                       "Dispose(...)"));
            }
        }

        /// <summary>
        /// Each row of the input is sent in its own engine call. The result is returned through
        /// mData, which LoadReturnDataInResultDataSet updates, and not through the merged copy.
        /// </summary>
        internal IDataSet InsertData(IDataSet pDataIn)
        {
            string param = GenParamXMLString(CommandType.Insert, null);
            // Copy gives a DataSet with the template schema. Merging the input into it with
            // preserveChanges true keeps row states, and MissingSchemaAction.Ignore drops columns
            // and tables that are not in the template.
            IDataSet returnDS = mConnectorDataSetTemplate.Copy();

            ((System.Data.DataSet)returnDS).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Insert);
            foreach (IDataRow row in returnDS.Tables[Name].Rows)
            {
                // An empty string means XML generation failed and was logged. Such a row is
                // skipped and the progress counter is not advanced.
                string inXML = GenXmlFromRows(new DataRow[] {(DataRow)row}, CommandType.Insert, depth, null);
                if (!string.IsNullOrEmpty(inXML))
                {
                    string result = string.Empty;
                    // The row is passed along so that a failure can set its RowError and be
                    // reported with its keys.
                    bool success = DoCommand(CommandType.Insert, param, inXML, ref result, row);
                    LoadReturnDataInResultDataSet(CommandType.Insert, result, inXML, success);

                    // Reports the current count first and advances it afterwards.
                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow += 1;
                }
            }
            return mData;
        }

        /// <summary>
        /// pXmlIn is sent as it is, with no row generation. pFillFields limits the fields named in
        /// the parameter XML. The rows read are merged into mData only when the command succeeded.
        /// </summary>
        internal IDataSet ReadData(List<string> pFillFields, string pXmlIn)
        {
            string param = GenParamXMLString(CommandType.Select, pFillFields);
            string result = string.Empty;

            bool ok = DoCommand(CommandType.Select, param, pXmlIn, ref result, null);

            if (ok)
            {
                try
                {
                    // An exception thrown while parsing or merging the reply is logged here with
                    // its inner exception, and mData is returned as it stands.
                    LoadReturnDataInResultDataSet(CommandType.Select, result, pXmlIn, ok);
                }
                catch (Exception ex)
                {
                    mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                           "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess", "ReadData(...)"));
                }
            }
            return mData;
        }

        /// <summary>
        /// Works the same way as InsertData, with Update in the parameter, in the XML and in the
        /// merge. PrepareTargetForMerge does nothing for Update.
        /// </summary>
        internal IDataSet UpdateData(IDataSet pDataIn)
        {
            string param = GenParamXMLString(CommandType.Update, null);
            IDataSet returnDS = mConnectorDataSetTemplate.Copy();

            ((System.Data.DataSet)returnDS).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Update);
            foreach (IDataRow row in returnDS.Tables[Name].Rows)
            {
                string inXML = GenXmlFromRows(new DataRow[] {(DataRow)row}, CommandType.Update, depth, null);
                if (!string.IsNullOrEmpty(inXML))
                {
                    string result = string.Empty;
                    bool success = DoCommand(CommandType.Update, param, inXML, ref result, row);
                    LoadReturnDataInResultDataSet(CommandType.Update, result, inXML, success);
                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow += 1;
                }
            }
            return mData;
        }

        /// <summary>
        /// Only rows whose state is Deleted after the merge are sent, so the input must mark rows
        /// with Delete rather than removing them.
        /// </summary>
        internal IDataSet DeleteData(IDataSet pDataIn)
        {
            string param = GenParamXMLString(CommandType.Delete, null);
            IDataSet returnDS = mConnectorDataSetTemplate.Copy();

            ((System.Data.DataSet)returnDS).Merge((System.Data.DataSet)pDataIn, true, MissingSchemaAction.Ignore);

            // Select with DataViewRowState.Deleted returns the rows marked deleted. Their values
            // can be read only in the Original version, which FillCurrentRow uses for Delete.
            DataRow[] deletedRows = ((System.Data.DataSet)returnDS).Tables[Name].Select(string.Empty, string.Empty, DataViewRowState.Deleted);

            // For Delete, the depth becomes Parent whenever the resource table in mData has parent
            // relations, so each sent XML also carries the parent rows.
            XmlGenDepth depth = GetXmlGenDepth(Name, CommandType.Delete);
            foreach (var deletedRow in deletedRows)
            {
                var row = (IDataRow) deletedRow;

                string inXML = GenXmlFromRows(new DataRow[] {(DataRow)row}, CommandType.Delete, depth, null);
                if (!string.IsNullOrEmpty(inXML))
                {
                    string result = string.Empty;
                    bool success = DoCommand(CommandType.Delete, param, inXML, ref result, row);
                    LoadReturnDataInResultDataSet(CommandType.Delete, result, inXML, success);

                    mInfoList.SetProgressRows(mProgressState);
                    mProgressState.CurrentRow += 1;
                }
            }
            return mData;
        }

        /// <summary>
        /// Connects again through PerformAccess on every call and sends a Count command without
        /// input XML. The result is 0 when the connection fails, the reply has no value or the
        /// value cannot be parsed.
        /// </summary>
        internal override long GetTotalRecords()
        {
            long returnValue = 0;

            if (this.PerformAccess())
            {
                string param = GenParamXMLString(CommandType.Count, null);
                string result = string.Empty;
                bool commandSuccess = DoCommand(CommandType.Count, param, null, ref result, null);

                if (commandSuccess && !string.IsNullOrEmpty(result))
                {
                    try
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        XmlNamespaceManager xmlNSManager = new XmlNamespaceManager(xmlDoc.NameTable);
                        // The reply puts its elements in a namespace, so XPath needs a prefix
                        // bound to that URI to find them.
                        xmlNSManager.AddNamespace("sage", "http://tempuri.org/XMLMultipleValueOut.xsd");

                        xmlDoc.LoadXml(result);

                        // Only the first Value element is read; any other elements are ignored.
                        XmlNode node = xmlDoc.SelectSingleNode("//sage:Value", xmlNSManager);
                        if (node != null)
                        {
                            // Convert.ToInt64 throws on text that is not a number, which the catch
                            // below logs.
                            returnValue = Convert.ToInt64(node.InnerText);
                        }
                        else
                        {
                            mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now,
                                                   "No correct data return from PelbeNix. \r\n\r\nParam-XML:\r\n" +
                                                   param + "\r\n\r\nResult-XML:\r\n" + result,
                                                   "zenlaVio.Connector.PelbeNix.RD.PelbeNix.XMLAccess",
                                                   "GetTotalResourcds()"));
                        }
                    }
                    catch (Exception ex)
                    {
                        mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                               "Systemexception: " + ex.Message + " / " + ex.InnerException,
                                               "XMLAccess", "GetRowCount(...)"));
                    }
                }
                else
                {
                    mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                           "Error by GetRowCount for resource:" + Name, "XMLAccess", "GetRowCount(...)"));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Get the Depth, how deph shall be generate the XML for the connector datastet
        /// Example:
        /// With Single: Only on row (ist the default)
        /// With Parent: The DataRow and all parent rows will be generated
        /// With Child: The DataRow and all child rows will be generated
        /// </summary>
        /// <param name="pResourceName"></param>
        /// <param name="pCommandType"></param>
        /// <returns></returns>
        internal virtual XmlGenDepth GetXmlGenDepth(string pResourceName, CommandType pCommandType)
        {
            // Select and Count have no case and keep this Single default. This base version never
            // returns Child or Booth.
            XmlGenDepth returnValue = XmlGenDepth.Single;

            switch (pCommandType)
            {
                case (CommandType.Insert):
                    returnValue = XmlGenDepth.Single;
                    break;
                case (CommandType.Update):
                    returnValue = XmlGenDepth.Single;
                    break;
                case (CommandType.Delete):
                    // The check is made on mData and not on the template, so it depends on the
                    // relations of the loaded DataSet.
                    if (((System.Data.DataSet)mData).Tables[pResourceName].ParentRelations.Count > 0)
                        returnValue = XmlGenDepth.Parent;
                    else
                        returnValue = XmlGenDepth.Single;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Child tables are emptied first through the relations, so that no child row is left
        /// pointing at a removed parent.
        /// </summary>
        internal void EmptyTableInclChild(string pTabName)
        {
            foreach (DataRelation rel in ((DataTable)mData.Tables[pTabName]).ChildRelations)
            {
                EmptyTableInclChild(rel.ChildTable.TableName);
            }

            mData.Tables[pTabName].Rows.Clear();
            // AcceptChanges on the whole DataSet runs at every recursion level. This leaves the
            // cleared tables without pending changes, so the merge that follows in ReadData does
            // not see deletions.
            mData.AcceptChanges();
        }

        /// <summary>
        /// Copies every parent row of pDataRow, across all parent relations, into the target table
        /// of the same name. Delete uses the Original version because a deleted row has no Current
        /// values.
        /// </summary>
        internal void FillParentRows(CommandType pCommand, zenlaVio.SDK.RD.Data.DataRow pDataRow, DataSet pTargetDataSet)
        {
            try
            {
                DataRowVersion version = DataRowVersion.Current;
                if (pCommand == CommandType.Delete)
                    version = DataRowVersion.Original;

                foreach (DataRelation curRel in ((DataTable)pDataRow.Table).ParentRelations)
                {
                    foreach (zenlaVio.SDK.RD.Data.DataRow relRow in ((DataRow)pDataRow).GetParentRows(curRel.RelationName, version))
                    {
                        FillCurrentRow(pCommand, relRow, pTargetDataSet);
                    }
                }
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException,
                                       "XMLAccess", "FillCurrentRow(...)"));
            }
        }

        /// <summary>
        /// Builds a value array from pDataRow in the version that fits the command and adds it to
        /// the same-named table of the target. If the target table has a primary key and already
        /// holds that key, Rows.Add throws, and the exception is logged instead.
        /// </summary>
        internal void FillCurrentRow(CommandType pCommand, zenlaVio.SDK.RD.Data.DataRow pDataRow, DataSet pTargetDataSet)
        {
            try
            {
                pTargetDataSet.Tables[pDataRow.Table.TableName].NewRow();
                object[] fields = new object[pDataRow.Table.Columns.Count];

                for (int i = 0; i < pDataRow.Table.Columns.Count; i++)
                {
                    // A deleted row throws on a Current read, so Delete has to read the Original
                    // version.
                    if (pCommand == CommandType.Delete)
                        fields[i] = ((DataRow)pDataRow)[i, DataRowVersion.Original];
                    else
                        fields[i] = ((DataRow)pDataRow)[i, DataRowVersion.Current];
                }

                ((DataTable)pTargetDataSet.Tables[pDataRow.Table.TableName]).Rows.Add(fields);
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess",
                                       "FillCurrentRow(...)"));
            }
        }

        /// <summary>
        /// Mirrors FillParentRows for child relations: every child row of pDataRow is copied, using
        /// Original values for Delete.
        /// </summary>
        internal void FillChildRows(CommandType pCommand, zenlaVio.SDK.RD.Data.DataRow pDataRow, DataSet pTargetDataSet)
        {
            try
            {
                DataRowVersion version = DataRowVersion.Current;
                if (pCommand == CommandType.Delete)
                    version = DataRowVersion.Original;

                foreach (DataRelation curRel in ((DataTable)pDataRow.Table).ChildRelations)
                {
                    foreach (zenlaVio.SDK.RD.Data.DataRow relRow in ((DataRow)pDataRow).GetChildRows(curRel.RelationName, version))
                    {
                        FillCurrentRow(pCommand, relRow, pTargetDataSet);
                    }
                }
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException,
                                       "XMLAccess", "FillChildRows(...)"));
            }
        }

        /// <summary>
        /// Without a target, an empty clone of the template is filled, so the XML holds only the
        /// rows added here. Parent rows are added before the row itself and child rows after it.
        /// Returns an empty string when generation throws.
        /// </summary>
        internal string GenXmlFromRows(DataRow[] pRows, CommandType pCommand, XmlGenDepth pGenDepth,
                                       DataSet pTargetDataSet)
        {
            String returnValue = string.Empty;
            DataSet xmlSourceDataSet = null;

            if (pTargetDataSet != null)
            {
                xmlSourceDataSet = pTargetDataSet;
            }
            else
            {
                xmlSourceDataSet = (DataSet) mConnectorDataSetTemplate.Clone();
            }

            try
            {
                foreach (zenlaVio.SDK.RD.Data.DataRow curRow in pRows)
                {
                    if (pGenDepth == XmlGenDepth.Parent || pGenDepth == XmlGenDepth.Booth)
                    {
                        FillParentRows(pCommand, curRow, xmlSourceDataSet);
                    }

                    FillCurrentRow(pCommand, curRow, xmlSourceDataSet);

                    if (pGenDepth == XmlGenDepth.Child || pGenDepth == XmlGenDepth.Booth)
                    {
                        FillChildRows(pCommand, curRow, xmlSourceDataSet);
                    }
                }

                MemoryStream ms = new MemoryStream();

                XmlWriterSettings settings = new XmlWriterSettings();
                // The XML is written as Windows-1252 bytes and decoded with the same encoding, so
                // the string and its declared encoding match.
                settings.Encoding = System.Text.Encoding.GetEncoding("WINDOWS-1252");
                settings.CheckCharacters = true;
                XmlWriter writer = XmlWriter.Create(ms, settings);

                // Insert passes false and every other command passes true to WriteXmlW3c. This is
                // the only difference between commands at this step.
                if (pCommand == CommandType.Insert)
                {
                    xmlSourceDataSet.WriteXmlW3c(writer, false);
                }
                else
                {
                    xmlSourceDataSet.WriteXmlW3c(writer, true);
                }

                returnValue = System.Text.Encoding.GetEncoding("WINDOWS-1252").GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess",
                                       "GenXmlFromRows(...)"));
            }
            return returnValue;
        }

        /// <summary>
        /// Joins the primary key column names with " And ". Example: keys A and B give "A And B And
        /// ", and removing from the last " And" leaves "A And B". A table without a key returns an
        /// empty string.
        /// </summary>
        internal virtual string GetCorrectSorting(DataTable pTable)
        {
            string returnValue = string.Empty;
            try
            {
                foreach (DataColumn col in pTable.PrimaryKey)
                    returnValue = returnValue + col.ColumnName + " And ";
            }
            catch {}

            if (returnValue.LastIndexOf(" And ") > 0)
                returnValue = returnValue.Remove(returnValue.LastIndexOf(" And"));
            return returnValue;
        }

        /// <summary>
        /// Builds a parameter object with the command name, one resource named Name, an optional
        /// filter, paging and field list, and serializes it to XML.
        /// </summary>
        internal virtual string GenParamXMLString(CommandType pCommandType, List<string> pFillFields)
        {
            String returnXML = string.Empty;
            Params.Params pelbeNixParam = new Params.Params();
            pelbeNixParam.Command = pCommandType.ToString();
            Resources resources = new Resources();

            Resource resource = new Resource();

            // Only filters that start with the XPathFilter marker and have text after it are sent
            // to the engine, with every occurrence of the marker removed. Other filters are
            // applied afterwards in FilteringData.
            if (mFilter != null && mFilter.StartsWith(XPathFilter) && mFilter.Replace(XPathFilter, "").Trim().Length > 0)
            {
                resource.Filter = mFilter.Replace(XPathFilter, "");
            }
            
            // Paging is sent only when there is no filter and no sort, because those are applied
            // locally. In that case PagingData pages the filtered rows itself.
            if (mPaging != null && string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort)) //Paging only used when no Sort or Filter is provided
            {
                // Count always sends From 0 and Count 0, so the paging never limits the count.
                if (pCommandType != CommandType.Count)
                {
                    if (mPaging.Count.HasValue)
                    {
                        resource.Paging.From = mPaging.Start;
                        resource.Paging.Count = mPaging.Count.Value;
                    }
                    else
                    {
                        resource.Paging.From = 0;
                        resource.Paging.Count = 0;
                    }
                }
                else
                {
                    resource.Paging.From = 0;
                    resource.Paging.Count = 0;
                }
            }

            resource.Name = Name;

            // A null or empty list leaves Fields unset.
            if (pFillFields != null && pFillFields.Count > 0)
            {
                Fields fieldList = new Fields();
                foreach (string field in pFillFields)
                {
                    Field tempField = new Field();
                    tempField.Name = field;
                    fieldList.FieldList.Add(tempField);
                }
                resource.Fields = fieldList;
            }

            resources.ResourceList.Add(resource);

            pelbeNixParam.Resources = resources;

            // Serialization problems are reported to mInfoList by the serializer.
            returnXML = Serializer.GetStringFromObject(typeof(Params.Params), pelbeNixParam, mInfoList);
            pelbeNixParam = null;

            return returnXML;
        }

        /// <summary>
        /// For Insert, Update and Delete the sent XML is parsed back into inDataDS, because its
        /// keys locate the rows in mData. The reply is parsed into readDataDS and accepted, so its
        /// rows merge as unchanged rows. pCommandSuccessfully gates every change to mData except
        /// Select.
        /// </summary>
        internal virtual void LoadReturnDataInResultDataSet(CommandType pCommandType, string pReturnData, string pInData,
                                                            bool pCommandSuccessfully)
        {
            try
            {
                DataSet inDataDS = null;
                switch (pCommandType)
                {
                    case CommandType.Insert:
                    case CommandType.Delete:
                    case CommandType.Update:
                        inDataDS = (DataSet) mConnectorDataSetTemplate.Clone();
                        StringReader inStringreader = new StringReader(pInData);
                        inDataDS.ReadXmlW3c(inStringreader);
                        break;
                }

                DataSet readDataDS = (DataSet) mConnectorDataSetTemplate.Clone();
                // The reply's names are rewritten the same way as the schema was, so they match
                // the template tables.
                StringReader readStringreader = new StringReader(pReturnData.Replace("Sage100", "PelbeNix"));
                readDataDS.ReadXmlW3c(readStringreader);
                readDataDS.AcceptChanges();

                switch (pCommandType)
                {
                    case CommandType.Insert:
                        if (pCommandSuccessfully)
                        {
                            DataTable delDt = null;
                            // Pending deletions of the table named after the runtime class are
                            // saved before the merge, because the merge and the state fixing below
                            // can clear them. The FinancialTransactionLine class skips this.
                            if (this.GetType().Name != "FinancialTransactionLine")
                            {
                                delDt = ((DataTable)mData.Tables[this.GetType().Name]).GetChanges(DataRowState.Deleted);
                            }


                            // For Insert, the rows already in mData with the sent keys are marked
                            // deleted first, so the merged reply supplies the stored values for
                            // those keys.
                            PrepareTargetForMerge(pCommandType, Name, inDataDS);

                            ((System.Data.DataSet)mData).Tables[this.GetType().Name].Merge((DataTable)readDataDS.Tables[this.GetType().Name], false,
                                                                    MissingSchemaAction.Ignore);

                            foreach (object rel in ((System.Data.DataSet)mData).Tables[this.GetType().Name].ChildRelations)
                            {
                                string tablename = string.Empty;

                                // A relation can be of the SDK type or of the System.Data type.
                                // Both checks run, and when both match, the second one sets the
                                // name.
                                if (typeof(zenlaVio.SDK.RD.Data.DataRelation).IsAssignableFrom(rel.GetType()))
                                {
                                    tablename = ((zenlaVio.SDK.RD.Data.DataRelation)rel).ChildTable.TableName;
                                }
                                if (typeof(System.Data.DataRelation).IsAssignableFrom(rel.GetType()))
                                {
                                    tablename = ((System.Data.DataRelation)rel).ChildTable.TableName;
                                }

                                ((System.Data.DataSet)mData).Tables[tablename].Merge((DataTable)readDataDS.Tables[tablename], false,
                                                          MissingSchemaAction.Ignore);
                            }

                            SetRowStates(pCommandType, Name, readDataDS);

                            // Deletions saved before the merge are applied again only when the
                            // table has parent relations.
                            if (delDt != null 
                                && ((DataTable)mData.Tables[this.GetType().Name]).ParentRelations.Count > 0)
                            {
                                SetRowStatesToDeleted(this.GetType().Name, delDt, delDt.PrimaryKey);
                            }
                        }
                        break;

                    case CommandType.Select:
                        // Filtering and paging run locally on the reply before the resource table
                        // and its child tables are emptied. The reply then replaces their rows.
                        readDataDS = this.FilteringData(readDataDS);
                        readDataDS = this.PagingData(readDataDS);
                        EmptyTableInclChild(Name);
                        ((System.Data.DataSet)mData).Merge(readDataDS, true, MissingSchemaAction.Ignore);
                        break;
                    case CommandType.Update:
                        if (pCommandSuccessfully)
                        {
                            DataTable delDt = null;
                            if (this.GetType().Name != "FinancialTransactionLine")
                            {
                                delDt = ((DataTable)mData.Tables[this.GetType().Name]).GetChanges(DataRowState.Deleted);
                            }


                            PrepareTargetForMerge(pCommandType, Name, inDataDS);

                            ((System.Data.DataSet)mData).Tables[this.GetType().Name].Merge((DataTable)readDataDS.Tables[this.GetType().Name], false,
                                                                    MissingSchemaAction.Ignore);

                            // A FinancialTransaction update also merges the returned
                            // FinancialTransactionLine rows and accepts them.
                            if (this.GetType().Name == "FinancialTransaction")
                            {
                                ((System.Data.DataSet)mData).Tables["FinancialTransactionLine"].Merge(
                                    (DataTable)readDataDS.Tables["FinancialTransactionLine"], false,
                                    MissingSchemaAction.Ignore);
                                SetRowStates(pCommandType, "FinancialTransactionLine", readDataDS);
                            }


                            // The reply, not the sent XML, provides the keys of the rows to
                            // accept.
                            SetRowStates(pCommandType, Name, readDataDS);

                            if (delDt != null &&
                                ((DataTable)mData.Tables[this.GetType().Name]).ParentRelations.Count > 0)
                            {
                                SetRowStatesToDeleted(this.GetType().Name, delDt, delDt.PrimaryKey);
                            }
                        }
                        break;
                    case CommandType.Delete:
                        if (pCommandSuccessfully)
                        {
                            DataTable delDt = null;
                            if (this.GetType().Name != "FinancialTransactionLine")
                            {
                                delDt = ((DataTable)mData.Tables[this.GetType().Name]).GetChanges(DataRowState.Deleted);
                            }


                            // The reply is merged for Delete only when the table has parent
                            // relations, which is also when GetXmlGenDepth sent parent rows.
                            if (((System.Data.DataSet)mData).Tables[Name].ParentRelations.Count > 0)
                            {
                                ((System.Data.DataSet)mData).Tables[this.GetType().Name].Merge((DataTable)readDataDS.Tables[this.GetType().Name], false,
                                                                        MissingSchemaAction.Ignore);
                            }

                            // The sent XML provides the keys here, because the deleted rows are no
                            // longer in the reply.
                            SetRowStates(pCommandType, Name, inDataDS);

                            if (delDt != null &&
                                ((DataTable)mData.Tables[this.GetType().Name]).ParentRelations.Count > 0)
                            {
                                this.SetRowStatesToDeleted(this.GetType().Name, delDt, delDt.PrimaryKey);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess",
                                       "LoadReturnDataInResultDataSet (" + pCommandType.ToString() + ",...)"));
            }
        }

        /// <summary>
        /// Only Insert is handled. Each sent row's primary key values are read in PrimaryKey order,
        /// and a row in mData with that key is marked deleted. Sent rows with no match are skipped.
        /// </summary>
        internal virtual void PrepareTargetForMerge(CommandType pCommandType, string pTabName, DataSet pInDataDS)
        {
            if (pCommandType == CommandType.Insert)
            {
                foreach (DataRow curRow in pInDataDS.Tables[pTabName].Rows)
                {
                    object[] keys = new object[((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.Count()];
                    int i = 0;
                    foreach (var col in ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        keys[i] = curRow[col];
                        i++;
                    }

                    DataRow rowToDelete = ((System.Data.DataSet)mData).Tables[pTabName].Rows.Find(keys);
                    if (rowToDelete != null)
                    {
                        rowToDelete.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// RejectChanges restores the saved deleted rows, so their key values can be read again.
        /// For each matching row in mData, AcceptChanges followed by Delete leaves the row marked
        /// Deleted, whether it was Added, Modified or Unchanged before. Rows with no match are
        /// skipped.
        /// </summary>
        internal virtual void SetRowStatesToDeleted(string pTabName, DataTable pDataTableWithDeletedRows, DataColumn[] pKeys)
        {
            List<Object> keys = new List<object>();
            pDataTableWithDeletedRows.RejectChanges();

            foreach (DataRow curRow in pDataTableWithDeletedRows.Rows)
            {
                keys.Clear();

                foreach (DataColumn col in pKeys)
                {
                    keys.Add(curRow[col.ColumnName]);
                }

                IDataRow row = mData.Tables[pTabName].Rows.Find(keys.ToArray());
                if (row != null)
                {
                    ((DataRow)row).AcceptChanges();

                    row.Delete();
                }
            }
        }

        /// <summary>
        /// Acts only for Update and Delete; other commands change nothing. Update first recurses
        /// into the parent tables and then accepts each row of mData whose key comes from
        /// pInDataDS, logging an error for keys that have no row. Delete calls AcceptChanges on
        /// deleted child rows and deleted own rows, which removes them from their tables for good.
        /// </summary>
        internal virtual void SetRowStates(CommandType pCommandType, string pTabName, DataSet pInDataDS)
        {
            if (pCommandType == CommandType.Update)
            {
                foreach (DataRelation relation in ((DataTable)this.mData.Tables[pTabName]).ParentRelations)
                {
                    // The recursion follows parent relations upward with the same pInDataDS, so a
                    // parent table is processed before its child.
                    this.SetRowStates(pCommandType, relation.ParentTable.TableName, pInDataDS);
                }


                foreach (DataRow curRow in pInDataDS.Tables[pTabName].Rows)
                {
                    object[] keys = new object[((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.Count()];
                    int i = 0;
                    foreach (var col in ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey)
                    {
                        keys[i] = curRow[col];
                        i++;
                    }

                    DataRow row = ((System.Data.DataSet)mData).Tables[pTabName].Rows.Find(keys);
                    if (row != null)
                    {
                        row.AcceptChanges();
                    }
                    else
                    {
                        mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                               "Err: Rowstate after " + pCommandType.ToString() +
                                               " can not set in Resource " + pTabName + ". Recordkey:" +
                                               keys.ToString(), "XMLAccess", "SetRowStates(...)"));
                    }
                }
            }

            if (pCommandType == CommandType.Delete)
            {
                foreach (DataRow curRow in pInDataDS.Tables[pTabName].Rows)
                {
                    foreach (DataRelation relation in ((DataTable)this.mData.Tables[pTabName]).ChildRelations)
                    {
                        // Names come from the child columns and values from the parent columns of
                        // the sent row. This selects the deleted child rows that belong to it.
                        string filter = GenFilterFromRow1(curRow, relation.ChildColumns, relation.ParentColumns);
                        DataRow[] deletedRows = ((System.Data.DataSet)this.mData).Tables[relation.ChildTable.TableName].Select(filter, "",
                                                                                                         DataViewRowState.
                                                                                                             Deleted);

                        if (deletedRows != null)
                        {
                            foreach (var deletedRow in deletedRows)
                            {
                                deletedRow.AcceptChanges();
                            }
                        }
                    }

                    // The same primary key columns serve for names and values, giving a key filter
                    // such as "Id=5".
                    string keyFilter = GenFilterFromRow1(curRow, ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.ToArray(),
                                                       ((System.Data.DataSet)pInDataDS).Tables[pTabName].PrimaryKey.ToArray());

                    var rows = ((System.Data.DataSet)this.mData).Tables[pTabName].Select(keyFilter, "", DataViewRowState.Deleted);

                    if (rows != null)
                    {
                        foreach (var deletedRow in rows)
                        {
                            deletedRow.AcceptChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs the name column at each index with the value read from the matching value column.
        /// Example: key Id with value 5 and key Code with value "A'B" give "Id=5 and Code='A''B'".
        /// The trailing " and " is cut off. Empty column arrays return an empty string.
        /// </summary>
        internal string GenFilterFromRow1(DataRow pRow, DataColumn[] pKeyNameCols, DataColumn[] pKeyValueCols)
        {
            string returnValue = string.Empty;

            int i = 0;
            foreach (DataColumn col in pKeyValueCols)
            {
                returnValue += pKeyNameCols[i] + "=";
                returnValue += GenFilterValueFromColumn(col, pRow);
                returnValue += " and ";

                i++;
            }

            if (returnValue.LastIndexOf(" and ") > 0)
                returnValue = returnValue.Remove(returnValue.LastIndexOf(" and "), 5);
            return returnValue;
        }

        /// <summary>
        /// The same as GenFilterFromRow1, but the names are given as strings, and each column type
        /// is taken from mData's table of that name. Example: fields No and Name give "No=7 and
        /// Name='x'".
        /// </summary>
        internal string GenFilterFromRow2(string pTableName, DataRow pRow, string[] pFieldNames)
        {
            string returnValue = string.Empty;

            foreach (string columnName in pFieldNames)
            {
                returnValue = returnValue + columnName + "=";
                returnValue += GenFilterValueFromColumn((DataColumn)mData.Tables[pTableName].Columns[columnName], pRow);
                returnValue += " and ";
            }

            if (returnValue.LastIndexOf(" and ") > 0)
                returnValue = returnValue.Remove(returnValue.LastIndexOf(" and "), 5);
            return returnValue;
        }

        /// <summary>
        /// Formats one value for a DataTable.Select filter. Strings are quoted with single quotes
        /// doubled, DateTime becomes #M.D.Y h:m:s# without leading zeros, and bool and every other
        /// type use ToString. A deleted row is read in its Original version. If reading or
        /// converting fails, for example on a null DateTime, the error is logged and an empty
        /// string is returned.
        /// </summary>
        internal string GenFilterValueFromColumn(DataColumn pCol, DataRow pRow)
        {
            string returnValue = string.Empty;
            try
            {
                if (pCol.DataType.UnderlyingSystemType == typeof(string))
                {
                    if (pRow.RowState == DataRowState.Deleted)
                    {
                        returnValue = returnValue + "'" + pRow[pCol.ColumnName, DataRowVersion.Original].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        returnValue = returnValue + "'" + pRow[pCol.ColumnName].ToString().Replace("'", "''") + "'";
                    }
                }
                else if (pCol.DataType.UnderlyingSystemType == typeof(DateTime))
                {
                    object value = null;
                    if (pRow.RowState == DataRowState.Deleted)
                    {
                        value = pRow[pCol.ColumnName, DataRowVersion.Original];
                    }
                    else
                    {
                        value = pRow[pCol.ColumnName];
                    }

                    returnValue = returnValue + "#" +
                                  Convert.ToDateTime(value).Month.ToString() +
                                  "." + Convert.ToDateTime(value).Day.ToString() +
                                  "." + Convert.ToDateTime(value).Year.ToString() +
                                  " " + Convert.ToDateTime(value).Hour.ToString() +
                                  ":" + Convert.ToDateTime(value).Minute.ToString() +
                                  ":" + Convert.ToDateTime(value).Second.ToString() +
                                  "#";
                }
                else if (pCol.DataType.UnderlyingSystemType == typeof(bool))
                {
                    if (pRow.RowState == DataRowState.Deleted)
                    {
                        returnValue = returnValue + pRow[pCol.ColumnName, DataRowVersion.Original].ToString();
                    }
                    else
                    {
                        returnValue = returnValue + pRow[pCol.ColumnName].ToString();
                    }
                }
                else
                {
                    if (pRow.RowState == DataRowState.Deleted)
                    {
                        returnValue = returnValue + pRow[pCol.ColumnName, DataRowVersion.Original].ToString();
                    }
                    else
                    {
                        returnValue = returnValue + pRow[pCol.ColumnName].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                       "Systemexception: " + ex.Message + " / " + ex.InnerException, "XMLAccess",
                                       "GenFilterValueFromColumn(...)"));
            }
            return returnValue;
        }

        /// <summary>
        /// Recurses into the child tables first, then accepts the changes of this table.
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
        /// Applies mFilter and mSort locally only when one of them is set and the filter is not an
        /// XPath filter, because XPath filters were sent to the engine. The result is a fresh clone
        /// that holds only the matching resource rows, in sorted order, and no other tables. On an
        /// error the input is returned unfiltered.
        /// </summary>
        internal virtual DataSet FilteringData(DataSet pDataSet)
        {
            if (!(string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort)))
            {
                if (string.IsNullOrEmpty(mFilter) || !mFilter.StartsWith(XPathFilter))
                {
                    try
                    {
                        DataRow[] foundRows = ((System.Data.DataSet)pDataSet).Tables[Name].Select(mFilter, mSort);
                        DataSet finalDataSet = (DataSet)mConnectorDataSetTemplate.Clone();

                        if (foundRows.Count() > 0)
                        {
                            foreach (DataRow curRow in foundRows)
                            {
                                ((System.Data.DataSet)finalDataSet).Tables[Name].Rows.Add(curRow.ItemArray);
                            }
                        }
                        return finalDataSet;
                    }
                    catch (Exception ex)
                    {
                        mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                               "Systemexception: " + ex.Message + " / " + ex.InnerException,
                                               "XMLAccess", "FilteringData(...)"));
                    }
                }
            }
            return pDataSet;
        }

        /// <summary>
        /// Pages locally only when a filter or a sort is set or Count has no value, which are
        /// exactly the cases where GenParamXMLString did not send paging. Example: Start 10, Count
        /// 5 and 12 rows copy rows 10 and 11. With no Count, all rows from Start onwards are
        /// copied. An empty result, or an error, returns the input.
        /// </summary>
        internal virtual DataSet PagingData(DataSet pDataSet)
        {
            if (mPaging != null)
            {
                if (!(string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort) && mPaging.Count.HasValue))
                {
                    if (pDataSet.Tables[this.Name].Rows.Count > 0)
                    {
                        try
                        {
                            DataSet finalDataSet = (DataSet) mConnectorDataSetTemplate.Clone();

                            int count = 0;
                            if (!mPaging.Count.HasValue)
                                count = pDataSet.Tables[this.Name].Rows.Count;
                            else
                                count = mPaging.Count.Value;


                            for (int i = mPaging.Start; i < mPaging.Start + count; i++)
                            {
                                // Indexes past the last row are skipped, so a page reaching past
                                // the end yields fewer rows without failing.
                                if (pDataSet.Tables[this.Name].Rows.Count > i)
                                    ((System.Data.DataSet)finalDataSet).Tables[Name].Rows.Add(((System.Data.DataSet)pDataSet).Tables[Name].Rows[i].ItemArray);
                            }
                            return finalDataSet;
                        }
                        catch (Exception ex)
                        {
                            mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now,
                                                   "Systemexception: " + ex.Message + " / " + ex.InnerException,
                                                   "XMLAccess", "PagingData(...)"));
                        }
                    }
                }
            }
            return pDataSet;
        }

        /// <summary>
        /// Runs one command on the engine and returns false when the call throws a COMException or
        /// when the verif object reports errors or warnings. pDataRow may be null for Select and
        /// Count; then the error carries row number -1 and has no row to mark.
        /// </summary>
        internal bool DoCommand(CommandType pCommandType, string pParam, string pXmlIn, ref string pXmlOut, IDataRow pDataRow)
        {
            bool returnValue = true;

            if (!DoValidateXml(pParam, XmlValidationType.XmlParam) || !DoValidateXml(pXmlIn, XmlValidationType.XmlIn))
                return false;

            // A new verif object is created per call, so messages from one command never mix with
            // those of another.
            obsaNex.Verif verify = mApp.CreateVerif();

            try
            {
                pXmlOut = mXmlEngine.AP(pParam, pXmlIn, verify);
            }
            catch (COMException ex)
            {
                int numRow = -1;
                if (pDataRow != null)
                    numRow = ((DataRow)pDataRow).Table.Rows.IndexOf((DataRow)pDataRow);

                InfoErrorRow info = new InfoErrorRow(InfoTypes.Error, DateTime.Now, "COMExcpetion: " + ex.Message,
                                                     "XMLAccess", "DoCommand(...)", this.GetType().Name,
                                                     mOperation,
                                                     numRow, GetPrimaryKeyColumnsAsString(pDataRow),
                                                     GetPrimaryKeyValuesAsString(true, pDataRow),
                                                     GetPrimaryKeyValuesAsString(false, pDataRow),
                                                     string.Empty, pDataRow);
                mInfoList.Add(info);
                if (pDataRow != null)
                    ((DataRow)pDataRow).RowError = ex.Message;
                info.ErrorRow = pDataRow;

                SetErrorToReturnDatasetRow(pDataRow, info);

                returnValue = false;

            }

            if (DoValidateXml(pXmlOut, XmlValidationType.XmlOut))
            {
                // Warnings alone also make the command count as failed, so the reply is then
                // merged as a failure.
                if (verify.Errors > 0 || verify.Warnings > 0)
                {
                    IInfo info = AddVerifyObjToInfoList(verify, pDataRow);
                    SetErrorToReturnDatasetRow(pDataRow, info);
                    verify = null;
                    returnValue = false;
                }
            }
            else
            {
                verify = null;
                returnValue = false;
            }

            verify = null;
            return returnValue;
        }

        /// <summary>
        /// Finds the row in mData with the sent row's primary key and copies its RowError there.
        /// The copy happens only when exactly one row matches. Select with only a filter looks at
        /// current rows, so a row already marked deleted in mData is not matched.
        /// </summary>
        internal void SetErrorToReturnDatasetRow(IDataRow pDataRow, IInfo pInfo)
        {
            if (pDataRow == null)
                return;

            string filter = GenFilterFromRow1((DataRow)pDataRow,
                                              ((System.Data.DataSet)mData).Tables[Name].PrimaryKey.ToArray(),
                                              ((System.Data.DataSet)mData).Tables[Name].PrimaryKey.ToArray());
            DataRow[] opDataRow = ((DataTable)mData.Tables[Name]).Select(filter);
            if (opDataRow.Length == 1)
            {
                opDataRow[0].RowError = ((DataRow)pDataRow).RowError;
                if (typeof(InfoErrorRow).IsAssignableFrom(pInfo.GetType()))
                {
                    ((InfoErrorRow)pInfo).ErrorRow = (IDataRow)opDataRow[0];
                }
            }
        }

        /// <summary>
        /// Recurses into the child tables first, then rejects the changes of this table.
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
        /// Builds one message from all Total entries, indexed from 1, each as [code:description].
        /// Errors add an error entry with row details and set RowError. Warnings add a hint with
        /// the same message. When both are present, the hint is returned.
        /// </summary>
        internal IInfo AddVerifyObjToInfoList(obsaNex.Verif pVerify, IDataRow pDataRow)
        {
            Info returnValue = null;
            if (pVerify.Errors > 0)
            {
                string returnstr = "PelbeNix Verif-Msg:";
                for (int i = 1; i <= pVerify.Total; i++)
                {
                    returnstr = returnstr + "[" + pVerify.Code(i) + ":" + pVerify.Desc(i) + "]";
                }
                if (pDataRow != null)
                    ((DataRow)pDataRow).RowError = returnstr;

                int numRow = -1;
                if (pDataRow != null)
                    numRow = ((DataRow)pDataRow).Table.Rows.IndexOf((DataRow)pDataRow);
                returnValue = new InfoErrorRow(InfoTypes.Error, DateTime.Now, returnstr, "", "", this.GetType().Name,
                                               mOperation, numRow, GetPrimaryKeyColumnsAsString(pDataRow),
                                               GetPrimaryKeyValuesAsString(true, pDataRow),
                                               GetPrimaryKeyValuesAsString(false, pDataRow), 
                                               string.Empty, pDataRow);
                mInfoList.Add(returnValue);
            }

            if (pVerify.Warnings > 0)
            {
                string returnstr = "PelbeNix Verif-Msg:";
                for (int i = 1; i <= pVerify.Total; i++)
                {
                    returnstr = returnstr + "[" + pVerify.Code(i) + ":" + pVerify.Desc(i) + "]";
                }

                returnValue = new Info(InfoTypes.Hint, DateTime.Now, returnstr, "", "");
                mInfoList.Add(returnValue);
            }

            return returnValue;
        }


        private bool DoValidateXml(string pXmlString, XmlValidationType pValidationType)
        {
            bool returnValue = true;

            return returnValue;
        }

        internal override IDataSet GetPelbeNixSchema()
        {
            return mConnectorDataSetTemplate;
        }

        /// <summary>
        /// Stores the given info list and connection first, because ConnectionString and
        /// PerformAccess read them.
        /// </summary>
        public override bool CheckLogin(IInfoList pInfoList, IConnection pConnection)
        {
            this.mInfoList = pInfoList;
            this.mConnection = pConnection;

            var connection = new ConnectionPelbeNix();
            connection = (ConnectionPelbeNix)connection.GetConnectionObject(this.ConnectionString);
            // The cache key joins dossier, user, password and path, each prefixed with its length. A
            // successful or failed result is kept for the life of this instance, so a fixed password
            // is only checked again by a new instance.
            string connectionCacheId = string.Concat(new[] { connection.Dossier, connection.User, connection.Password, connection.Path }.Select(s => s.Length + ":" + s + ";"));

            if (mLoginCache.ContainsKey(connectionCacheId))
            {
                return mLoginCache[connectionCacheId];
            }
            else
            {
                // Clearing mSoc makes ConnectDB go through the connection cache or open the
                // document again, instead of reusing this instance's document.
                mSoc = null;
                if (this.PerformAccess() == false)
                {
                    mLoginCache.Add(connectionCacheId, false);
                    return false;
                }
                else
                {
                    mLoginCache.Add(connectionCacheId, true);
                    return true;
                }
            }
        }

        /// <summary>
        /// Writes a PelbeNix root in the tempuri PelbeNix namespace and lets a subclass fill in
        /// the body for each command.
        /// </summary>
        private string GetXMLReturnSample(CommandType pCommandType)
        {
            string returnValue = string.Empty;

            MemoryStream ms = new MemoryStream();

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.GetEncoding("WINDOWS-1252");
            settings.CheckCharacters = true;
            XmlWriter writer = XmlWriter.Create(ms, settings);
            // WriteStartDocument(true) writes the declaration with standalone set to yes before
            // the root element.
            writer.WriteStartDocument(true);
            writer.WriteStartElement("PelbeNix", "http://tempuri.org/PelbeNix.xsd");

            switch (pCommandType)
            {
                case (CommandType.Insert):
                    FillInsertData(writer);
                    break;
                case (CommandType.Select):
                    FillSelectData(writer);
                    break;
                case (CommandType.Update):
                    FillUpdateData(writer);
                    break;
                case CommandType.Delete:
                    FillDeleteData(writer);
                    break;
                case CommandType.Count:
                    FillCountData(writer);
                    break;
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();

            // Flush is needed before ms.ToArray, so that output the writer still buffers reaches
            // the stream.
            writer.Flush();

            return System.Text.Encoding.GetEncoding("WINDOWS-1252").GetString(ms.ToArray());
        }

        internal virtual void FillInsertData(XmlWriter pXmlWriter)
        {
        }

        internal virtual void FillSelectData(XmlWriter pXmlWriter)
        {
        }

        internal virtual void FillUpdateData(XmlWriter pXmlWriter)
        {
        }

        internal virtual void FillDeleteData(XmlWriter pXmlWriter)
        {
            
        }

        internal virtual void FillCountData(XmlWriter pXmlWriter)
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
