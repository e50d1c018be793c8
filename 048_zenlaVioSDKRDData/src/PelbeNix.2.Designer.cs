using zenlaVio.SDK.RD.Data;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PelbeNix : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParameterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal virtual void InitVars()
            {
                this.columnTitle = ((global::System.Data.DataColumn)(base.Columns["Title"]));
                this.columnName = ((global::System.Data.DataColumn)(base.Columns["Name"]));
                this.columnFirstName = ((global::System.Data.DataColumn)(base.Columns["FirstName"]));
                this.columnAddress1 = ((global::System.Data.DataColumn)(base.Columns["Address1"]));
                this.columnAddress2 = ((global::System.Data.DataColumn)(base.Columns["Address2"]));
                this.columnAddress3 = ((global::System.Data.DataColumn)(base.Columns["Address3"]));
                this.columnZipCode = ((global::System.Data.DataColumn)(base.Columns["ZipCode"]));
                this.columnTown = ((global::System.Data.DataColumn)(base.Columns["Town"]));
                this.columnKt = ((global::System.Data.DataColumn)(base.Columns["Kt"]));
                this.columnCtyCode = ((global::System.Data.DataColumn)(base.Columns["CtyCode"]));
                this.columnCtyName = ((global::System.Data.DataColumn)(base.Columns["CtyName"]));
                this.columnPhone1 = ((global::System.Data.DataColumn)(base.Columns["Phone1"]));
                this.columnPhone2 = ((global::System.Data.DataColumn)(base.Columns["Phone2"]));
                this.columnMobile = ((global::System.Data.DataColumn)(base.Columns["Mobile"]));
                this.columnEMail = ((global::System.Data.DataColumn)(base.Columns["EMail"]));
                this.columnFax = ((global::System.Data.DataColumn)(base.Columns["Fax"]));
                this.columnInternet = ((global::System.Data.DataColumn)(base.Columns["Internet"]));
                this.columnPayUid = ((global::System.Data.DataColumn)(base.Columns["PayUid"]));
                this.columnVatNbr = ((global::System.Data.DataColumn)(base.Columns["VatNbr"]));
                this.columnFyStartDtePrev = ((global::System.Data.DataColumn)(base.Columns["FyStartDtePrev"]));
                this.columnFyEndDtePrev = ((global::System.Data.DataColumn)(base.Columns["FyEndDtePrev"]));
                this.columnFyStartDteCur = ((global::System.Data.DataColumn)(base.Columns["FyStartDteCur"]));
                this.columnFyEndDteCur = ((global::System.Data.DataColumn)(base.Columns["FyEndDteCur"]));
                this.columnFyStartDteNext = ((global::System.Data.DataColumn)(base.Columns["FyStartDteNext"]));
                this.columnFyEndDteNext = ((global::System.Data.DataColumn)(base.Columns["FyEndDteNext"]));
                this.columnPeriodStartDte = ((global::System.Data.DataColumn)(base.Columns["PeriodStartDte"]));
                this.columnPeriodEndDte = ((global::System.Data.DataColumn)(base.Columns["PeriodEndDte"]));
                this.columnNextDacCode = ((global::System.Data.DataColumn)(base.Columns["NextDacCode"]));
                this.columnNextCacCode = ((global::System.Data.DataColumn)(base.Columns["NextCacCode"]));
                this.columnNextVouNbrFtr = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrFtr"]));
                this.columnNextVouNbrDtr = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrDtr"]));
                this.columnNextVouNbrCtr = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrCtr"]));
                this.columnNextArtCode = ((global::System.Data.DataColumn)(base.Columns["NextArtCode"]));
                this.columnVatMode = ((global::System.Data.DataColumn)(base.Columns["VatMode"]));
                this.columnVatTransClient = ((global::System.Data.DataColumn)(base.Columns["VatTransClient"]));
                this.columnDbAccColl = ((global::System.Data.DataColumn)(base.Columns["DbAccColl"]));
                this.columnDbAccSales = ((global::System.Data.DataColumn)(base.Columns["DbAccSales"]));
                this.columnDbAccPmtDisc = ((global::System.Data.DataColumn)(base.Columns["DbAccPmtDisc"]));
                this.columnDbVatCode = ((global::System.Data.DataColumn)(base.Columns["DbVatCode"]));
                this.columnDbPayDelayCode = ((global::System.Data.DataColumn)(base.Columns["DbPayDelayCode"]));
                this.columnCrAccColl = ((global::System.Data.DataColumn)(base.Columns["CrAccColl"]));
                this.columnCrAccPurch = ((global::System.Data.DataColumn)(base.Columns["CrAccPurch"]));
                this.columnCrAccPmtDisc = ((global::System.Data.DataColumn)(base.Columns["CrAccPmtDisc"]));
                this.columnCrVatCode = ((global::System.Data.DataColumn)(base.Columns["CrVatCode"]));
                this.columnRoundMode = ((global::System.Data.DataColumn)(base.Columns["RoundMode"]));
                this.columnIsRoundingVisible = ((global::System.Data.DataColumn)(base.Columns["IsRoundingVisible"]));
                this.columnDbAccPmt = ((global::System.Data.DataColumn)(base.Columns["DbAccPmt"]));
                this.columnIsModifNbr = ((global::System.Data.DataColumn)(base.Columns["IsModifNbr"]));
                this.columnDbPayDelayText = ((global::System.Data.DataColumn)(base.Columns["DbPayDelayText"]));
                this.columnFycAccount = ((global::System.Data.DataColumn)(base.Columns["FycAccount"]));
                this.columnFyoAccount = ((global::System.Data.DataColumn)(base.Columns["FyoAccount"]));
                this.columnDebitText = ((global::System.Data.DataColumn)(base.Columns["DebitText"]));
                this.columnCreditText = ((global::System.Data.DataColumn)(base.Columns["CreditText"]));
                this.columnDbAdjAcc = ((global::System.Data.DataColumn)(base.Columns["DbAdjAcc"]));
                this.columnCrAccPmt = ((global::System.Data.DataColumn)(base.Columns["CrAccPmt"]));
                this.columnCrPayDelayCode = ((global::System.Data.DataColumn)(base.Columns["CrPayDelayCode"]));
                this.columnCrPayDelayText = ((global::System.Data.DataColumn)(base.Columns["CrPayDelayText"]));
                this.columnCollPiaCli = ((global::System.Data.DataColumn)(base.Columns["CollPiaCli"]));
                this.columnCollPiaSupp = ((global::System.Data.DataColumn)(base.Columns["CollPiaSupp"]));
                this.columnIsSameVouNbr = ((global::System.Data.DataColumn)(base.Columns["IsSameVouNbr"]));
                this.columnVatTransSuppl = ((global::System.Data.DataColumn)(base.Columns["VatTransSuppl"]));
                this.columnHasPmtCondSupp = ((global::System.Data.DataColumn)(base.Columns["HasPmtCondSupp"]));
                this.columnPmtCondSupp = ((global::System.Data.DataColumn)(base.Columns["PmtCondSupp"]));
                this.columnHasPmtCondCli = ((global::System.Data.DataColumn)(base.Columns["HasPmtCondCli"]));
                this.columnPmtCondCli = ((global::System.Data.DataColumn)(base.Columns["PmtCondCli"]));
                this.columnIsShowKst = ((global::System.Data.DataColumn)(base.Columns["IsShowKst"]));
                this.columnNextVouNbrFtrNFY = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrFtrNFY"]));
                this.columnNextVouNbrDtrNFY = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrDtrNFY"]));
                this.columnNextVouNbrCtrNFY = ((global::System.Data.DataColumn)(base.Columns["NextVouNbrCtrNFY"]));
                this.columnCurrencyCode = ((global::System.Data.DataColumn)(base.Columns["CurrencyCode"]));
                this.columnVatAccounting = ((global::System.Data.DataColumn)(base.Columns["VatAccounting"]));
            }
        }
    }
}
#pragma warning restore 1591
