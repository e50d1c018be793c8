using zenlaVio.SDK.RD.Data;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PelbeNix
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParameterDataTable : global::System.Collections.IEnumerable
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal virtual void InitVars()
            {
                this.columnTitle = ((DataColumn)(base.Columns["Title"]));
                this.columnName = ((DataColumn)(base.Columns["Name"]));
                this.columnFirstName = ((DataColumn)(base.Columns["FirstName"]));
                this.columnAddress1 = ((DataColumn)(base.Columns["Address1"]));
                this.columnAddress2 = ((DataColumn)(base.Columns["Address2"]));
                this.columnAddress3 = ((DataColumn)(base.Columns["Address3"]));
                this.columnZipCode = ((DataColumn)(base.Columns["ZipCode"]));
                this.columnTown = ((DataColumn)(base.Columns["Town"]));
                this.columnKt = ((DataColumn)(base.Columns["Kt"]));
                this.columnCtyCode = ((DataColumn)(base.Columns["CtyCode"]));
                this.columnCtyName = ((DataColumn)(base.Columns["CtyName"]));
                this.columnPhone1 = ((DataColumn)(base.Columns["Phone1"]));
                this.columnPhone2 = ((DataColumn)(base.Columns["Phone2"]));
                this.columnMobile = ((DataColumn)(base.Columns["Mobile"]));
                this.columnEMail = ((DataColumn)(base.Columns["EMail"]));
                this.columnFax = ((DataColumn)(base.Columns["Fax"]));
                this.columnInternet = ((DataColumn)(base.Columns["Internet"]));
                this.columnPayUid = ((DataColumn)(base.Columns["PayUid"]));
                this.columnVatNbr = ((DataColumn)(base.Columns["VatNbr"]));
                this.columnFyStartDtePrev = ((DataColumn)(base.Columns["FyStartDtePrev"]));
                this.columnFyEndDtePrev = ((DataColumn)(base.Columns["FyEndDtePrev"]));
                this.columnFyStartDteCur = ((DataColumn)(base.Columns["FyStartDteCur"]));
                this.columnFyEndDteCur = ((DataColumn)(base.Columns["FyEndDteCur"]));
                this.columnFyStartDteNext = ((DataColumn)(base.Columns["FyStartDteNext"]));
                this.columnFyEndDteNext = ((DataColumn)(base.Columns["FyEndDteNext"]));
                this.columnPeriodStartDte = ((DataColumn)(base.Columns["PeriodStartDte"]));
                this.columnPeriodEndDte = ((DataColumn)(base.Columns["PeriodEndDte"]));
                this.columnNextDacCode = ((DataColumn)(base.Columns["NextDacCode"]));
                this.columnNextCacCode = ((DataColumn)(base.Columns["NextCacCode"]));
                this.columnNextVouNbrFtr = ((DataColumn)(base.Columns["NextVouNbrFtr"]));
                this.columnNextVouNbrDtr = ((DataColumn)(base.Columns["NextVouNbrDtr"]));
                this.columnNextVouNbrCtr = ((DataColumn)(base.Columns["NextVouNbrCtr"]));
                this.columnNextArtCode = ((DataColumn)(base.Columns["NextArtCode"]));
                this.columnVatMode = ((DataColumn)(base.Columns["VatMode"]));
                this.columnVatTransClient = ((DataColumn)(base.Columns["VatTransClient"]));
                this.columnDbAccColl = ((DataColumn)(base.Columns["DbAccColl"]));
                this.columnDbAccSales = ((DataColumn)(base.Columns["DbAccSales"]));
                this.columnDbAccPmtDisc = ((DataColumn)(base.Columns["DbAccPmtDisc"]));
                this.columnDbVatCode = ((DataColumn)(base.Columns["DbVatCode"]));
                this.columnDbPayDelayCode = ((DataColumn)(base.Columns["DbPayDelayCode"]));
                this.columnCrAccColl = ((DataColumn)(base.Columns["CrAccColl"]));
                this.columnCrAccPurch = ((DataColumn)(base.Columns["CrAccPurch"]));
                this.columnCrAccPmtDisc = ((DataColumn)(base.Columns["CrAccPmtDisc"]));
                this.columnCrVatCode = ((DataColumn)(base.Columns["CrVatCode"]));
                this.columnRoundMode = ((DataColumn)(base.Columns["RoundMode"]));
                this.columnIsRoundingVisible = ((DataColumn)(base.Columns["IsRoundingVisible"]));
                this.columnDbAccPmt = ((DataColumn)(base.Columns["DbAccPmt"]));
                this.columnIsModifNbr = ((DataColumn)(base.Columns["IsModifNbr"]));
                this.columnDbPayDelayText = ((DataColumn)(base.Columns["DbPayDelayText"]));
                this.columnFycAccount = ((DataColumn)(base.Columns["FycAccount"]));
                this.columnFyoAccount = ((DataColumn)(base.Columns["FyoAccount"]));
                this.columnDebitText = ((DataColumn)(base.Columns["DebitText"]));
                this.columnCreditText = ((DataColumn)(base.Columns["CreditText"]));
                this.columnDbAdjAcc = ((DataColumn)(base.Columns["DbAdjAcc"]));
                this.columnCrAccPmt = ((DataColumn)(base.Columns["CrAccPmt"]));
                this.columnCrPayDelayCode = ((DataColumn)(base.Columns["CrPayDelayCode"]));
                this.columnCrPayDelayText = ((DataColumn)(base.Columns["CrPayDelayText"]));
                this.columnCollPiaCli = ((DataColumn)(base.Columns["CollPiaCli"]));
                this.columnCollPiaSupp = ((DataColumn)(base.Columns["CollPiaSupp"]));
                this.columnIsSameVouNbr = ((DataColumn)(base.Columns["IsSameVouNbr"]));
                this.columnVatTransSuppl = ((DataColumn)(base.Columns["VatTransSuppl"]));
                this.columnHasPmtCondSupp = ((DataColumn)(base.Columns["HasPmtCondSupp"]));
                this.columnPmtCondSupp = ((DataColumn)(base.Columns["PmtCondSupp"]));
                this.columnHasPmtCondCli = ((DataColumn)(base.Columns["HasPmtCondCli"]));
                this.columnPmtCondCli = ((DataColumn)(base.Columns["PmtCondCli"]));
                this.columnIsShowKst = ((DataColumn)(base.Columns["IsShowKst"]));
                this.columnNextVouNbrFtrNFY = ((DataColumn)(base.Columns["NextVouNbrFtrNFY"]));
                this.columnNextVouNbrDtrNFY = ((DataColumn)(base.Columns["NextVouNbrDtrNFY"]));
                this.columnNextVouNbrCtrNFY = ((DataColumn)(base.Columns["NextVouNbrCtrNFY"]));
                this.columnCurrencyCode = ((DataColumn)(base.Columns["CurrencyCode"]));
                this.columnVatAccounting = ((DataColumn)(base.Columns["VatAccounting"]));
            }
        }
    }
}
#pragma warning restore 1591
