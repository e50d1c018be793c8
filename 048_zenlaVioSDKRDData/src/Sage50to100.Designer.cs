namespace zenlaVio.SDK.RD.Data {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Sage50to100 : System.Data.DataSet {
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class base_dataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            internal virtual void InitVars() {
                this.columnTitle = base.Columns["Title"];
                this.columnName = base.Columns["Name"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnAddress1 = base.Columns["Address1"];
                this.columnAddress2 = base.Columns["Address2"];
                this.columnAddress3 = base.Columns["Address3"];
                this.columnZipcode = base.Columns["Zipcode"];
                this.columnTown = base.Columns["Town"];
                this.columnKanton = base.Columns["Kanton"];
                this.columnCountry = base.Columns["Country"];
                this.columnPhone1 = base.Columns["Phone1"];
                this.columnPhone2 = base.Columns["Phone2"];
                this.columnMobile = base.Columns["Mobile"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnInternet = base.Columns["Internet"];
                this.columnVatNbr = base.Columns["VatNbr"];
                this.columnFyStartDtePrev = base.Columns["FyStartDtePrev"];
                this.columnFyEndDtePrev = base.Columns["FyEndDtePrev"];
                this.columnFyStartDteCur = base.Columns["FyStartDteCur"];
                this.columnFyEndDteCur = base.Columns["FyEndDteCur"];
                this.columnFyStartDteNext = base.Columns["FyStartDteNext"];
                this.columnFyEndDteNext = base.Columns["FyEndDteNext"];
                this.columnPeriodStartDte = base.Columns["PeriodStartDte"];
                this.columnPeriodEndDte = base.Columns["PeriodEndDte"];
                this.columnNextDacCode = base.Columns["NextDacCode"];
                this.columnNextCacCode = base.Columns["NextCacCode"];
                this.columnNextVouNbrFtr = base.Columns["NextVouNbrFtr"];
                this.columnNextVouNbrDtr = base.Columns["NextVouNbrDtr"];
                this.columnNextVouNbrCtr = base.Columns["NextVouNbrCtr"];
                this.columnNextArtCode = base.Columns["NextArtCode"];
                this.columnVatMode = base.Columns["VatMode"];
                this.columnDbAccColl = base.Columns["DbAccColl"];
                this.columnDbAccSales = base.Columns["DbAccSales"];
                this.columnDbAccPmtDisc = base.Columns["DbAccPmtDisc"];
                this.columnDbAccPmt = base.Columns["DbAccPmt"];
                this.columnDbAccPrePmt = base.Columns["DbAccPrePmt"];
                this.columnDbVatCode = base.Columns["DbVatCode"];
                this.columnDbPayDelayCode = base.Columns["DbPayDelayCode"];
                this.columnCrAccColl = base.Columns["CrAccColl"];
                this.columnCrAccPurch = base.Columns["CrAccPurch"];
                this.columnCrAccPmtDisc = base.Columns["CrAccPmtDisc"];
                this.columnCrVatCode = base.Columns["CrVatCode"];
                this.columnCrAccPmt = base.Columns["CrAccPmt"];
                this.columnCrAccPrePmt = base.Columns["CrAccPrePmt"];
                this.columnCrPayDelayCode = base.Columns["CrPayDelayCode"];
                this.columnRoundMode = base.Columns["RoundMode"];
                this.columnIsRoundigVisible = base.Columns["IsRoundigVisible"];
                this.columnCapitalGainAndLoss = base.Columns["CapitalGainAndLoss"];
                this.columnFycAccount = base.Columns["FycAccount"];
                this.columnFyoAccount = base.Columns["FyoAccount"];
                this.columnDbAccVatTrans = base.Columns["DbAccVatTrans"];
                this.columnCrAccVatTrans = base.Columns["CrAccVatTrans"];
                this.columnClearingAccount = base.Columns["ClearingAccount"];
                this.columnDebitText = base.Columns["DebitText"];
                this.columnCreditText = base.Columns["CreditText"];
                this.columnLastVatRecap = base.Columns["LastVatRecap"];
                this.columnReserveCur = base.Columns["ReserveCur"];
                this.columnConnectedOrdering = base.Columns["ConnectedOrdering"];
                this.columnDiscountAccounts = base.Columns["DiscountAccounts"];
                this.columnPaymentAccounts = base.Columns["PaymentAccounts"];
            }
        }
    }
}
#pragma warning restore 1591
