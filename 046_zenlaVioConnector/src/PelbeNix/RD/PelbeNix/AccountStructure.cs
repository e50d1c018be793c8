using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{

  /// <summary>
  /// Only update is blocked here; other operations fall through to the base resource.
  /// </summary>
  public class AccountStructure : XMLContractResource
  {
    #region Methods ...
    /// <summary>
    ///   Method to update the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Update(IInfoList pInfoList)
    {
      // Rejection is logged as a warning on the resource's own info list, not on the passed list,
      // and null signals that nothing changed.
      mInfoList.Add(new Info(InfoTypes.Warning, System.DateTime.Now, "Error: AccountStructure update not allowed.",
                               "FibuLine", "Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    #endregion

  }
}
