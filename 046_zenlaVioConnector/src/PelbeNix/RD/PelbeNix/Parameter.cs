/*
 * Handles the parameter resource, which can be read and updated but not inserted or deleted.
 * Insert and Delete only log an error and return null. LoadReturnDataInResultDataSet parses the
 * XML reply into a clone of the template data set and, for Select or a successful Update, swaps it
 * into mData as the new committed contents.
 */
using System;
using System.Data;
using System.Linq.Expressions;

using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;

using PriraFen;

using zenlaVio.Connector.PelbeNix.RD;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix {
  public class Parameter :XMLContractResource {
    internal override SDK.RD.Data.Interface.IDataSet Insert(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Insert is not allowed on this Resource.","Parameter","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }

    internal override SDK.RD.Data.Interface.IDataSet Delete(SDK.RD.Validating.Interface.IInfoList pInfoList) {
      mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.Error,DateTime.Now,"Error: Delete is not allowed on this Resource.","Parameter","Select(zenlaVio.SDK.RD.Validating.Interface.IInfoList pInfoList)"));
      return null;
    }

    internal override void LoadReturnDataInResultDataSet(XMLAccess.CommandType pCommandType,string pReturnData,string pInData,bool pCommandSuccessfully) {
      try {
        // Reading into a clone leaves mConnectorDataSetTemplate itself unfilled for later calls.
        SDK.RD.Data.DataSet _lDataSet = (SDK.RD.Data.DataSet)mConnectorDataSetTemplate.Clone();
        // The replacement runs on the raw XML text, so it alters element names and values alike.
        System.IO.StringReader vStringReader = new System.IO.StringReader(pReturnData.Replace("Sage100","PelbeNix"));
        _lDataSet.ReadXmlW3c(vStringReader);
        switch (pCommandType) {
          case XMLAccess.CommandType.Select  : 
            _lDataSet=FilteringData(_lDataSet);
            // Emptying first makes the merge replace the rows instead of adding to them;
            // AcceptChangesInclChilds then marks the merged rows unchanged.
            this.EmptyTableInclChild(this.Name);
            ((System.Data.DataSet)this.mData).Merge( _lDataSet, false,MissingSchemaAction.Ignore);
            AcceptChangesInclChilds(this.Name);
          break;
          case XMLAccess.CommandType.Update  : if (pCommandSuccessfully==true) {
            this.EmptyTableInclChild(this.Name);
            ((System.Data.DataSet)this.mData).Merge( _lDataSet, false,MissingSchemaAction.Ignore);
            AcceptChangesInclChilds(this.Name);
          }
          break;
          // Insert and Delete replies are parsed but not merged.
          case XMLAccess.CommandType.Insert   : 
          break;
          case XMLAccess.CommandType.Delete   :
          break;
        }
      } catch (Exception exp) {
        // A failure after emptying leaves the table empty; the exception is logged as
        // SystemException info instead of being rethrown.
        mInfoList.Add(new SDK.RD.Validating.Info(SDK.RD.Validating.InfoTypes.SystemException,DateTime.Now,"Systemexception: "+exp.Message+" / "+ exp.InnerException,"Parameter","LoadReturnDataInResultDataSet (" + pCommandType.ToString() + ",...)"));
      }
    }
  }

}
