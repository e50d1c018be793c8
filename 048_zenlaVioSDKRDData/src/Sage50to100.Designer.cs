namespace zenlaVio.SDK.RD.Data {
    public partial class Sage50to100 {
        public partial class base_dataDataTable : global::System.Collections.IEnumerable {
            internal virtual void InitVars() {
                this.columnTitle = (DataColumn)base.Columns["Title"];
                this.columnName = (DataColumn)base.Columns["Name"];
                this.columnFirstName = (DataColumn)base.Columns["FirstName"];
                this.columnAddress1 = (DataColumn)base.Columns["Address1"];
                this.columnAddress2 = (DataColumn)base.Columns["Address2"];
                this.columnAddress3 = (DataColumn)base.Columns["Address3"];
                this.columnZipcode = (DataColumn)base.Columns["Zipcode"];
                this.columnTown = (DataColumn)base.Columns["Town"];
                this.columnKanton = (DataColumn)base.Columns["Kanton"];
                this.columnCountry = (DataColumn)base.Columns["Country"];
                this.columnPhone1 = (DataColumn)base.Columns["Phone1"];
                this.columnPhone2 = (DataColumn)base.Columns["Phone2"];
                this.columnMobile = (DataColumn)base.Columns["Mobile"];
                this.columnFax = (DataColumn)base.Columns["Fax"];
                this.columnEmail = (DataColumn)base.Columns["Email"];
                this.columnInternet = (DataColumn)base.Columns["Internet"];
                this.columnVatNbr = (DataColumn)base.Columns["VatNbr"];
                this.columnFyStartDtePrev = (DataColumn)base.Columns["FyStartDtePrev"];
                this.columnFyEndDtePrev = (DataColumn)base.Columns["FyEndDtePrev"];
                this.columnFyStartDteCur = (DataColumn)base.Columns["FyStartDteCur"];
                this.columnFyEndDteCur = (DataColumn)base.Columns["FyEndDteCur"];
                this.columnFyStartDteNext = (DataColumn)base.Columns["FyStartDteNext"];
                this.columnFyEndDteNext = (DataColumn)base.Columns["FyEndDteNext"];
                this.columnPeriodStartDte = (DataColumn)base.Columns["PeriodStartDte"];
                this.columnPeriodEndDte = (DataColumn)base.Columns["PeriodEndDte"];
                this.columnNextDacCode = (DataColumn)base.Columns["NextDacCode"];
                this.columnNextCacCode = (DataColumn)base.Columns["NextCacCode"];
                this.columnNextVouNbrFtr = (DataColumn)base.Columns["NextVouNbrFtr"];
                this.columnNextVouNbrDtr = (DataColumn)base.Columns["NextVouNbrDtr"];
                this.columnNextVouNbrCtr = (DataColumn)base.Columns["NextVouNbrCtr"];
                this.columnNextArtCode = (DataColumn)base.Columns["NextArtCode"];
                this.columnVatMode = (DataColumn)base.Columns["VatMode"];
                this.columnDbAccColl = (DataColumn)base.Columns["DbAccColl"];
                this.columnDbAccSales = (DataColumn)base.Columns["DbAccSales"];
                this.columnDbAccPmtDisc = (DataColumn)base.Columns["DbAccPmtDisc"];
                this.columnDbAccPmt = (DataColumn)base.Columns["DbAccPmt"];
                this.columnDbAccPrePmt = (DataColumn)base.Columns["DbAccPrePmt"];
                this.columnDbVatCode = (DataColumn)base.Columns["DbVatCode"];
                this.columnDbPayDelayCode = (DataColumn)base.Columns["DbPayDelayCode"];
                this.columnCrAccColl = (DataColumn)base.Columns["CrAccColl"];
                this.columnCrAccPurch = (DataColumn)base.Columns["CrAccPurch"];
                this.columnCrAccPmtDisc = (DataColumn)base.Columns["CrAccPmtDisc"];
                this.columnCrVatCode = (DataColumn)base.Columns["CrVatCode"];
                this.columnCrAccPmt = (DataColumn)base.Columns["CrAccPmt"];
                this.columnCrAccPrePmt = (DataColumn)base.Columns["CrAccPrePmt"];
                this.columnCrPayDelayCode = (DataColumn)base.Columns["CrPayDelayCode"];
                this.columnRoundMode = (DataColumn)base.Columns["RoundMode"];
                this.columnIsRoundigVisible = (DataColumn)base.Columns["IsRoundigVisible"];
                this.columnCapitalGainAndLoss = (DataColumn)base.Columns["CapitalGainAndLoss"];
                this.columnFycAccount = (DataColumn)base.Columns["FycAccount"];
                this.columnFyoAccount = (DataColumn)base.Columns["FyoAccount"];
                this.columnDbAccVatTrans = (DataColumn)base.Columns["DbAccVatTrans"];
                this.columnCrAccVatTrans = (DataColumn)base.Columns["CrAccVatTrans"];
                this.columnClearingAccount = (DataColumn)base.Columns["ClearingAccount"];
                this.columnDebitText = (DataColumn)base.Columns["DebitText"];
                this.columnCreditText = (DataColumn)base.Columns["CreditText"];
                this.columnLastVatRecap = (DataColumn)base.Columns["LastVatRecap"];
                this.columnReserveCur = (DataColumn)base.Columns["ReserveCur"];
                this.columnConnectedOrdering = (DataColumn)base.Columns["ConnectedOrdering"];
                this.columnDiscountAccounts = (DataColumn)base.Columns["DiscountAccounts"];
                this.columnPaymentAccounts = (DataColumn)base.Columns["PaymentAccounts"];
            }
        }
    }
}
#pragma warning restore 1591
