/*
 * Implements select, insert, update and delete for an XML-backed contract resource on top of
 * XMLAccess, sharing its state: mData, mFilter, mSort, mPaging, mFillFields, mInfoList,
 * mProgressState and Name. The write methods take only the rows of mData in the matching row
 * state, record their count as progress, and hand them to InsertData, UpdateData or DeleteData.
 * Select uses filter, sort and paging to choose between clearing the table and reading it. The
 * field-list helpers build the column list for that read by adding key, filter, sort and
 * non-nullable columns.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using DataRow = System.Data.DataRow;

#endregion

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    #region XMLContractResource

    public class XMLContractResource : XMLAccess
    {
        #region Internal Methods

        /// <summary>
        /// Runs only when PerformAccess returns true, and returns mData in every case rather than
        /// the changed subset.
        /// </summary>
        internal override IDataSet Insert(IInfoList pInfoList)
        {
            if (PerformAccess())
            {
                var tDataSet = GetChangedData(CommandType.Insert);
                // GetChanges yields null when no row is in the Added state, so an insert with
                // nothing new skips both the write and the progress update.
                if (tDataSet != null)
                {
                    // The changed set must contain a table named Name. Progress counts that
                    // table's rows and starts at row 1.
                    mProgressState.TotalRows = tDataSet.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);

                    InsertData(tDataSet);
                }
            }
            return mData;
        }

        /// <summary>
        /// Loads the data set before choosing a read path. Any exception is logged to mInfoList as
        /// an Error, and null is returned instead of mData.
        /// </summary>
        internal override IDataSet Select(IInfoList pInfoList)
        {
            try
            {
                GetDataSet();
                if (mData != null && PerformAccess())
                {
                    if (string.IsNullOrEmpty(mFilter) && string.IsNullOrEmpty(mSort))
                    {
                        if (mPaging == null)
                            GetDataDirect(mFillFields);
                        else
                        {
                            // A Count of 0 and a Start at or past TotalRecords both clear the
                            // table and its child tables instead of reading. For example, Start 40
                            // with TotalRecords 40 clears it, while Start 39 reads.
                            if (!(mPaging.Count == 0))
                            {
                                if (mPaging.Start < mPaging.TotalRecords)
                                {
                                    // Both branches end in GetDataDirect, because
                                    // GetDataFieldOptimized only forwards to it.
                                    if (mPaging.Count != null)
                                        GetDataDirect(mFillFields);
                                    else // Paging.Count == null
                                        GetDataFieldOptimized(mFillFields);
                                }
                                else
                                    EmptyTableInclChild(Name);
                            }
                            else
                                EmptyTableInclChild(Name);
                        }
                    }
                    else
                    {
                        // With a filter or sort, the same paging guards apply, but the read always
                        // goes through GetDataFieldOptimized.
                        if (mPaging == null)
                            GetDataFieldOptimized(mFillFields);
                        else
                        {
                            if (!(mPaging.Count == 0))
                            {
                                if (mPaging.Start < mPaging.TotalRecords)
                                    GetDataFieldOptimized(mFillFields);
                                else
                                    EmptyTableInclChild(Name);
                            }
                            else
                                EmptyTableInclChild(Name);
                        }
                    }
                }
                // Runs even when mData is null or PerformAccess returned false, so every return
                // path in the try block passes through it.
                AcceptChanges();
                return mData;
            }
            catch (Exception ex)
            {
                mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: " + ex.Message + " / " + ex.StackTrace, "XMLContractResource", "Select(...)"));
            }
            return null;
        }

        /// <summary>
        /// Mirrors Insert for rows in the Modified state.
        /// </summary>
        internal override IDataSet Update(IInfoList pInfoList)
        {
            if (PerformAccess())
            {
                var tDataSet = GetChangedData(CommandType.Update);
                if (tDataSet != null)
                {
                    mProgressState.TotalRows = tDataSet.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);

                    UpdateData(tDataSet); // Update Data.
                }
            }
            return mData;
        }

        /// <summary>
        /// Mirrors Insert for rows in the Deleted state. Unlike Insert and Update, it logs an Error
        /// when there is nothing to delete.
        /// </summary>
        internal override IDataSet Delete(IInfoList pInfoList)
        {
            if (PerformAccess())
            {
                var tDataSet = GetChangedData(CommandType.Delete);
                if (tDataSet != null)
                {
                    mProgressState.TotalRows = tDataSet.Tables[Name].Rows.Count;
                    mProgressState.CurrentRow = 1;
                    mInfoList.SetProgressRows(mProgressState);

                    DeleteData(tDataSet); // Delete Data.
                }
                else
                {
                    mInfoList.Add(new Info(InfoTypes.Error, DateTime.Now, "Error: No data to delete", "XMLContractResource", "Delete(...)"));
                }
            }
            return mData;
        }
        #endregion

        #region  Internal Utilities

        /// <summary>
        /// The newly constructed Sage100 set is returned only for a CommandType other than Insert,
        /// Update or Delete. Otherwise it is replaced by GetChanges, which is null when no row has
        /// the requested state.
        /// </summary>
        internal virtual IDataSet GetChangedData(CommandType pCommand)
        {
            IDataSet tChangedData = new zenlaVio.SDK.RD.Data.Sage100(mInfoList);

            switch (pCommand)
            {
                case CommandType.Insert:
                    tChangedData = (IDataSet)((System.Data.DataSet)mData).GetChanges(System.Data.DataRowState.Added);
                    break;
                case CommandType.Update:
                    tChangedData = (IDataSet)((System.Data.DataSet)mData).GetChanges(System.Data.DataRowState.Modified);
                    break;
                case CommandType.Delete:
                    tChangedData = (IDataSet)((System.Data.DataSet)mData).GetChanges(System.Data.DataRowState.Deleted);
                    break;
            }
            return tChangedData;
        }

        /// <summary>
        /// Works on a copy, so the caller's list does not grow, and an empty list skips every
        /// addition. Example: fields [Name], key Id, filter "City = 'X'", Id non-nullable gives
        /// [Name, Id, City]; Id is not added twice because the must-field step checks for
        /// duplicates.
        /// </summary>
        internal IDataSet GetDataDirect(List<string> pFillFields)
        {
            var tFillFields = new List<string>(pFillFields);

            if (tFillFields.Count > 0)
            {
                // A copy of the caller's list is extended; key fields are appended without a
                // duplicate check.
                tFillFields = AddKeyFieldsToList(tFillFields);
                tFillFields = AddFilterFieldsToList(tFillFields);
                tFillFields = AddSortFieldsToList(tFillFields);
                tFillFields = AddMustFieldsToList(tFillFields);
            }

            return ReadData(tFillFields, string.Empty);
        }

        internal IDataSet GetDataFieldOptimized(List<string> pFillFields)
        {
            return GetDataDirect(pFillFields);
        }

        /// <summary>
        /// Appends the primary-key column names of the Name table to the given list in place, and
        /// returns that same list.
        /// </summary>
        internal List<string> AddKeyFieldsToList(List<string> pFields)
        {
            pFields.AddRange(((System.Data.DataSet)mData).Tables[Name].PrimaryKey.Select(field => field.ColumnName).ToList());
            return pFields;
        }

        /// <summary>
        /// A column is added when its name occurs anywhere in mFilter as a substring. For example,
        /// a filter on CityCode also pulls in a column named City.
        /// </summary>
        internal List<string> AddFilterFieldsToList(List<string> pFields)
        {
            if (!string.IsNullOrEmpty(mFilter))
            {
                foreach (zenlaVio.SDK.RD.Data.DataColumn column in ((System.Data.DataSet)mData).Tables[Name].Columns)
                {
                    if (mFilter.Contains(column.ColumnName) && !pFields.Contains(column.ColumnName))
                    {
                        pFields.Add(column.ColumnName);
                    }
                }
            }
            return pFields;
        }

        /// <summary>
        /// Uses the same substring match as the filter step, applied to mSort.
        /// </summary>
        internal List<string> AddSortFieldsToList(List<string> pFields)
        {
            if (!string.IsNullOrEmpty(mSort))
            {
                foreach (zenlaVio.SDK.RD.Data.DataColumn column in ((System.Data.DataSet)mData).Tables[Name].Columns)
                {
                    if (mSort.Contains(column.ColumnName) && !pFields.Contains(column.ColumnName))
                    {
                        pFields.Add(column.ColumnName);
                    }
                }
            }
            return pFields;
        }

        /// <summary>
        /// Adds each column that disallows null, skipping names already present, so every read
        /// includes all non-nullable columns.
        /// </summary>
        internal List<string> AddMustFieldsToList(List<string> pFields)
        {
            foreach (zenlaVio.SDK.RD.Data.DataColumn column in ((System.Data.DataSet)mData).Tables[Name].Columns)
            {
                if (!column.AllowDBNull)
                {
                    if (!pFields.Contains(column.ColumnName))
                        pFields.Add(column.ColumnName);
                }
            }
            return pFields;
        }

        /// <summary>
        /// Builds one clause per row of mData's Name table from its key columns and joins the
        /// clauses with OR, then ANDs the result with mFilter. For two rows it gives (r1) or (r2),
        /// and with a filter ((r1) or (r2)) and (filter).
        /// </summary>
        internal string GenFilterForAllRows(IDataSet pDataSet)
        {
            var tFilter = string.Empty;

            var tFilterFields = AddKeyFieldsToList(new List<string>());

            foreach (DataRow xRow in mData.Tables[Name].Rows)
            {
                tFilter += "(";
                tFilter += GenFilterFromRow2(Name, xRow, tFilterFields.ToArray());
                tFilter += ") or ";
            }

            if (!string.IsNullOrEmpty(tFilter))
            {
                // Cutting at the last " or " drops the trailing separator the loop leaves behind.
                tFilter = tFilter.Remove(tFilter.LastIndexOf(" or "));
            }

            if (!string.IsNullOrEmpty(mFilter))
            {
                if (!string.IsNullOrEmpty(tFilter))
                {
                    tFilter = "(" + tFilter + ") and (" + mFilter + ")";
                }
                else
                {
                    // With no rows, the result is mFilter alone. With neither rows nor a filter,
                    // it stays empty.
                    tFilter += mFilter;
                }
            }

            return tFilter;
        }

        #endregion
    }
    #endregion
}
