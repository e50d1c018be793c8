/*
 * Reads the list of Sage100 dossiers through the COM application object and serves it as a
 * read-only table. Select fills a fresh data set from the enumeration and applies the inherited
 * filter and sort. It records the filtered row count in mTotalRecords, cuts out the page given by
 * mPaging and copies the result into mData. GetTotalRecords relies on that side effect, so it runs
 * a full Select before returning the count. Insert, update and delete only log an error and return
 * null; errors in Select are also reported through the info list with a null result.
 */
using System;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using PriraFen;
using obsaNex;
using System.Data;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// Sage100 Dossier list supporting DataTable definition.
    /// </summary>
    public class DossierList : XMLContractResource
    {
        /// <summary>
        /// Row count after filtering but before paging; it is set only by a Select that gets past
        /// the enumeration.
        /// </summary>
        private long mTotalRecords;
        /// <summary>
        /// When true, Select returns the current mData without touching the COM enumeration again.
        /// </summary>
        private bool mSelectIsDone = false;
        #region init

        #region init event handlers

        internal override IDataSet Select(IInfoList pInfoList)
        {
            if (mSelectIsDone)
            {
                return mData;
            }
            try
            {
                this.GetDataSet();
                // Scratch data set that collects all matching dossiers; mData receives only the
                // filtered and paged copy.
                zenlaVio.SDK.RD.Data.DataSet vDataSet = new zenlaVio.SDK.RD.Data.Sage100(pInfoList);
                InitAccess();

                CamTableSoc vDossierList;

                // Enumerates the registered companies and walks them with the cursor calls First
                // and Next, each returning false at the end.
                vDossierList = (CamTableSoc)mApp.EnumSocietes(true);

                bool vNext = vDossierList.First();
                while (vNext)
                {
                    // Only entries with this exact extension become rows; all others are skipped.
                    if (vDossierList.fldExtension == "SgWwr")
                    {
                        IDataRow vDataRow = vDataSet.Tables[this.GetType().Name].NewRow();
                        vDataRow["folder"] = vDossierList.fldName;
                        vDataRow["Dossier"] = vDossierList.fldFile;

                        // A null or empty server field marks the dossier as local.
                        if (String.IsNullOrEmpty(vDossierList.fldSrv))
                            vDataRow["LocationType"] = "Local";
                        else
                            vDataRow["LocationType"] = "Server";

                        // The path is filled only when the table definition has a Path column, so
                        // definitions without it still work.
                        if (vDataSet.Tables[this.Name].Columns.Contains("Path"))
                            vDataRow["Path"] = vDossierList.fldFsaPath;

                        vDataSet.Tables[this.Name].Rows.Add(vDataRow);
                    }
                    vNext = vDossierList.Next();
                }
                System.Data.DataRow[] vRows;
                // An empty filter and sort in DataTable.Select return all rows in table order.
                if (!String.IsNullOrEmpty(mFilter) || !String.IsNullOrEmpty(mSort))
                    vRows = ((System.Data.DataSet)vDataSet).Tables[this.Name].Select(mFilter, mSort);
                else
                    vRows = ((System.Data.DataSet)vDataSet).Tables[this.Name].Select("", "");

                // The total is taken before paging, so it counts every filtered row rather than
                // only the returned page.
                this.mTotalRecords = vRows.Length;
                if (mPaging != null)
                {
                    List<System.Data.DataRow> vListRows = new List<System.Data.DataRow>();
                    int vCount = 0;
                    // A null Count means take everything from Start onward.
                    if (mPaging.Count == null)
                        vCount = vRows.Length;
                    else
                        vCount = (int)mPaging.Count;
                    // Indexes past the end are skipped. For example, with 5 rows, Start 3 and
                    // Count 10, only rows 3 and 4 are kept.
                    for (int i = mPaging.Start; i < mPaging.Start + vCount; i++)
                    {
                        if (vRows.Length > i)
                            vListRows.Add(vRows[i]);
                    }
                    vRows = vListRows.ToArray();
                }

                // Rows are copied by value through ItemArray because a DataRow cannot be added to
                // a second table. This requires mData's columns to match the scratch table in
                // number and order.
                mData.Tables[this.Name].Rows.Clear();
                foreach (var item in vRows)
                {
                    ((System.Data.DataSet)mData).Tables[this.Name].Rows.Add(item.ItemArray);
                }
                return mData;
            }
            catch (COMException pCOMException)
            {
                // The inner exception's message is preferred when there is one.
                string vMessage = pCOMException.InnerException != null ? pCOMException.InnerException.Message : pCOMException.Message;
                IInfo vInfo = new Info(InfoTypes.Error, System.DateTime.Now, "COMExcpetion: " + vMessage, "DossierList", "Select(...)");
                pInfoList.Add(vInfo);
                // A null result signals failure; the details are only in pInfoList.
                return null;
            }
            catch (Exception pException)
            {
                IInfo vInfo = new Info(InfoTypes.Error, System.DateTime.Now, "Can not read the Sage100 Dossiers: " + pException.Message + " => " + pException.StackTrace, "DossierList", "Select(...)");
                pInfoList.Add(vInfo);
                return null;
            }
        }

        #endregion init event handlers

        #endregion init


        #region insert

        #region insert event handlers

        internal override IDataSet Insert(IInfoList pInfoList)
        {
            // Dossiers are read-only here, so every insert fails with a logged error.
            IInfo vInfo = new Info(InfoTypes.Error, System.DateTime.Now, "Can not insert a Sage100 Dossiers", "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Insert");
            pInfoList.Add(vInfo);
            return null;
        }

        #endregion insert event handlers

        #endregion insert

        #region update

        #region update event handlers

        internal override IDataSet Update(IInfoList pInfoList)
        {
            IInfo vInfo = new Info(InfoTypes.Error, System.DateTime.Now, "Can not update a Sage100 Dossiers", "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Update");
            pInfoList.Add(vInfo);
            return null;
        }

        #endregion update event handlers

        #endregion update

        #region delete

        #region delete event handlers

        internal override IDataSet Delete(IInfoList pInfoList)
        {
            IInfo vInfo = new Info(InfoTypes.Error, System.DateTime.Now, "Can not delete a Sage100 Dossiers", "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Delete");
            pInfoList.Add(vInfo);
            return null;
        }

        #endregion delete event handlers

        #endregion delete

        #region auxiliary functions

        #region auxiliary help functions

        /// <summary>
        /// If that Select fails, the previous total, initially 0, is returned.
        /// </summary>
        internal override long GetTotalRecords()
        {
            // Runs a full select, because the total is only set there.
            this.Select(this.mInfoList);
            return this.mTotalRecords;
        }

        #endregion auxiliary help functions

        #endregion auxiliary functions
    }
}
