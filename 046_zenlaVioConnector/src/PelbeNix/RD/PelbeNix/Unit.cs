using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  /// <summary>
  /// Units are read only: insert, update and delete are rejected, select is inherited.
  /// </summary>
  public class Unit : XMLContractResource
  {
    #region Methods ...
    /// <summary>
    ///   Method to insert the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the inserted Data inside</returns>
    internal override IDataSet Insert(IInfoList pInfoList)
    {
      // Rejection goes to the resource's own info list as a warning, and null tells the caller no
      // data was inserted.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: Insert is not allowed on this Resource.",
                               "Unit", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }

    /// <summary>
    ///   Method to update the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Update(IInfoList pInfoList)
    {
      // Same rejection pattern for update; null means nothing was reconciled.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: Update is not allowed on this Resource.",
                               "Unit", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }

    /// <summary>
    ///   Method to delete the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Delete(IInfoList pInfoList)
    {
      // Same rejection pattern for delete; null means nothing was removed.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: Delete is not allowed on this Resource.",
                               "Unit", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    #endregion

  }
}
