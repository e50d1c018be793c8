/*
 * Specializes the contract resource for a header table that has child tables. On Select with a
 * filter, sort or paging, children are loaded separately: for each child table, a resource
 * instance is created by reflection and run with a filter built from the loaded parent rows. On
 * Insert, each added header row is gathered with its child rows and written at Child depth; Update
 * and Delete use the base row selection at Single depth. GenParamXMLString builds the request XML
 * from the Params classes: command name, the filter with the XPath prefix removed, paging only
 * when there is no filter or sort, the field list, and child resources for a full Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Access.Interface;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix.Params;
using DataRow = System.Data.DataRow;
using DataRelation = System.Data.DataRelation;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
    public class XMLHeaderSpecial : XMLContractResource
    {
        internal override IDataSet GetChildTables()
        {
            // For Select, children are loaded through the per-parent filter path whenever filter,
            // sort or paging narrows the header rows. Otherwise the base loader is used.
            if (mOperation == Operation.Select)
            {
                // filter or paging
                //
                if ((!string.IsNullOrEmpty(mFilter)) || 
                    (!string.IsNullOrEmpty(mSort)) || 
                    (mPaging != null))
                {
                    return GetFilteredChildTables();
                }
                return base.GetChildTables();
            }
            else if (mOperation == Operation.Count)
            {
                // A Count returns the dataset without loading any child tables.
                return mData;
            }
            return base.GetChildTables();
        }

        internal override IDataSet GetChangedData(CommandType pCommand)
        {
            IDataSet data = null;
            
            try
            {
                switch (pCommand)
                {
                    // Insert new data to existing document
                    //
                    case CommandType.Insert:
                        // Builds a new dataset holding only the added header rows. Every row is
                        // copied through ItemArray.
                        data = new zenlaVio.SDK.RD.Data.PelbeNix(mInfoList);

                        foreach (DataRow row in mData.Tables[Name].Rows)
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                data.Tables[Name].Rows.Add(row.ItemArray);
                                // For each added header, its direct child rows are copied through
                                // every child relation, whatever their own row state. Deeper
                                // descendants are not followed.
                                foreach (DataRelation rel in mData.Tables[Name].ChildRelations)
                                {
                                    foreach (DataRow childrow in row.GetChildRows(rel))
                                    {
                                        data.Tables[childrow.Table.TableName].Rows.Add(childrow.ItemArray);
                                    }
                                }
                            }
                        }
                        break;

                    // Update Header-Data
                    //
                    case CommandType.Update:
                        data = base.GetChangedData(pCommand);
                        break;

                    // Delete selected Header
                    //
                    case CommandType.Delete:
                        data = base.GetChangedData(pCommand);
                        break;
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs during the Insert copy, it is logged and the rows copied
                // so far are returned.
                mInfoList.Add(new Info(InfoTypes.SystemException, DateTime.Now, "Systemexception: " + ex.Message + " / " + (ex.InnerException != null ? ex.InnerException.Message : string.Empty), "FinancialTransaction", "GetChangedData(...)"));
            }

            return data;
        }

        internal override XMLAccess.XmlGenDepth GetXmlGenDepth(string pResourceName, CommandType pCommandType)
        {
            // Single is also the result for commands not listed below.
            XMLAccess.XmlGenDepth genDepth = XMLAccess.XmlGenDepth.Single;

            switch (pCommandType)
            {
                // Insert new data to existing document
                //
                case CommandType.Insert:
                    genDepth = XMLAccess.XmlGenDepth.Child;
                    break;

                // Update Header-Data
                //
                case CommandType.Update:
                    genDepth = XMLAccess.XmlGenDepth.Single;
                    break;

                // Delete selected Header
                //
                case CommandType.Delete:
                    genDepth = XMLAccess.XmlGenDepth.Single;
                    break;
            }

            return genDepth;
        }

        internal override string GenParamXMLString(XMLAccess.CommandType pCommandType, List<string> pFillFields)
        {
            Params.Params _Params = new Params.Params();
            
            _Params.Command = pCommandType.ToString();

            Resources _ResourceList = new Resources();
            Resource _Resource = new Resource();

			// A filter is sent only when it starts with XPathFilter and has non-blank text after
			// that prefix. Other filters never reach the request.
			if (mFilter != null)
			{
				if (mFilter.StartsWith(XPathFilter))
				{
					if (mFilter.Replace(XPathFilter, "").Trim().Length > 0)
					{
						// Replace removes every occurrence of the prefix, and the remaining text
						// is sent untrimmed.
						_Resource.Filter = mFilter.Replace(XPathFilter, "");
					}
				}
			}

			// Paging goes into the request only when there is no filter and no sort. Otherwise the
			// Resource keeps its default From 0 and Count 0. Example: Start 40 with Count 20 gives
			// From 40 and Count 20, while a null Count or a Count command gives 0 and 0.
			if ((mPaging != null) && (string.IsNullOrEmpty(mFilter)) && (string.IsNullOrEmpty(mSort)))
            {
                if (pCommandType != XMLAccess.CommandType.Count)
                {
                    if (mPaging.Count.HasValue)
                    {
                        _Resource.Paging.From = mPaging.Start;
                        _Resource.Paging.Count = (int)mPaging.Count;
                    }
                    else
                    {
                        _Resource.Paging.From = 0;
                        _Resource.Paging.Count = 0;
                    }
                }
                else
                {
                    _Resource.Paging.From = 0;
                    _Resource.Paging.Count = 0;
                }
            }

            _Resource.Name = Name;
            // The Fields element is set only for a non-empty field list. Otherwise the Resource
            // keeps its default empty Fields.
            if (pFillFields != null)
            {
                if (pFillFields.Count > 0)
                {
                    Fields _Fields = new Fields();
                    Field _Field;

                    foreach (string _fill in pFillFields)
                    {
                        _Field = new Field();
                        _Field.Name = _fill;
                        _Fields.FieldList.Add(_Field);
                    }
                    _Resource.Fields = _Fields;
                }
            }
            _ResourceList.ResourceList.Add(_Resource);

            // A Select with no field list also asks for every descendant table, each as a Resource
            // carrying only its name.
            if (pCommandType == CommandType.Select)
            {
                if ((pFillFields == null) || (pFillFields.Count == 0))
                {
                    AddChildParams(Name, _ResourceList);
                }
            }

            _Params.Resources = _ResourceList;
            return Serializer.GetStringFromObject(typeof(Params.Params), _Params, mInfoList);
        }

        /// <summary>
        /// Recurses through the descendants before adding the current table, so deeper tables come
        /// first and the root table is never added. Example: Header, then Line, then Detail gives
        /// Detail followed by Line.
        /// </summary>
        private void AddChildParams(string pTabName, Resources pResources)
        {
            foreach (DataRelation _child in mData.Tables[pTabName].ChildRelations)
            {
                AddChildParams(_child.ChildTable.TableName, pResources);
            }

            if (pTabName != Name)
            {
                Resource _Resource = new Resource();
                _Resource.Name = pTabName;

                pResources.ResourceList.Add(_Resource);
            }
        }

        /// <summary>
        /// Each direct child table not yet loaded, whose parent table has rows, is filled by its
        /// own resource class. That class runs against the same mData, with a filter that ORs one
        /// clause per parent row.
        /// </summary>
        private IDataSet GetFilteredChildTables()
        {
            string _Filter;

            if (mData.Tables[Name].ChildRelations != null)
            {
                foreach (DataRelation _Relation in mData.Tables[Name].ChildRelations)
                {
                    if ((!mData.Tables[_Relation.ChildTable.TableName].TableIsLoaded) && (mData.Tables[_Relation.ParentTable.TableName].Rows.Count > 0))
                    {
                        string _ChildType = _Relation.ChildTable.TableName;

                        // The child table name must match a class in this namespace that has a
                        // parameterless constructor. Otherwise Type.GetType finds nothing and
                        // creating the instance throws.
                        BaseResource _Resource = (BaseResource)Activator.CreateInstance(Type.GetType(GetType().Namespace + "." + _ChildType));
                        System.Data.DataColumn[] _PKField = _Relation.ChildColumns;
                        System.Data.DataColumn[] _FKField = _Relation.ParentColumns;

                        _Filter = string.Empty;
						_Filter = XPathFilter;
						foreach (DataRow _Row in mData.Tables[_Relation.ParentTable.TableName].Rows)
                        {
                            _Filter += "(";
                            _Filter += GenFilterFromRow1(_Row, _PKField, _FKField);
                            _Filter += ") or ";
                        }

                        // Cuts from the last "or", which is always the trailing separator.
                        // Example: prefix + "(a) or (b) or " becomes prefix + "(a) or (b) ".
                        _Filter = _Filter.Remove(_Filter.LastIndexOf("or"));
                        // Passing mData makes the child resource write its rows into the shared
                        // dataset instead of a separate one.
                        _Resource.Execute(mOperation, mConnection, mData, _Filter, string.Empty, null, new string[] { }, mInfoList);
                    }
                    // The child table is marked loaded even when it was skipped because the parent
                    // table had no rows, so later calls do not try it again.
                    mData.Tables[_Relation.ChildTable.TableName].TableIsLoaded = true;
                }
            }
            return mData;
        }
    }
}
