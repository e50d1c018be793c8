/*
 * Defines the resource classes a connector uses to read and write records through an XML command
 * interface. Each class derives from XMLContractResource and shares its state through the base
 * fields mData, mInfoList, mFilter, mSort, mPaging and mOperation. Most classes are empty
 * subclasses that inherit the base behaviour unchanged. Some block commands by logging an Error
 * info and returning null. XMLHeaderSpecial adds header-with-lines handling: on a filtered, sorted
 * or paged Select it loads each direct child table by running the child resource with a filter
 * built from the parent rows. On Insert it collects added header rows together with their matching
 * child rows and asks for child-depth XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using zenlaVio.Connector.Sage100.RD.Sage100;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Access.Interface;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating.Interface;
using zenlaVio.SDK.RD.Validating;
using static zenlaVio.Connector.Sage100.RD.Sage100.XMLAccess;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Data;
using zenlaVio.Connector.Sage100.RD.Sage100.Params;
using System.Data.Common;
using System.Data;
using DataRow = System.Data.DataRow;
using DataRelation = System.Data.DataRelation;
using DataColumn = System.Data.DataColumn;

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// FinancialTransactionLine
    /// </summary>
    public class FinancialTransactionLine : zenlaVio.Connector.Sage100.RD.Sage100.XMLHeaderSpecial
    {
        /// <summary>
        /// GetParentTables
        /// </summary>
        /// <returns>IDataSet</returns>
        internal override IDataSet GetParentTables()
        {
            // Hands back the shared data set unchanged, so no parent tables are loaded or filtered
            // for this resource.
            return base.mData;
        }

        /// <summary>
        /// GetChildTables
        /// </summary>
        /// <returns>IDataSet</returns>
        internal override IDataSet GetChildTables()
        {
            // Returns mData as is, which bypasses the child-loading logic inherited from
            // XMLHeaderSpecial.
            return base.mData;
        }

        /// <summary>
        /// Select Command-Implementation //Currently not supported for this Resource. Can only execute over master Resource FibuHeader
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Select(IInfoList pInfoList)
        {
            // Select is refused here, as the message says: the lines are read through the header
            // resource. The error goes into the shared info list instead of being thrown.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Select is not allowed on this Resource. FibuLine can Select over the Resource FibuHeader.", "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            // A null result tells the caller that nothing was executed; the reason is in
            // mInfoList.
            return null;
        }

        /// <summary>
        /// Insert Command-Implementation //Currently not supported for this Resource. Can only execute over master Resource FibuHeader
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Insert(IInfoList pInfoList)
        {
            // Insert is refused in the same way as Select: an Error info is logged and nothing is
            // sent.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Insert is not allowed on this Resource. FibuLine can Insert over the Resource FibuHeader.", "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// Update Command-Implementation //Currently not supported for this Resource. Can only execute over master Resource FibuHeader
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Update(IInfoList pInfoList)
        {
            // Update is likewise rejected with an Error info.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Update is not allowed on this Resource. FibuLine can Update over the Resource FibuHeader.", "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// Delete Command-Implementation //Currently not supported for this Resource. Can only execute over master Resource FibuHeader
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Delete(IInfoList pInfoList)
        {
            // Delete is likewise rejected with an Error info.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Delete is not allowed on this Resource. FibuLine can Delete over the Resource FibuHeader.", "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }
    }

    /// <summary>
    /// XMLHeaderSpecial
    /// </summary>
    public class XMLHeaderSpecial : XMLContractResource
    {
        /// <summary>
        /// GetChildTables
        /// </summary>
        /// <returns>IDataSet</returns>
        internal override IDataSet GetChildTables()
        {
            // A Select needs extra work only when the request narrows or orders the header rows,
            // because the child rows must then follow the rows actually loaded.
            if (mOperation == Operation.Select)
            {
                // Any one of a filter, a sort or paging is enough to switch to per-parent child
                // loading; only when all three are absent does the base loading apply.
                if (!(string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort) && mPaging == null))
                    return GetFilteredChildTables();
                return base.GetChildTables();
            }
            else if (mOperation == Operation.Insert)
            {
                // On Insert the child rows already sit in mData next to the new header rows, so
                // nothing is loaded.
                return mData;
            }

            // Update, Delete and any other operation use the base child-table handling.
            return base.GetChildTables();
        }

        /// <summary>
        /// GetChangedData
        /// </summary>
        /// <param name="pCommand">XMLAccess.CommandType</param>
        /// <returns>zenlaVio.SDK.RD.Data.Interface.IDataSet</returns>
        internal override IDataSet GetChangedData(XMLAccess.CommandType pCommand)
        {
            // Stays null for command types the switch does not handle, and also when an exception
            // is thrown before the first assignment.
            IDataSet tChangedData = null;
            try
            {
                switch (pCommand)
                {
                    case XMLAccess.CommandType.Insert:
                        // Starts a fresh data set and casts it to System.Data.DataSet below, so
                        // the code relies on it holding tables with the same names as mData.
                        tChangedData = new zenlaVio.SDK.RD.Data.Sage100(mInfoList);
                        foreach (DataRow row in mData.Tables[this.Name].Rows)
                        {
                            // Only rows still marked Added are sent; unchanged or modified header
                            // rows are skipped on Insert.
                            if (row.RowState == DataRowState.Added)
                            {
                                ((System.Data.DataSet)tChangedData).Tables[this.Name].Rows.Add(row.ItemArray);
                                // For each direct child relation of the header table, copies the
                                // child rows that belong to this header row. Grandchild tables are
                                // not walked here.
                                foreach (DataRelation child in ((System.Data.DataTable)mData.Tables[this.Name]).ChildRelations)
                                {
                                    DataColumn[] ChildCol = child.ChildColumns;
                                    DataColumn[] ParentCol = child.ParentColumns;

                                    string filter = string.Empty;
                                    // GenFilterFromRow1 turns the header row and the relation's
                                    // paired parent and child columns into a DataTable.Select
                                    // expression.
                                    filter += GenFilterFromRow1(row, ChildCol, ParentCol);

                                    string tableName = child.ChildTable.TableName;
                                    // DataTable.Select returns every child row matching the
                                    // expression, whatever its row state. The values are copied by
                                    // ItemArray, so the copies start in state Added.
                                    foreach (DataRow r in ((System.Data.DataSet)mData).Tables[tableName].Select(filter))
                                    {
                                        ((System.Data.DataSet)tChangedData).Tables[tableName].Rows.Add(r.ItemArray);
                                    }
                                }
                            }
                        }
                        break;

                    case XMLAccess.CommandType.Update:
                        // Update and Delete use the base selection of changed rows; only Insert
                        // needs headers and their lines collected together.
                        tChangedData = base.GetChangedData(pCommand);
                        break;

                    case XMLAccess.CommandType.Delete:
                        tChangedData = base.GetChangedData(pCommand);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is logged as a System info with the inner message when there is one,
                // and execution continues. The caller then gets whatever was built so far, or
                // null.
                this.mInfoList.Add(new Info(InfoTypes.System, DateTime.Now, "Systemexception: " + ex.Message + " / " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), "FinancialTransaction", "GetChangedData(...)"));
            }
            return tChangedData;
        }

        /// <summary>
        /// GetXmlGenDepth  //CommandType drives what xml is to be generated 
        /// </summary>
        /// <param name="pResourceName">string</param>
        /// <param name="pCommandType">XMLAccess.CommandType</param>
        /// <returns>XMLAccess.XmlGenDepth</returns>
        internal override XMLAccess.XmlGenDepth GetXmlGenDepth(string pResourceName, XMLAccess.CommandType pCommandType)
        {
            // Single is the fallback for command types not listed below, for example Select.
            XmlGenDepth tRet = XMLAccess.XmlGenDepth.Single;

            switch (pCommandType)
            {
                case XMLAccess.CommandType.Insert:
                    // Insert produces XML that nests the child rows, which matches the
                    // header-plus-lines set built by GetChangedData.
                    tRet = XMLAccess.XmlGenDepth.Child;
                    break;

                case XMLAccess.CommandType.Update:
                    // Update and Delete send only the resource's own rows.
                    tRet = XMLAccess.XmlGenDepth.Single;
                    break;

                case XMLAccess.CommandType.Delete:
                    tRet = XMLAccess.XmlGenDepth.Single;
                    break;
            }

            return tRet;
        }

        /// <summary>
        /// GenParamXMLString
        /// </summary>
        /// <param name="pCommandType">XMLAccess.CommandType</param>
        /// <param name="pFillFields">List`1</param>
        /// <returns>System.String</returns>
        internal override string GenParamXMLString(XMLAccess.CommandType pCommandType, List<string> pFillFields)
        {
            string tXML = string.Empty;

            Params.Params tParam = new Params.Params();
            // The command name is the enum member's name, for example "Insert" for
            // CommandType.Insert.
            tParam.Command = pCommandType.ToString();

            Resources tResources = new Resources();

            Resource tResource = new Resource();
            // A filter is passed on only when it starts with the XPathFilter prefix and something
            // other than whitespace follows the prefix. Replace strips every occurrence of the
            // prefix, not just the leading one.
            if (mFilter != null && mFilter.StartsWith(XPathFilter) && mFilter.Replace(XPathFilter, "").Trim().Length > 0)
                tResource.Filter = mFilter.Replace(XPathFilter, "");

            // Paging is sent only when there is no filter and no sort. With a filter or a sort,
            // GetChildTables goes the per-parent way instead.
            if (mPaging != null && string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort))
            {
                if (pCommandType != XMLAccess.CommandType.Count)
                {
                    // A missing Count means no paging limit, which is expressed as From 0 and
                    // Count 0.
                    if (mPaging.Count != null)
                    {
                        tResource.Paging.From = mPaging.Start;
                        // This cast assumes Count fits in an int.
                        tResource.Paging.Count = (int)mPaging.Count;
                    }
                    else
                    {
                        tResource.Paging.From = 0;
                        tResource.Paging.Count = 0;
                    }
                }
                else
                {
                    // A Count command ignores paging and always sends From 0 and Count 0.
                    tResource.Paging.From = 0;
                    tResource.Paging.Count = 0;
                }
            }

            tResource.Name = this.Name;
            // With a field list, only those fields are requested; an empty or null list requests
            // the whole resource.
            if (pFillFields != null && pFillFields.Count > 0)
            {
                Fields pf = new Fields();
                foreach (var item in pFillFields)
                {
                    Field f = new Field();
                    f.Name = item;
                    pf.FieldList.Add(f);
                }

                tResource.Fields = pf;
            }

            tResources.ResourceList.Add(tResource);

            if (pCommandType == XMLAccess.CommandType.Select)
            {
                // Child resources are added only to full Selects. A field-restricted Select names
                // just this resource.
                if (pFillFields == null || pFillFields.Count == 0)
                    this.AddChildParams(this.Name, tResources);
            }

            tParam.Resources = tResources;

            // The Params object is serialized to the XML string that is sent as the command
            // parameters. Serializer reports its problems through mInfoList.
            return Serializer.GetStringFromObject(typeof(Params.Params), tParam, mInfoList);
        }

        private void AddChildParams(string pTabName, Resources pResources)
        {
            // Walks the child relations depth first and recurses before adding the current table,
            // so descendants are listed before their parents. Example: root A with child B, and B
            // with child C, adds C and then B after A.
            foreach (DataRelation child in ((System.Data.DataTable)mData.Tables[pTabName]).ChildRelations)
            {
                AddChildParams(child.ChildTable.TableName, pResources);
            }

            // The root is skipped because GenParamXMLString has already added it.
            if (pTabName != this.Name)
            {
                Resource tResource = new Resource();
                tResource.Name = pTabName;
                pResources.ResourceList.Add(tResource);
            }
        }

        /// <summary>
        /// GetFilteredChildTables
        /// </summary>
        /// <returns>IDataSet</returns>
        private IDataSet GetFilteredChildTables()
        {
            // Loads each direct child table of this resource once, limited to the header rows now
            // in mData.
            if (((System.Data.DataTable)mData.Tables[this.Name]).ChildRelations != null)
            {
                foreach (DataRelation child in ((System.Data.DataTable)mData.Tables[this.Name]).ChildRelations)
                {
                    // A child is fetched only if it is not loaded yet and the parent has at least
                    // one row; with no parents the filter below would be empty.
                    if (!mData.Tables[child.ChildTable.TableName].TableIsLoaded
                        && mData.Tables[child.ParentTable.TableName].Rows.Count > 0)
                    {
                        string tableName = child.ChildTable.TableName;
                        // The child resource class is found by name: the namespace of this class
                        // plus the child table name. If no such type exists, Type.GetType returns
                        // null and Activator.CreateInstance throws, and nothing in this method
                        // catches it.
                        BaseResource resource = (BaseResource)Activator.CreateInstance(Type.GetType(this.GetType().Namespace + "." + tableName));

                        DataColumn[] ChildCol = child.ChildColumns;
                        DataColumn[] ParentCol = child.ParentColumns;

                        string filter = string.Empty;

                        filter = XPathFilter;
                        // ORs one bracketed condition per parent row after the XPathFilter prefix.
                        // Example: two parent rows give prefix + "(c1) or (c2) or ".
                        foreach (DataRow r in mData.Tables[child.ParentTable.TableName].Rows)
                        {
                            filter += "(";
                            filter += GenFilterFromRow1(r, ChildCol, ParentCol);
                            filter += ") or ";
                        }
                        // Cuts from the last "or" onward. For the example this leaves prefix +
                        // "(c1) or (c2) ", with a trailing space.
                        filter = filter.Remove(filter.LastIndexOf("or"));

                        // Runs the child resource with the same operation, connection, shared data
                        // set and info list, with no sort, no paging and no field list.
                        IDataSet tResult = resource.Execute(mOperation, mConnection, mData, filter, string.Empty, null, new string[] { }, mInfoList);
                    }
                    // The flag is set for every direct child relation, even when the fetch was
                    // skipped, so later calls do not load that child again.
                    mData.Tables[child.ChildTable.TableName].TableIsLoaded = true;
                }
            }

            return mData;
        }
    }

    /// <summary>
    /// Currency
    /// </summary>
    public class Currency : XMLHeaderSpecial
    {
    }

    /// <summary>
    /// CurrencyRate
    /// </summary>
    public class CurrencyRate : XMLContractResource
    {
    }

    /// <summary>
    /// Account
    /// </summary>
    public class Account : XMLContractResource
    {
    }

    /// <summary>
    /// Article
    /// </summary>
    public class Article : XMLContractResource
    {
        /// <summary>
        /// Insert Command-Implementation //Currently not supported for this Resource.
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Insert(IInfoList pInfoList)
        {
            // Article can only be read: Insert, Update and Delete each log an Error info and
            // return null.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Insert is not allowed on this Resource.", "Article", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// Update Command-Implementation //Currently not supported for this Resource.
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Update(IInfoList pInfoList)
        {
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Update is not allowed on this Resource.", "Article", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// Delete Command-Implementation //Currently not supported for this Resource.
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Delete(IInfoList pInfoList)
        {
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Delete is not allowed on this Resource.", "Article", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }
    }

    /// <summary>
    /// BankPostAccount
    /// </summary>
    public class BankPostAccount : XMLContractResource
    {
    }

    /// <summary>
    /// Client
    /// </summary>
    public class Client : XMLContractResource
    {
    }

    /// <summary>
    /// CostCenter
    /// </summary>
    public class CostCenter : XMLContractResource
    {
    }

    /// <summary>
    /// Parameter
    /// </summary>
    public class Parameter : XMLContractResource
    {
        /// <summary>
        /// Insert Command-Implementation //Currently not supported for this Resource.
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Insert(IInfoList pInfoList)
        {
            // Parameter allows Select and Update only; Insert and Delete are refused with an Error
            // info.
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Insert is not allowed on this Resource.", "Parameter", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// Delete Command-Implementation //Currently not supported for this Resource.
        /// </summary>
        /// <param name="pInfoList">IInfoList</param>
        /// <returns>IDataSet</returns>
        internal override IDataSet Delete(IInfoList pInfoList)
        {
            base.mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: Delete is not allowed on this Resource.", "Parameter", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
            return null;
        }

        /// <summary>
        /// LoadReturnDataInResultDataSet
        /// </summary>
        /// <param name="pCommandType">XMLAccess.CommandType</param>
        /// <param name="pReturnData">string</param>
        /// <param name="pInData">string</param>
        /// <param name="pCommandSuccessfully">bool</param>
        internal override void LoadReturnDataInResultDataSet(XMLAccess.CommandType pCommandType, string pReturnData, string pInData, bool pCommandSuccessfully)
        {
            try
            {
                //resData => the return data of the command
                zenlaVio.SDK.RD.Data.DataSet resData = (zenlaVio.SDK.RD.Data.DataSet)mConnectorDataSetTemplate.Clone();

                var reader = new System.IO.StringReader(pReturnData);
                // The return data is read as XML into that schema.
                resData.ReadXmlW3c(reader);

                switch (pCommandType)
                {
                    case XMLAccess.CommandType.Select:
                        // FilteringData is applied to the returned rows before they replace the
                        // local ones.
                        resData = FilteringData(resData);

                        // Clears this table and its child tables first, so the merge replaces the
                        // old rows instead of adding to them.
                        EmptyTableInclChild(this.Name);
                        ((System.Data.DataSet)mData).Merge((System.Data.DataSet)resData, false, MissingSchemaAction.Ignore);
                        // Accepting the changes marks the merged rows as Unchanged, so they are
                        // not picked up as changes by a later command.
                        AcceptChangesInclChilds(this.Name);
                        break;

                    case XMLAccess.CommandType.Update:
                        // The local rows are replaced with the returned data only when the Update
                        // succeeded; on failure mData keeps the local edits.
                        if (pCommandSuccessfully)
                        {
                            EmptyTableInclChild(this.Name);
                            ((System.Data.DataSet)mData).Merge((System.Data.DataSet)resData, false, MissingSchemaAction.Ignore);
                            AcceptChangesInclChilds(this.Name);
                        }
                        break;

                    // Insert and Delete leave mData as it is.
                    case XMLAccess.CommandType.Insert:
                        break;

                    case XMLAccess.CommandType.Delete:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Parse or merge failures are logged as a System info and are not rethrown; mData
                // may then be partly cleared.
                this.mInfoList.Add(new Info(InfoTypes.System, DateTime.Now, "Systemexception: " + ex.Message + " / " + ex.InnerException, "Parameter", "LoadReturnDataInResultDataSet (" + pCommandType.ToString() + ",...)"));
            }
        }
    }

    /// <summary>
    /// SupplierBankPostAccount
    /// </summary>
    public class SupplierBankPostAccount : XMLContractResource
    {
    }

    /// <summary>
    /// PaymentCondition
    /// </summary>
    public class PaymentCondition : XMLContractResource
    {
    }

    /// <summary>
    /// Supplier
    /// </summary>
    public class Supplier : XMLHeaderSpecial
    {
    }

    /// <summary>
    /// VAT
    /// </summary>
    public class VAT : XMLContractResource
    {
    }
}
