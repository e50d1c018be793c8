using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{

  /// <summary>
  /// VAT settings allow select and update from the base, but reject insert and delete.
  /// </summary>
  public class VATConfig : XMLContractResource
  {
    #region Methods ...
    /// <summary>
    ///   Method to insert the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the inserted Data inside</returns>
    internal override IDataSet Insert(IInfoList pInfoList)
    {
      // Logged as a warning on the resource's own info list; null means no rows were inserted.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: VATConfig insert is not allowed on this Resource.",
                               "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }

    /// <summary>
    ///   Method to delete the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Delete(IInfoList pInfoList)
    {
      // Delete is rejected the same way, returning null.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: VATConfig delete is not allowed on this Resource.",
                               "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    #endregion

  }
}
