/*
 * Makes the financial transaction line resource reachable only through its header. Select, Insert,
 * Update and Delete each record an error in mInfoList and return null instead of a data set. The
 * parent and child table accessors both hand back the shared mData set.
 */
using System;
using System.Linq.Expressions;

using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;

using PriraFen;

using zenlaVio.Connector.PelbeNix.RD;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix {
  public class FinancialTransactionLine :XMLHeaderSpecial {
    /// <summary>
    /// Parent and child lookups return the same mData, so code walking either direction sees one
    /// data set.
    /// </summary>
    internal override SDK.RD.Data.Interface.IDataSet GetParentTables() {return mData;}
    internal override SDK.RD.Data.Interface.IDataSet GetChildTables() {return mData;}
      
    /// <summary>
    /// Callers must check for a null result; the reason is added to the resource's own mInfoList,
    /// not to pInfoList.
    /// </summary>
    internal override SDK.RD.Data.Interface.IDataSet Select(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Select is not allowed on this Resource. FibuLine can Select over the Resource FibuHeader.","FibuLine","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    /// <summary>
    /// Insert, Update and Delete follow the same pattern, each message naming FibuHeader as the
    /// resource to use.
    /// </summary>
    internal override SDK.RD.Data.Interface.IDataSet Insert(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Insert is not allowed on this Resource. FibuLine can Insert over the Resource FibuHeader.","FibuLine","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    internal override SDK.RD.Data.Interface.IDataSet Update(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Update is not allowed on this Resource. FibuLine can Update over the Resource FibuHeader.","FibuLine","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    internal override SDK.RD.Data.Interface.IDataSet Delete(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Delete is not allowed on this Resource. FibuLine can Delete over the Resource FibuHeader.","FibuLine","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }
    
      
  }

}
