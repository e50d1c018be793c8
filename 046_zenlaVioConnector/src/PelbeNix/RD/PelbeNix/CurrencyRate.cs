using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  /// <summary>
  /// Rates whose parent row is not also being deleted are restored, so only rates removed together
  /// with their parent reach the base delete.
  /// </summary>
  public class CurrencyRate : XMLContractResource
  {
    #region Methods ...
    /// <summary>
    ///   Method to delete the Resource
    /// </summary>
    /// <param name = "pInfoList">InfoList object with all informations which came up in this method</param>
    /// <returns>IDataSet with the reconcile Data inside</returns>
    internal override IDataSet Delete(IInfoList pInfoList)
    {
      try
      {
        // Assumes the table is named "CurrencyRate" and has at least one parent relation.
        foreach (DataRow ldr in mData.Tables["CurrencyRate"].Rows)
        {
          if (ldr.RowState == System.Data.DataRowState.Deleted)
          {
            // The original version is needed because a deleted row's current values can no longer
            // be read.
            System.Data.DataRow ldrParent = ldr.GetParentRow(ldr.Table.ParentRelations[0], System.Data.DataRowVersion.Original);
            if (ldrParent != null)
            {
              if (ldrParent.RowState == System.Data.DataRowState.Deleted)
              {
                // Both deleted parent and child are restored before the base delete runs.
                ldrParent.RejectChanges();
                ldr.RejectChanges();
              }
            }
            else
            {
              // A deleted rate with no parent is restored, so it is never deleted.
              ldr.RejectChanges();
            }
          }
        }
      }
      catch (System.Exception)
      {

      }
      // The base delete runs even if the loop threw partway, with whatever rows were restored by
      // then.
      return base.Delete(pInfoList);
    }
    #endregion
  }
}
