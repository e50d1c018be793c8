/*
 * Reads and writes one resource table held in the shared dataset mData. Insert, Update and Delete
 * each take the rows of mData in the matching row state through GetChangedData. They then set the
 * progress totals and hand the rows to the matching write method. Select loads the dataset first.
 * It then either clears the table, when paging rules out any rows, or reads through GetDataDirect.
 * GetDataDirect pads a requested field list with key, filter, sort and non-nullable columns. The
 * mFilter, mSort, mPaging, mData and mInfoList state inherited from XMLAccess drives every branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Access.Interface;
using zenlaVio.SDK.RD.Helper;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using zenlaVio.SDK.RD.Data.Interface;
using DataRow = System.Data.DataRow;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
    public class XMLContractResource : XMLAccess
    {
        internal override IDataSet Insert(IInfoList pInfoList)
        {
            // When PerformAccess is false, nothing is written and mData is returned unchanged.
            if (PerformAccess())
            {
                IDataSet data;

                data = GetChangedData(XMLAccess.CommandType.Insert);
                if (data != null)
                {
                    // Progress counts only the rows of this resource's own table, not rows in
                    // child tables, and counting starts at row 1.
                    mProgressState.TotalRows = data.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);
                    InsertData(data);
                }
            }
            // The caller gets the whole dataset back, not the subset that was inserted.
            return mData;
        }

        internal override IDataSet Select(IInfoList pInfoList)
        {
            try
            {
                // The dataset is loaded before the checks below, because they read mData.
                GetDataSet();
                if ((mData != null) && PerformAccess())
                {
                    if ((string.IsNullOrEmpty(mFilter)) && (string.IsNullOrEmpty(mSort)))
                    {
                        // no filter and no sort
                        //
                        if (mPaging == null)
                        {
                            // no filter & sort & paging
                            // => read direct with all fields
                            //
                            GetDataDirect(mFillFields);
                        }
                        else
                        {
                            // no filter & sort but paging
                            // => read by same count
                            //
                            if (mPaging.Count != 0)
                            {
                                // Example: with Start 20 and TotalRecords 15, no page can exist,
                                // so the table and its children are emptied instead of read.
                                if (mPaging.Start < mPaging.TotalRecords)
                                {
                                    // Count is nullable here. A null Count passes the "!= 0" test
                                    // above and lands in the else branch. Both branches end in
                                    // GetDataDirect, because GetDataFieldOptimized only forwards
                                    // to it.
                                    if (mPaging.Count != null)
                                    {
                                        GetDataDirect(mFillFields);
                                    }
                                    else
                                    {
                                        // no filter & sort & null count in paging
                                        // => read with all fields
                                        //
                                        GetDataFieldOptimized(mFillFields);
                                    }
                                }
                                else
                                {
                                    // clear table because start is greather than totalrecords
                                    //
                                    EmptyTableInclChild(Name);
                                }
                            }
                            else
                            {
                                // clear table because count equal 0
                                //
                                EmptyTableInclChild(Name);
                            }
                        }
                    }
                    else
                    {
                        // filter or sort set
                        //
                        if (mPaging == null)
                        {
                            // read field by filter & sort but no paging
                            // => use optimized data read
                            //
                            GetDataFieldOptimized(mFillFields);
                        }
                        else
                        {
                            // With a filter or sort set, paging leads to the same clear-or-read
                            // decision. The read is always the field-optimized one.
                            if (mPaging.Count != 0)
                            {
                                if (mPaging.Start < mPaging.TotalRecords)
                                {
                                    // read all rows => no use of GetDataDirect
                                    //
                                    GetDataFieldOptimized(mFillFields);
                                }
                                else
                                {
                                    // clear table because start is greather than totalrecords
                                    //
                                    EmptyTableInclChild(Name);
                                }
                            }
                            else
                            {
                                // clear table because count equal 0
                                //
                                EmptyTableInclChild(Name);
                            }
                        }
                    }
                }
                // Runs on every path that does not throw, including when no read happened because
                // PerformAccess was false.
                AcceptChanges();
                return mData;
            }
            catch (Exception ex)
            {
                // On failure the error text and stack trace are logged, and Select returns null
                // instead of mData.
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: " + ex.Message + " / " + ex.StackTrace, "XMLContractResource", "Select(...)"));
            }
            return null;
        }
        internal override IDataSet Update(IInfoList pInfoList)
        {
            if (PerformAccess())
            {
                IDataSet data;

                data = GetChangedData(XMLAccess.CommandType.Update);
                if (data != null)
                {
                    mProgressState.TotalRows = data.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);
                    UpdateData(data);
                }
                else
                {
                    // The table is looked up by the runtime class name here, not by Name. Only a
                    // table with no child relations gets the "nothing to update" warning.
                    if (mData.Tables[GetType().Name].ChildRelations.Count == 0)
                    {
                        mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "Error: No data to update", "XMLContractResource", "Update(...)"));
                    }
                }
            }
            return mData;
        }
        internal override IDataSet Delete(IInfoList pInfoList)
        {
            if (PerformAccess())
            {
                IDataSet data;

                data = GetChangedData(XMLAccess.CommandType.Delete);
                if (data != null)
                {
                    mProgressState.TotalRows = data.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);
                    DeleteData(data);
                }
                else
                {
                    // Unlike Update, an empty delete always produces a warning.
                    mInfoList.Add(new Info(InfoTypes.Warning, DateTime.Now, "Error: No data to delete", "XMLContractResource", "Delete(...)"));
                }
            }
            return mData;
        }
        /// <summary>
        /// Picks the rows of mData whose row state matches the command. Insert, Update and Delete
        /// callers treat a null result as "nothing to do".
        /// </summary>
        internal virtual IDataSet GetChangedData(XMLAccess.CommandType pCommand)
        {
            // Command types not listed in the switch, such as Select or Count, get this fresh,
            // empty dataset instead of null.
            IDataSet data = new zenlaVio.SDK.RD.Data.PelbeNix(mInfoList);

            switch (pCommand)
            {
                case XMLAccess.CommandType.Insert:
                    data = mData.GetChanges(DataRowState.Added);
                    break;
                case XMLAccess.CommandType.Update:
                    data = mData.GetChanges(DataRowState.Modified);
                    break;
                case XMLAccess.CommandType.Delete:
                    data = mData.GetChanges(DataRowState.Deleted);
                    break;
            }
            return data;
        }

        /// <summary>
        /// An empty list skips the padding and reaches ReadData empty. That is the "all fields"
        /// read the Select comments refer to. With a non-empty list, the order is: requested
        /// fields, then keys, then filter columns, then sort columns, then non-nullable columns.
        /// </summary>
        internal IDataSet GetDataDirect(List<string> pFillFields)
        {
            // A copy, so the Add helpers below do not grow mFillFields itself across calls.
            List<string> FillFields = new List<string>(pFillFields);

            if (FillFields.Count > 0)
            {
                // AddKeyFieldsToList appends key columns without checking for duplicates. The
                // later helpers skip names already present. Example: requested [Amount], key [Id],
                // filter mentions Status, non-nullable [Id, Name] gives [Amount, Id, Status,
                // Name].
                FillFields = AddKeyFieldsToList(FillFields);
                FillFields = AddFilterFieldsToList(FillFields);
                FillFields = AddSortFieldsToList(FillFields);
                FillFields = AddMustFieldsToList(FillFields);
            }
            return ReadData(FillFields, string.Empty);
        }

        internal IDataSet GetDataFieldOptimized(List<string> pFillFields)
        {
            return GetDataDirect(pFillFields);
        }
        internal List<string> AddKeyFieldsToList(List<string> pFields)
        {
            // Key columns are added in the order of the table's primary key.
            pFields.AddRange(mData.Tables[Name].PrimaryKey.Select(Field => Field.ColumnName).ToList());
            return pFields;
        }
        internal List<string> AddFilterFieldsToList(List<string> pFields)
        {
            if (!string.IsNullOrEmpty(mFilter))
            {
                foreach (zenlaVio.SDK.RD.Data.DataColumn Field in mData.Tables[Name].Columns)
                {
                    // This is a plain substring test. A column named "Id" is added whenever the
                    // filter text contains "OrderId", for example.
                    if (mFilter.Contains(Field.ColumnName))
                    {
                        if (!pFields.Contains(Field.ColumnName))
                        {
                            pFields.Add(Field.ColumnName);
                        }
                    }
                }
            }
            return pFields;
        }
        internal List<string> AddSortFieldsToList(List<string> pFields)
        {
            if (!string.IsNullOrEmpty(mSort))
            {
                foreach (zenlaVio.SDK.RD.Data.DataColumn Field in mData.Tables[Name].Columns)
                {
                    // The same substring test as for filters is applied to the sort expression.
                    if (mSort.Contains(Field.ColumnName))
                    {
                        if (!pFields.Contains(Field.ColumnName))
                        {
                            pFields.Add(Field.ColumnName);
                        }
                    }
                }
            }
            return pFields;
        }
        internal List<string> AddMustFieldsToList(List<string> pFields)
        {
            foreach (zenlaVio.SDK.RD.Data.DataColumn Field in mData.Tables[Name].Columns)
            {
                // Columns that reject null are always added, so every row that is read can satisfy
                // the table's constraints.
                if (!Field.AllowDBNull)
                {
                    if (!pFields.Contains(Field.ColumnName))
                    {
                        pFields.Add(Field.ColumnName);
                    }
                }
            }
            return pFields;
        }
        /// <summary>
        /// Builds "(key filter row 1) or (key filter row 2)..." over every loaded row, then ANDs
        /// the user filter, e.g. "((A) or (B)) and (F)".
        /// </summary>
        internal string GenFilterForAllRows(IDataSet pDataSet)
        {
            string _sFilter = string.Empty;
            // Only the primary key columns identify each row in the generated clauses.
            var _cFields = AddKeyFieldsToList(new List<string>());

            // Walks the rows already loaded in this resource's table in mData.
            foreach (DataRow _oRow in mData.Tables[Name].Rows)
            {
                _sFilter += "(";
                _sFilter += GenFilterFromRow2(Name, _oRow, _cFields.ToArray());
                _sFilter += ") or ";
            }
            if (!string.IsNullOrEmpty(_sFilter))
            {
                // Cuts the trailing separator. Example: "(A) or (B) or " becomes "(A) or (B)".
                _sFilter = _sFilter.Remove(_sFilter.LastIndexOf(" or "));
            }
            if (!string.IsNullOrEmpty(mFilter))
            {
                if (!string.IsNullOrEmpty(_sFilter))
                {
                    _sFilter = "(" + _sFilter + ") and (" + mFilter + ")";
                }
                else
                {
                    // With no loaded rows, the result is just the user filter without parentheses.
                    // With neither rows nor a user filter, it is an empty string.
                    _sFilter += mFilter;
                }
            }
            return _sFilter;
        }
    }
}
