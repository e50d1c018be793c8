using System;
using System.Collections.Generic;
using System.Data;
using PriraFen;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using obsaNex;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  /// <summary>
  /// Lists company folders from the accounting engine, with filtering, sorting and paging; changes
  /// are rejected.
  /// </summary>
  public class DossierList : XMLContractResource
  {
    #region Definitions ...
    /// <summary>
    /// Row count after filtering and before paging.
    /// </summary>
    private long mTotalRecords;
    /// <summary>
    /// Once set, select returns the cached data without reading again.
    /// </summary>
    private bool mSelectIsDone;
    #endregion

    #region Methods ...
    /// <summary>
    ///   Method to select the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the selected Data inside</returns>
    internal override IDataSet Select(IInfoList pInfoList)
    {
      // This early return also covers the count call, which runs select again.
      if (mSelectIsDone) return mData;

      try
      {
        GetDataSet();
        zenlaVio.SDK.RD.Data.DataSet lData = new zenlaVio.SDK.RD.Data.Sage100(pInfoList);
        InitAccess();

        // Enumerates registered company entries from the engine.
        CamTableSoc lSocieteTable = (CamTableSoc) mApp.EnumSocietes(true);

        bool lMoreToRead = lSocieteTable.First();
        while (lMoreToRead)
        {
          // Only entries with this exact extension are listed; others are skipped.
          if (lSocieteTable.fldExtension == "SgWwr")
          {
            IDataRow ldr = lData.Tables[this.GetType().Name].NewRow();
            ldr["folder"] = lSocieteTable.fldName;
            ldr["Dossier"] = lSocieteTable.fldFile;

            // An empty server name means the folder is local.
            if (string.IsNullOrEmpty(lSocieteTable.fldSrv))
            {
              ldr["LocationType"] = "Local";
            }
            else
            {
              ldr["LocationType"] = "Server";
            }

            // Path is filled only when the table defines that column.
            if (lData.Tables[this.Name].Columns.Contains("Path"))
            {
              ldr["Path"] = lSocieteTable.fldFsaPath;
            }

            lData.Tables[this.Name].Rows.Add(ldr);
          }

          // This will step to the next record
          lMoreToRead = lSocieteTable.Next();
        }

        System.Data.DataRow[] lRows;

        // Filter and sort are applied by the DataTable select expression syntax.
        if (!string.IsNullOrEmpty(mFilter) || !string.IsNullOrEmpty(mSort))
        {
          lRows = ((System.Data.DataSet) lData).Tables[this.Name].Select(mFilter, mSort);
        }
        else
        {
          lRows = ((System.Data.DataSet) lData).Tables[this.Name].Select("", "");
        }

        // The total counts the folders that pass the filter, before paging.
        mTotalRecords = lRows.Length;
        if (mPaging != null)
        {
          List<System.Data.DataRow> lrReturn = new List<System.Data.DataRow>();
          int liCount = 0;

          if (mPaging.Count == null)
          {
            // No count means all rows from Start on.
            liCount = lRows.Length;
          }
          else
          {
            liCount = mPaging.Count.Value;
          }

          // Example: Start 10, Count 5 takes rows 10 to 14; indexes past the end are skipped, so a
          // short last page gives fewer rows.
          for (int i = mPaging.Start; i < mPaging.Start + liCount; i++)
          {
            if (lRows.Length > i)
            {
              lrReturn.Add(lRows[i]);
            }
          }

          lRows = lrReturn.ToArray();
        }

        // Previous results are cleared so repeated selects do not accumulate rows.
        mData.Tables[this.Name].Rows.Clear();

        foreach (System.Data.DataRow r in lRows)
        {
          ((System.Data.DataSet) mData).Tables[this.Name].Rows.Add(r.ItemArray);
        }

        return mData;
      }
      catch (System.Runtime.InteropServices.COMException e)
      {
        // The inner exception message is preferred when present.
        pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now,
                                 "COMExcpetion: " + (e.InnerException != null ? e.InnerException.Message : e.Message), "DossierList", "Select(...)"));
        return null;
      }
      catch (Exception e)
      {
        pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now,
                                 "Can not read the Sage100 Dossiers: " + e.Message + " => " + e.StackTrace,
                                 "DossierList", "Select(...)"));
        return null;
      }
    }

    /// <summary>
    ///   Method to insert the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the inserted Data inside</returns>
    internal override IDataSet Insert(IInfoList pInfoList)
    {
      // Company folders cannot be created through this resource.
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Can not insert a Sage100 Dossiers",
                               "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Insert"));
      return null;
    }

    /// <summary>
    ///   Method to update the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the updated Data inside</returns>
    internal override IDataSet Update(IInfoList pInfoList)
    {
      // Folders cannot be updated; the reported method name reads "Insert".
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Can not update a Sage100 Dossiers",
                               "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Insert"));
      return null;
    }

    /// <summary>
    ///   Method to delete the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the deleted Data inside</returns>
    internal override IDataSet Delete(IInfoList pInfoList)
    {
      // Folders cannot be deleted here.
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Can not delete a Sage100 Dossiers",
                               "zenlaVio.Connector.Sage100.RD.Sage100.DossierList", "Delete"));
      return null;
    }

    #endregion

    #region Count Special Methods ...
    /// <summary>
    ///   Method to perform the count of records in the database
    /// </summary>
    internal override long GetTotalRecords()
    {
      // Counting runs a full select to fill the total.
      Select(mInfoList);
      return mTotalRecords;
    }

    #endregion
  }
}
