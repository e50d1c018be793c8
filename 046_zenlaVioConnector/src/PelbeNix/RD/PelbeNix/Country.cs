using System;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;
using PriraFen;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  /// <summary>
  /// Countries can only be created; select, update and delete are rejected with errors.
  /// </summary>
  public class Country : XMLContractResource
  {
    #region Methods ...
    /// <summary>
    ///   Method to insert the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the inserted Data inside</returns>
    internal override IDataSet Insert(IInfoList pInfoList)
    {
      try
      {
        // Only rows marked for insert are taken; null means there is nothing to create and is
        // returned as is.
        IDataSet lNewData = GetChangedData(CommandType.Insert);
        if (lNewData != null)
        {
          // Access is opened only when there are rows, so an empty insert touches no engine.
          PerformAccess();

          // Each row creates one country from its ISOCode column alone; other columns are not
          // passed on.
          foreach (DataRow ldr in lNewData.Tables[this.Name].Rows)
            mXmlEngine.CreateCountry(ldr["ISOCode"].ToString());
        }

        // The input rows are returned unchanged, so no generated values flow back to the caller.
        return lNewData;
      }
      catch (System.Runtime.InteropServices.COMException e)
      {
        // COM failures from the engine are reported separately with only the message.
        pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "COMExcpetion: " + e.Message, "Country", "Insert(...)"));
        return null;
      }
      catch (Exception e)
      {
        // Other failures include the stack trace in the reported message.
        pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Exception: " + e.Message + " => " + e.StackTrace, "Country", "Insert(...)"));
        return null;
      }
    }

    /// <summary>
    ///   Method to select the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the selected Data inside</returns>
    internal override IDataSet Select(IInfoList pInfoList)
    {
      // Unlike other resources, rejections here are errors on the passed info list.
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Select is not possible for the Country Resource.", "Country", "Select(...)"));
      return null;
    }

    /// <summary>
    ///   Method to update the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Update(IInfoList pInfoList)
    {
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Update is not possible for the Country Resource.", "Country", "Update(...)"));
      return null;
    }

    /// <summary>
    ///   Method to delete the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Delete(IInfoList pInfoList)
    {
      pInfoList.Add(new Info(InfoTypes.Error, System.DateTime.Now, "Delete is not possible for the Country Resource.", "Country", "Delete(...)"));
      return null;
    }
    #endregion
  }
}
