// The members that the typed data set fragments of this folder use and do not hold: the
// column fields that InitClass fills, GetEnumerator, the constructors of the tables that the
// PelbeNix set builds, and the typed rows and row events that the tables name.
using System.Collections;
using System.Data;

namespace zenlaVio.SDK.RD.Data
{
    public partial class PelbeNix
    {
        public partial class ParameterDataTable
        {
            /// <summary>
            /// Each field holds a reference to one DataColumn object of this table, not a cell
            /// value; a row's value is read through the row by passing it that column. As reference
            /// fields they start out null. Several names differ only in case or spelling from the
            /// fields of both base_dataDataTable types, for example columnZipCode against
            /// columnZipcode and columnEMail against columnEmail. Code that maps one layout onto
            /// the other must use each name as it is spelled.
            /// </summary>
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnKt;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnEMail;
            private DataColumn columnFax;
            private DataColumn columnInternet;
            private DataColumn columnPayUid;
            private DataColumn columnVatNbr;
            /// <summary>
            /// The six fields starting here form start/end pairs for the Prev, Cur and Next stems,
            /// followed by a PeriodStartDte/PeriodEndDte pair. These fields only hold column
            /// references, so nothing in this type checks that a start value lies before its end
            /// value.
            /// </summary>
            private DataColumn columnFyStartDtePrev;
            private DataColumn columnFyEndDtePrev;
            private DataColumn columnFyStartDteCur;
            private DataColumn columnFyEndDteCur;
            private DataColumn columnFyStartDteNext;
            private DataColumn columnFyEndDteNext;
            private DataColumn columnPeriodStartDte;
            private DataColumn columnPeriodEndDte;
            private DataColumn columnNextDacCode;
            private DataColumn columnNextCacCode;
            /// <summary>
            /// These three fields share their stems with columnNextVouNbrFtrNFY,
            /// columnNextVouNbrDtrNFY and columnNextVouNbrCtrNFY further down. All six are separate
            /// columns, so writing a value into one leaves the other five unchanged.
            /// </summary>
            private DataColumn columnNextVouNbrFtr;
            private DataColumn columnNextVouNbrDtr;
            private DataColumn columnNextVouNbrCtr;
            private DataColumn columnNextArtCode;
            private DataColumn columnVatMode;
            private DataColumn columnVatTransClient;
            private DataColumn columnDbAccColl;
            private DataColumn columnDbAccSales;
            private DataColumn columnDbAccPmtDisc;
            private DataColumn columnDbVatCode;
            private DataColumn columnDbPayDelayCode;
            private DataColumn columnCrAccColl;
            private DataColumn columnCrAccPurch;
            private DataColumn columnCrAccPmtDisc;
            private DataColumn columnCrVatCode;
            private DataColumn columnRoundMode;
            /// <summary>
            /// This table spells it IsRoundingVisible, while both base_dataDataTable types spell it
            /// IsRoundigVisible. Code that copies between them has to name each field exactly as
            /// written.
            /// </summary>
            private DataColumn columnIsRoundingVisible;
            private DataColumn columnDbAccPmt;
            private DataColumn columnIsModifNbr;
            private DataColumn columnDbPayDelayText;
            private DataColumn columnFycAccount;
            private DataColumn columnFyoAccount;
            private DataColumn columnDebitText;
            private DataColumn columnCreditText;
            private DataColumn columnDbAdjAcc;
            private DataColumn columnCrAccPmt;
            private DataColumn columnCrPayDelayCode;
            private DataColumn columnCrPayDelayText;
            private DataColumn columnCollPiaCli;
            private DataColumn columnCollPiaSupp;
            private DataColumn columnIsSameVouNbr;
            private DataColumn columnVatTransSuppl;
            private DataColumn columnHasPmtCondSupp;
            private DataColumn columnPmtCondSupp;
            private DataColumn columnHasPmtCondCli;
            private DataColumn columnPmtCondCli;
            private DataColumn columnIsShowKst;
            private DataColumn columnNextVouNbrFtrNFY;
            private DataColumn columnNextVouNbrDtrNFY;
            private DataColumn columnNextVouNbrCtrNFY;
            private DataColumn columnCurrencyCode;
            private DataColumn columnVatAccounting;

            /// <summary>
            /// Creates an empty table whose columns are all in place once it returns. The name is
            /// set first, then column setup runs inside a BeginInit/EndInit bracket. Rows is empty
            /// afterwards, so GetEnumerator yields nothing until rows are added.
            /// </summary>
            public ParameterDataTable()
            {
                // The name is set before any column is added, so the table already carries it
                // during setup. A DataSet looks tables up by this name and writes it as the
                // element name in XML. Adding a second table named "Parameter" in the same
                // namespace to one DataSet raises DuplicateNameException.
                this.TableName = "Parameter";
                // BeginInit puts the table into its initializing state, so the finishing work
                // DataTable does for the columns waits until EndInit instead of running after each
                // column.
                this.BeginInit();
                // Column setup has to run between BeginInit and EndInit, so that every column it
                // adds belongs to this one initialization.
                this.InitClass();
                // EndInit finishes the initialization and takes the table out of its initializing
                // state. Without this call the table would stay marked as initializing.
                this.EndInit();
            }

            /// <summary>
            /// Lets a foreach loop over the table walk its rows directly, because C# foreach binds
            /// to a public GetEnumerator method. Elements come back typed as object. If the loop
            /// variable is declared with a row type, foreach casts each element and throws
            /// InvalidCastException for an element of another type. Because the method is virtual,
            /// a derived table can override it to change what gets enumerated.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                // Hands the work to the DataRowCollection, so rows come in that collection's
                // order. A table holding three rows yields three elements; an empty table yields
                // none, so the loop body never runs.
                return this.Rows.GetEnumerator();
            }
        }

        public partial class SupplierDataTable
        {
            /// <summary>
            /// The fields match Sage100.SupplierDataTable in name and order through columnContact,
            /// and this table adds columnSetNbrCounter at the end. The two are distinct types
            /// because each is nested in its own outer class. Code that uses both must qualify the
            /// name, and an instance of one can't be passed where the other is expected.
            /// </summary>
            private DataColumn columnCode;
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnInternet;
            private DataColumn columnEMail;
            private DataColumn columnLangId;
            /// <summary>
            /// The fields ending in Sec repeat columnTitle through columnLangId above, in the same
            /// order, with that suffix; columnCode has no Sec partner. Each is its own column, so
            /// filling the first group leaves the Sec group untouched.
            /// </summary>
            private DataColumn columnTitleSec;
            private DataColumn columnNameSec;
            private DataColumn columnFirstNameSec;
            private DataColumn columnAddress1Sec;
            private DataColumn columnAddress2Sec;
            private DataColumn columnAddress3Sec;
            private DataColumn columnZipCodeSec;
            private DataColumn columnTownSec;
            private DataColumn columnCtyCodeSec;
            private DataColumn columnCtyNameSec;
            private DataColumn columnPhone1Sec;
            private DataColumn columnPhone2Sec;
            private DataColumn columnMobileSec;
            private DataColumn columnFaxSec;
            private DataColumn columnInternetSec;
            private DataColumn columnEMailSec;
            private DataColumn columnLangIdSec;
            private DataColumn columnCurr;
            private DataColumn columnCollAccCode;
            private DataColumn columnCntAccCode;
            private DataColumn columnVatCode;
            private DataColumn columnBpaCode;
            private DataColumn columnComment;
            private DataColumn columnTurnoverMc;
            private DataColumn columnPrevTurnoverMc;
            private DataColumn columnBalanceMc;
            private DataColumn columnNextTurnoverMc;
            private DataColumn columnPayDelayCode;
            private DataColumn columnPayDelayText;
            private DataColumn columnHasPmtCond;
            private DataColumn columnPmtCondCode;
            private DataColumn columnGrpDir;
            private DataColumn columnContact;
            /// <summary>
            /// This field appears in this table and in ClientDataTable, but not in the
            /// Sage100.SupplierDataTable list. Code that copies suppliers between the two layouts
            /// therefore has no Sage100 column to pair it with.
            /// </summary>
            private DataColumn columnSetNbrCounter;

            /// <summary>
            /// Follows the same sequence as the Parameter table's constructor: name, BeginInit,
            /// InitClass, EndInit. When it returns, the columns exist and the table holds no rows.
            /// </summary>
            public SupplierDataTable()
            {
                // This name is what a DataSet compares when tables are added. A second table named
                // "Supplier" in the same namespace of one DataSet raises DuplicateNameException.
                this.TableName = "Supplier";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Yields the rows in Rows order, typed as object, and nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class BankPostAccountDataTable
        {
            /// <summary>
            /// Column references for this table. Unlike the Parameter, Supplier and Client tables,
            /// this one has a typed row class, BankPostAccountRow, and change events declared
            /// alongside it further down.
            /// </summary>
            private DataColumn columnCode;
            private DataColumn columnType;
            private DataColumn columnMode;
            private DataColumn columnDesc;
            private DataColumn columnCurrency;
            private DataColumn columnAccCode;
            private DataColumn columnName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnEMail;
            private DataColumn columnInternet;
            private DataColumn columnOwnerName;
            private DataColumn columnOwnerAddress1;
            private DataColumn columnOwnerAddress2;
            private DataColumn columnOwnerZipCode;
            private DataColumn columnOwnerTown;
            private DataColumn columnIBAN;
            private DataColumn columnPostCheckNbr;
            private DataColumn columnBIC;
            private DataColumn columnEsrIsPrintAmount;
            private DataColumn columnEsrRefMode;
            private DataColumn columnEsrRefDefinition;
            private DataColumn columnFtxClearing;
            private DataColumn columnDtaId;
            private DataColumn columnLsvId;
            private DataColumn columnEzagPcNbrFee;
            private DataColumn columnDdClientId;
            private DataColumn columnFileOut;
            private DataColumn columnFileIn;
            private DataColumn columnEsrCode1;
            private DataColumn columnEsrCode2;
            private DataColumn columnFeeRule;
            private DataColumn columnIsDtaSalary;
            private DataColumn columnSType;
            private DataColumn columnPath;
            private DataColumn columnAskPath;
            private DataColumn columnPaymentWay;
            private DataColumn columnInactive;

            /// <summary>
            /// Builds an empty table in the same order as the other constructors. No handler is
            /// attached to its events here, so their backing fields start out null.
            /// </summary>
            public BankPostAccountDataTable()
            {
                // A DataSet looks the table up by this name. Adding a second table named
                // "BankPostAccount" in the same namespace to one DataSet raises
                // DuplicateNameException.
                this.TableName = "BankPostAccount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Walks the rows in Rows order. Elements are typed as object, so a loop that wants
            /// BankPostAccountRow declares that type and lets foreach cast each element.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Takes BankPostAccountRowChangeEventHandler handlers, whose arguments carry the typed
            /// row and a DataRowAction. The backing field is null until a handler is added. Several
            /// handlers combine into one multicast delegate and run in the order they were added.
            /// </summary>
            public event BankPostAccountRowChangeEventHandler BankPostAccountRowChanged;

            /// <summary>
            /// Uses the same handler type as BankPostAccountRowChanged but keeps its own handler
            /// list, so subscribing to one event does not subscribe to the other.
            /// </summary>
            public event BankPostAccountRowChangeEventHandler BankPostAccountRowChanging;

            /// <summary>
            /// The third event with this handler type, again with its own list. A handler shared by
            /// all three can read e.Action to tell which DataRowAction it was given.
            /// </summary>
            public event BankPostAccountRowChangeEventHandler BankPostAccountRowDeleted;
        }

        public partial class ClientDataTable
        {
            /// <summary>
            /// This table shares the columnTitle-to-columnLangId block and its Sec copy with
            /// SupplierDataTable. After columnLangIdSec, though, the fields come in a different
            /// order and include names SupplierDataTable lacks, such as columnCreditLineMc,
            /// columnAllowPerc and columnIsReminder. Code that handles both tables must not pair
            /// fields by position.
            /// </summary>
            private DataColumn columnCode;
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnInternet;
            private DataColumn columnEMail;
            private DataColumn columnLangId;
            private DataColumn columnTitleSec;
            private DataColumn columnNameSec;
            private DataColumn columnFirstNameSec;
            private DataColumn columnAddress1Sec;
            private DataColumn columnAddress2Sec;
            private DataColumn columnAddress3Sec;
            private DataColumn columnZipCodeSec;
            private DataColumn columnTownSec;
            private DataColumn columnCtyCodeSec;
            private DataColumn columnCtyNameSec;
            private DataColumn columnPhone1Sec;
            private DataColumn columnPhone2Sec;
            private DataColumn columnMobileSec;
            private DataColumn columnFaxSec;
            private DataColumn columnInternetSec;
            private DataColumn columnEMailSec;
            private DataColumn columnLangIdSec;
            private DataColumn columnCurr;
            private DataColumn columnCollAccCode;
            private DataColumn columnPayDelayCode;
            private DataColumn columnCreditLineMc;
            private DataColumn columnVatCode;
            private DataColumn columnAllowPerc;
            private DataColumn columnIsReminder;
            private DataColumn columnComment;
            private DataColumn columnTurnoverMc;
            private DataColumn columnPrevTurnoverMc;
            private DataColumn columnBalanceMc;
            private DataColumn columnCntAccCode;
            private DataColumn columnPayDelayText;
            private DataColumn columnNextTurnoverMc;
            private DataColumn columnHasPmtCond;
            private DataColumn columnPmtCondCode;
            private DataColumn columnGrpDir;
            private DataColumn columnContact;
            private DataColumn columnNoReminderFee;
            private DataColumn columnPrsGrp;
            private DataColumn columnSetNbrCounter;
            /// <summary>
            /// columnPaymentMethod and columnBankPostAccountCode also appear in
            /// ClientDocumentDataTable. Each table owns its own DataColumn objects, so a value
            /// stored in a client row is not reflected in any document row.
            /// </summary>
            private DataColumn columnPaymentMethod;
            private DataColumn columnBankPostAccountCode;

            /// <summary>
            /// Same sequence as the other constructors. The table ends up empty, with its columns
            /// ready.
            /// </summary>
            public ClientDataTable()
            {
                // Table name used for lookups within a DataSet. A second "Client" table in the
                // same namespace of one DataSet raises DuplicateNameException.
                this.TableName = "Client";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Yields the rows in Rows order, typed as object, and nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class ClientDocumentDataTable
        {
            /// <summary>
            /// Column references for this table. The block from columnTitle to columnCtyName is
            /// repeated further down with a Delivery prefix.
            /// </summary>
            private DataColumn columnHeaderId;
            private DataColumn columnDocTypId;
            private DataColumn columnVoucherDate;
            private DataColumn columnDocumentNbr;
            private DataColumn columnVoucherNbr;
            private DataColumn columnClientNbr;
            private DataColumn columnCurrency;
            private DataColumn columnCurrencyRate;
            private DataColumn columnCollectiveAccount;
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnContact;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnLangId;
            private DataColumn columnComment;
            private DataColumn columnBankPostAccountCode;
            private DataColumn columnEsrRefNbr;
            /// <summary>
            /// The total fields come in Bc/Mc pairs, and the balance fields below do too. Each pair
            /// is two independent columns, and nothing in this type keeps them in step, so code
            /// that writes one value of a pair has to write its partner itself.
            /// </summary>
            private DataColumn columnTotalInclVatBc;
            private DataColumn columnTotalInclVatMc;
            private DataColumn columnTotalExclVatBc;
            private DataColumn columnTotalExclVatMc;
            private DataColumn columnTotalVatBc;
            private DataColumn columnTotalVatMc;
            private DataColumn columnDocTypDesc;
            private DataColumn columnCreateDate;
            private DataColumn columnCreatedBy;
            private DataColumn columnBalanceBc;
            private DataColumn columnBalanceMc;
            private DataColumn columnPrintDate;
            private DataColumn columnCodingLine;
            private DataColumn columnVoucherText;
            private DataColumn columnVoucherType;
            private DataColumn columnCounterAccount;
            private DataColumn columnReferenceState;
            private DataColumn columnDeliveryDate;
            private DataColumn columnPaymentConditionCode;
            private DataColumn columnPaymentConditionText;
            /// <summary>
            /// The Delivery fields after columnIsDiffDeliveryAddress repeat columnTitle through
            /// columnCtyName above, in the same order. columnLangId and the fields after
            /// columnCtyName have no Delivery copy.
            /// </summary>
            private DataColumn columnIsDiffDeliveryAddress;
            private DataColumn columnDeliveryTitle;
            private DataColumn columnDeliveryName;
            private DataColumn columnDeliveryFirstName;
            private DataColumn columnDeliveryAddress1;
            private DataColumn columnDeliveryAddress2;
            private DataColumn columnDeliveryAddress3;
            private DataColumn columnDeliveryZipCode;
            private DataColumn columnDeliveryTown;
            private DataColumn columnDeliveryContact;
            private DataColumn columnDeliveryCtyCode;
            private DataColumn columnDeliveryCtyName;
            private DataColumn columnVatDisplay;
            private DataColumn columnDueDate;
            private DataColumn columnPaymentMethod;
            private DataColumn columnClerk;
            private DataColumn columnRefNbrDelivery;

            /// <summary>
            /// Same sequence as the other constructors. It returns an empty table with its columns
            /// in place.
            /// </summary>
            public ClientDocumentDataTable()
            {
                // A DataSet finds the table by this name. A second "ClientDocument" table in the
                // same namespace of one DataSet raises DuplicateNameException.
                this.TableName = "ClientDocument";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Walks the rows in Rows order and yields nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class BankPostAccountRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so only code in this assembly can call it, and it needs
            /// a DataRowBuilder. DataRowBuilder can't be built outside System.Data; DataTable
            /// supplies one when it creates a row. Rows of this type therefore come from the table,
            /// not from new. The body is empty because the base DataRow constructor does all the
            /// setup.
            /// </summary>
            internal BankPostAccountRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Signature for handlers of the BankPostAccount row events: the sender plus args carrying
        /// the typed row and its DataRowAction.
        /// </summary>
        public delegate void BankPostAccountRowChangeEventHandler(object sender, BankPostAccountRowChangeEvent e);

        /// <summary>
        /// The argument type for those events, despite the Event suffix; it derives from EventArgs.
        /// It carries one BankPostAccountRow and the DataRowAction reported with it.
        /// </summary>
        public class BankPostAccountRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores both values as given. A null row isn't rejected, so Row then reads null, and
            /// any DataRowAction value, such as Add, Change or Delete, is accepted unchecked.
            /// </summary>
            public BankPostAccountRowChangeEvent(BankPostAccountRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            /// <summary>
            /// The setter is private, so only the constructor assigns it, and a handler can't swap
            /// the row out. The property holds the reference that was passed in, so changes a
            /// handler makes through it go to that row object.
            /// </summary>
            public BankPostAccountRow Row { get; private set; }

            /// <summary>
            /// Also assigned once, in the constructor. Args built with DataRowAction.Delete, for
            /// example, report Delete for as long as they exist.
            /// </summary>
            public DataRowAction Action { get; private set; }
        }
    }

    public partial class Privolia_Auftrag
    {
        public partial class commodityDataTable
        {
            /// <summary>
            /// The field names and their order match Sage50to100.commodityDataTable, but the two
            /// are distinct types. A row that already belongs to one table can't go into the other:
            /// Rows.Add throws ArgumentException for a row of another table, so its values have to
            /// be copied instead.
            /// </summary>
            private DataColumn columnAutom_ArtikelNr;
            private DataColumn columnArtikelNr;
            private DataColumn columnBezeichnungD1;
            private DataColumn columnBezeichnungD2;
            private DataColumn columnBezeichnungD3;
            private DataColumn columnBezeichnungF1;
            private DataColumn columnBezeichnungF2;
            private DataColumn columnBezeichnungF3;
            private DataColumn columnBezeichnungE1;
            private DataColumn columnBezeichnungE2;
            private DataColumn columnBezeichnungE3;
            private DataColumn columnMengenEinheitD;
            private DataColumn columnMengenEinheitF;
            private DataColumn columnMengenEinheitE;
            private DataColumn columnVerkaufseinheit;
            /// <summary>
            /// columnaktiv, and columngesperrt further down, keep a lowercase stem; the Sage50to100
            /// copy spells them the same way.
            /// </summary>
            private DataColumn columnaktiv;
            private DataColumn columnEPbewertet;
            private DataColumn columnEPaktuell;
            private DataColumn columnEPmix;
            private DataColumn columnVP1;
            private DataColumn columnVP2;
            private DataColumn columnLagerbestand;
            private DataColumn columnPhysLagerbestand;
            private DataColumn columnReserviert;
            private DataColumn columnVerkauft;
            private DataColumn columnAnfangsbestand;
            private DataColumn columnMindestbestand;
            private DataColumn columnBestellt;
            private DataColumn columnMaximalbestand;
            private DataColumn columnIdealBestand;
            private DataColumn columnGewicht;
            private DataColumn columnBruttogewicht;
            private DataColumn columnLagerVerbuchung;
            private DataColumn columnWarengruppe;
            private DataColumn columnSerieNr;
            private DataColumn columnEANCode;
            private DataColumn columnBarCode;
            private DataColumn columnMWStCode;
            private DataColumn columnCode;
            private DataColumn columnLagerort;
            private DataColumn columnLagerplatz;
            private DataColumn columnProvision;
            private DataColumn columnErtragsKonto;
            private DataColumn columnKostenstelle;
            private DataColumn columnBearbeitung;
            private DataColumn columnMutation;
            private DataColumn columnMutation_von;
            private DataColumn columnMemo;
            private DataColumn columnBildFileName;
            private DataColumn columnAufwandKonto;
            private DataColumn columnAufwandKostenstelle;
            private DataColumn columnArtikelTyp;
            private DataColumn columngesperrt;
            private DataColumn columnInventurNr;
            private DataColumn columnMemoD;
            private DataColumn columnMemoF;
            private DataColumn columnMemoE;
            private DataColumn columnDefaultLieferant;

            /// <summary>
            /// Yields the rows in Rows order, typed as object, and nothing when the table is empty.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
    }

    public partial class Privolia_Rewe
    {
        public partial class PK_DebiDataTable
        {
            /// <summary>
            /// The fields match pk_debiDataTable and both pk_krediDataTable types of the Sage50
            /// sets in name and order, except for two that differ in case. Here they are
            /// columnBankverbindung and columnRechnungsArt; there they are columnBankVerbindung and
            /// columnRechnungsart. Code that maps fields by name between these tables has to match
            /// each spelling exactly.
            /// </summary>
            private DataColumn columnAdressID;
            private DataColumn columnAnzHaben;
            private DataColumn columnAnzOP;
            private DataColumn columnAnzSoll;
            private DataColumn columnBankId;
            private DataColumn columnBankKto;
            private DataColumn columnBankNr;
            private DataColumn columnBankverbindung;
            private DataColumn columnBereinigtPer;
            private DataColumn columnBetragHaben;
            private DataColumn columnBetragHabenFW;
            private DataColumn columnBetragSoll;
            private DataColumn columnBetragSollFW;
            private DataColumn columnBezeichnung;
            private DataColumn columnBudget;
            private DataColumn columnCode;
            private DataColumn columnDatumCh;
            private DataColumn columnDruckInfo;
            private DataColumn columnEbppId;
            private DataColumn columnEgIdent;
            private DataColumn columnGKontoNr;
            private DataColumn columnIBAN;
            private DataColumn columnIstEinmalKunde;
            private DataColumn columnIstFW;
            private DataColumn columnIstKredi;
            private DataColumn columnKontaktPerson;
            private DataColumn columnKontaktTelefon;
            private DataColumn columnKontoNr;
            private DataColumn columnKreditlimite;
            private DataColumn columnKundenNr;
            private DataColumn columnKurzname;
            private DataColumn columnMahngebuehrlock;
            private DataColumn columnMahnlock;
            private DataColumn columnPkIndex;
            private DataColumn columnPkNr;
            private DataColumn columnSaldo;
            private DataColumn columnSaldoFW;
            private DataColumn columnUmsatz;
            private DataColumn columnUmsatz1;
            private DataColumn columnUmsatz2;
            private DataColumn columnVKontoNr;
            private DataColumn columnRechnungsArt;
            private DataColumn columnVortrag;
            private DataColumn columnVortragFW;
            private DataColumn columnZahlungsart;
            private DataColumn columnZahlungsbedingung;

            /// <summary>
            /// Enumerates Rows in collection order. A loop that wants PK_DebiRow declares that type
            /// and lets foreach cast each element.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class OP_DebiDataTable
        {
            /// <summary>
            /// This table shares names such as columnBankId, columnIBAN, columnPkNr and columnSaldo
            /// with PK_DebiDataTable, and uses columnAdrId where that table has columnAdressID.
            /// Each table owns its own DataColumn objects. Reading a row with a column of the other
            /// table throws ArgumentException, because the column doesn't belong to the row's
            /// table.
            /// </summary>
            private DataColumn columnAdrId;
            private DataColumn columnAnzHaben;
            private DataColumn columnAnzSoll;
            private DataColumn columnAnzZahlungen;
            private DataColumn columnBankId;
            private DataColumn columnBankKto;
            private DataColumn columnBankNr;
            private DataColumn columnBetragFaktura;
            private DataColumn columnBetragFakturaFW;
            private DataColumn columnBetragHaben;
            private DataColumn columnBetragHabenFW;
            private DataColumn columnBetragSoll;
            private DataColumn columnBetragSollFW;
            private DataColumn columnCode;
            private DataColumn columnDatum;
            private DataColumn columnDatumCh;
            private DataColumn columnFaellig;
            private DataColumn columnFibuDatum;
            private DataColumn columnGFNr;
            private DataColumn columnIBAN;
            private DataColumn columnIstFW;
            private DataColumn columnIstKredi;
            private DataColumn columnLzBetrag;
            private DataColumn columnLzSkonto;
            private DataColumn columnMahnDatum;
            private DataColumn columnMahnStufe;
            private DataColumn columnMahnverfahrenID;
            private DataColumn columnOpNr;
            private DataColumn columnOpTyp;
            private DataColumn columnRechnungsArt;
            private DataColumn columnPkNr;
            private DataColumn columnReferenz;
            private DataColumn columnSaldo;
            private DataColumn columnSaldoFW;
            private DataColumn columnStatus;
            private DataColumn columnSteuerID;
            private DataColumn columnText;
            private DataColumn columnVortrag;
            private DataColumn columnVortragFW;
            private DataColumn columnVorerfassen;
            private DataColumn columnZahlDatum;
            private DataColumn columnZahlungsart;
            private DataColumn columnZahlungslaufNr;
            private DataColumn columnZbID;
            private DataColumn columnMitarbeiter;
            private DataColumn columnKontakt;

            /// <summary>
            /// Walks the rows in Rows order. Declaring the loop variable as OP_DebiRow makes
            /// foreach cast each element.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Takes OP_DebiRowChangeEventHandler handlers. The backing field stays null until one
            /// is added, and combined handlers run in the order they were added.
            /// </summary>
            public event OP_DebiRowChangeEventHandler OP_DebiRowChanged;
        }

        public partial class OP_DebiRow : DataRow
        {
            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder supplied by the table, so
            /// OP_DebiRow instances come from the table, not from new. The base DataRow constructor
            /// does the setup.
            /// </summary>
            internal OP_DebiRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public partial class PK_DebiRow : DataRow
        {
            /// <summary>
            /// PK_DebiRow follows the same pattern: an internal constructor, a builder supplied by
            /// the table, and all setup left to DataRow.
            /// </summary>
            internal PK_DebiRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Handler signature for OP_Debi row events: the sender plus args carrying an OP_DebiRow
        /// and its DataRowAction.
        /// </summary>
        public delegate void OP_DebiRowChangeEventHandler(object sender, OP_DebiRowChangeEvent e);

        /// <summary>
        /// Argument type for those events. It derives from EventArgs and carries one row and one
        /// action.
        /// </summary>
        public class OP_DebiRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores both arguments unchecked, so a null row makes Row null and any DataRowAction
            /// value is kept as given.
            /// </summary>
            public OP_DebiRowChangeEvent(OP_DebiRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            /// <summary>
            /// Set only by the constructor. It holds the reference that was passed in, so a handler
            /// acting on it acts on that row.
            /// </summary>
            public OP_DebiRow Row { get; private set; }

            /// <summary>
            /// Fixed at construction. Args built with DataRowAction.Change, for example, always
            /// report Change.
            /// </summary>
            public DataRowAction Action { get; private set; }
        }
    }

    public partial class Sage100
    {
        public partial class SupplierDataTable
        {
            /// <summary>
            /// The field names and order match PelbeNix.SupplierDataTable through columnContact;
            /// this list has no columnSetNbrCounter. It is a separate type from the PelbeNix table,
            /// so code that uses both must qualify which SupplierDataTable it means.
            /// </summary>
            private DataColumn columnCode;
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipCode;
            private DataColumn columnTown;
            private DataColumn columnCtyCode;
            private DataColumn columnCtyName;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnInternet;
            private DataColumn columnEMail;
            private DataColumn columnLangId;
            private DataColumn columnTitleSec;
            private DataColumn columnNameSec;
            private DataColumn columnFirstNameSec;
            private DataColumn columnAddress1Sec;
            private DataColumn columnAddress2Sec;
            private DataColumn columnAddress3Sec;
            private DataColumn columnZipCodeSec;
            private DataColumn columnTownSec;
            private DataColumn columnCtyCodeSec;
            private DataColumn columnCtyNameSec;
            private DataColumn columnPhone1Sec;
            private DataColumn columnPhone2Sec;
            private DataColumn columnMobileSec;
            private DataColumn columnFaxSec;
            private DataColumn columnInternetSec;
            private DataColumn columnEMailSec;
            private DataColumn columnLangIdSec;
            private DataColumn columnCurr;
            private DataColumn columnCollAccCode;
            private DataColumn columnCntAccCode;
            private DataColumn columnVatCode;
            private DataColumn columnBpaCode;
            private DataColumn columnComment;
            private DataColumn columnTurnoverMc;
            private DataColumn columnPrevTurnoverMc;
            private DataColumn columnBalanceMc;
            private DataColumn columnNextTurnoverMc;
            private DataColumn columnPayDelayCode;
            private DataColumn columnPayDelayText;
            private DataColumn columnHasPmtCond;
            private DataColumn columnPmtCondCode;
            private DataColumn columnGrpDir;
            private DataColumn columnContact;

            /// <summary>
            /// Yields the rows in Rows order, typed as object.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
    }

    public partial class Sage50to100
    {
        public partial class base_dataDataTable
        {
            /// <summary>
            /// The field names and order match Sage50toPelbeNix.base_dataDataTable. Compared with
            /// PelbeNix.ParameterDataTable, this list has columnKanton and columnCountry rather
            /// than columnKt, columnCtyCode or columnCtyName. It adds fields such as
            /// columnDbAccPrePmt and columnCrAccPrePmt, and it differs in case for columnZipcode
            /// and columnEmail. Code that converts between the two layouts has to handle each name
            /// individually.
            /// </summary>
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipcode;
            private DataColumn columnTown;
            private DataColumn columnKanton;
            private DataColumn columnCountry;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnEmail;
            private DataColumn columnInternet;
            private DataColumn columnVatNbr;
            private DataColumn columnFyStartDtePrev;
            private DataColumn columnFyEndDtePrev;
            private DataColumn columnFyStartDteCur;
            private DataColumn columnFyEndDteCur;
            private DataColumn columnFyStartDteNext;
            private DataColumn columnFyEndDteNext;
            private DataColumn columnPeriodStartDte;
            private DataColumn columnPeriodEndDte;
            private DataColumn columnNextDacCode;
            private DataColumn columnNextCacCode;
            private DataColumn columnNextVouNbrFtr;
            private DataColumn columnNextVouNbrDtr;
            private DataColumn columnNextVouNbrCtr;
            private DataColumn columnNextArtCode;
            private DataColumn columnVatMode;
            private DataColumn columnDbAccColl;
            private DataColumn columnDbAccSales;
            private DataColumn columnDbAccPmtDisc;
            private DataColumn columnDbAccPmt;
            private DataColumn columnDbAccPrePmt;
            private DataColumn columnDbVatCode;
            private DataColumn columnDbPayDelayCode;
            private DataColumn columnCrAccColl;
            private DataColumn columnCrAccPurch;
            private DataColumn columnCrAccPmtDisc;
            private DataColumn columnCrVatCode;
            private DataColumn columnCrAccPmt;
            private DataColumn columnCrAccPrePmt;
            private DataColumn columnCrPayDelayCode;
            private DataColumn columnRoundMode;
            /// <summary>
            /// Spelled IsRoundigVisible here and in the other base_dataDataTable, but
            /// IsRoundingVisible in ParameterDataTable. Code that pairs them by name must use each
            /// spelling as written.
            /// </summary>
            private DataColumn columnIsRoundigVisible;
            private DataColumn columnCapitalGainAndLoss;
            private DataColumn columnFycAccount;
            private DataColumn columnFyoAccount;
            private DataColumn columnDbAccVatTrans;
            private DataColumn columnCrAccVatTrans;
            private DataColumn columnClearingAccount;
            private DataColumn columnDebitText;
            private DataColumn columnCreditText;
            private DataColumn columnLastVatRecap;
            private DataColumn columnReserveCur;
            private DataColumn columnConnectedOrdering;
            private DataColumn columnDiscountAccounts;
            private DataColumn columnPaymentAccounts;

            /// <summary>
            /// Walks the rows in Rows order and yields nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class pk_krediDataTable
        {
            /// <summary>
            /// The field names and order match pk_debiDataTable below and
            /// Sage50toPelbeNix.pk_krediDataTable, including the casing of columnBankVerbindung and
            /// columnRechnungsart. PK_DebiDataTable in the Privolia_Rewe set cases those two names
            /// differently.
            /// </summary>
            private DataColumn columnAdressID;
            private DataColumn columnAnzHaben;
            private DataColumn columnAnzOP;
            private DataColumn columnAnzSoll;
            private DataColumn columnBankId;
            private DataColumn columnBankKto;
            private DataColumn columnBankNr;
            private DataColumn columnBankVerbindung;
            private DataColumn columnBereinigtPer;
            private DataColumn columnBetragHaben;
            private DataColumn columnBetragHabenFW;
            private DataColumn columnBetragSoll;
            private DataColumn columnBetragSollFW;
            private DataColumn columnBezeichnung;
            private DataColumn columnBudget;
            private DataColumn columnCode;
            private DataColumn columnDatumCh;
            private DataColumn columnDruckInfo;
            private DataColumn columnEbppId;
            private DataColumn columnEgIdent;
            private DataColumn columnGKontoNr;
            private DataColumn columnIBAN;
            private DataColumn columnIstEinmalKunde;
            private DataColumn columnIstFW;
            private DataColumn columnIstKredi;
            private DataColumn columnKontaktPerson;
            private DataColumn columnKontaktTelefon;
            private DataColumn columnKontoNr;
            private DataColumn columnKreditlimite;
            private DataColumn columnKundenNr;
            private DataColumn columnKurzname;
            private DataColumn columnMahngebuehrlock;
            private DataColumn columnMahnlock;
            private DataColumn columnPkIndex;
            private DataColumn columnPkNr;
            private DataColumn columnSaldo;
            private DataColumn columnSaldoFW;
            private DataColumn columnUmsatz;
            private DataColumn columnUmsatz1;
            private DataColumn columnUmsatz2;
            private DataColumn columnVKontoNr;
            private DataColumn columnRechnungsart;
            private DataColumn columnVortrag;
            private DataColumn columnVortragFW;
            private DataColumn columnZahlungsart;
            private DataColumn columnZahlungsbedingung;

            /// <summary>
            /// Enumerates Rows in collection order, typed as object.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class commodityDataTable
        {
            /// <summary>
            /// This list matches Privolia_Auftrag.commodityDataTable name for name. The two remain
            /// separate types, so values move between them by copying, not by adding one table's
            /// row to the other.
            /// </summary>
            private DataColumn columnAutom_ArtikelNr;
            private DataColumn columnArtikelNr;
            private DataColumn columnBezeichnungD1;
            private DataColumn columnBezeichnungD2;
            private DataColumn columnBezeichnungD3;
            private DataColumn columnBezeichnungF1;
            private DataColumn columnBezeichnungF2;
            private DataColumn columnBezeichnungF3;
            private DataColumn columnBezeichnungE1;
            private DataColumn columnBezeichnungE2;
            private DataColumn columnBezeichnungE3;
            private DataColumn columnMengenEinheitD;
            private DataColumn columnMengenEinheitF;
            private DataColumn columnMengenEinheitE;
            private DataColumn columnVerkaufseinheit;
            private DataColumn columnaktiv;
            private DataColumn columnEPbewertet;
            private DataColumn columnEPaktuell;
            private DataColumn columnEPmix;
            private DataColumn columnVP1;
            private DataColumn columnVP2;
            private DataColumn columnLagerbestand;
            private DataColumn columnPhysLagerbestand;
            private DataColumn columnReserviert;
            private DataColumn columnVerkauft;
            private DataColumn columnAnfangsbestand;
            private DataColumn columnMindestbestand;
            private DataColumn columnBestellt;
            private DataColumn columnMaximalbestand;
            private DataColumn columnIdealBestand;
            private DataColumn columnGewicht;
            private DataColumn columnBruttogewicht;
            private DataColumn columnLagerVerbuchung;
            private DataColumn columnWarengruppe;
            private DataColumn columnSerieNr;
            private DataColumn columnEANCode;
            private DataColumn columnBarCode;
            private DataColumn columnMWStCode;
            private DataColumn columnCode;
            private DataColumn columnLagerort;
            private DataColumn columnLagerplatz;
            private DataColumn columnProvision;
            private DataColumn columnErtragsKonto;
            private DataColumn columnKostenstelle;
            private DataColumn columnBearbeitung;
            private DataColumn columnMutation;
            private DataColumn columnMutation_von;
            private DataColumn columnMemo;
            private DataColumn columnBildFileName;
            private DataColumn columnAufwandKonto;
            private DataColumn columnAufwandKostenstelle;
            private DataColumn columnArtikelTyp;
            private DataColumn columngesperrt;
            private DataColumn columnInventurNr;
            private DataColumn columnMemoD;
            private DataColumn columnMemoF;
            private DataColumn columnMemoE;
            private DataColumn columnDefaultLieferant;

            /// <summary>
            /// Yields the rows in Rows order and nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class pk_debiDataTable
        {
            /// <summary>
            /// The same list as pk_krediDataTable above. The two tables still own separate
            /// DataColumn objects, so a column taken from one can't index a row of the other.
            /// </summary>
            private DataColumn columnAdressID;
            private DataColumn columnAnzHaben;
            private DataColumn columnAnzOP;
            private DataColumn columnAnzSoll;
            private DataColumn columnBankId;
            private DataColumn columnBankKto;
            private DataColumn columnBankNr;
            private DataColumn columnBankVerbindung;
            private DataColumn columnBereinigtPer;
            private DataColumn columnBetragHaben;
            private DataColumn columnBetragHabenFW;
            private DataColumn columnBetragSoll;
            private DataColumn columnBetragSollFW;
            private DataColumn columnBezeichnung;
            private DataColumn columnBudget;
            private DataColumn columnCode;
            private DataColumn columnDatumCh;
            private DataColumn columnDruckInfo;
            private DataColumn columnEbppId;
            private DataColumn columnEgIdent;
            private DataColumn columnGKontoNr;
            private DataColumn columnIBAN;
            private DataColumn columnIstEinmalKunde;
            private DataColumn columnIstFW;
            private DataColumn columnIstKredi;
            private DataColumn columnKontaktPerson;
            private DataColumn columnKontaktTelefon;
            private DataColumn columnKontoNr;
            private DataColumn columnKreditlimite;
            private DataColumn columnKundenNr;
            private DataColumn columnKurzname;
            private DataColumn columnMahngebuehrlock;
            private DataColumn columnMahnlock;
            private DataColumn columnPkIndex;
            private DataColumn columnPkNr;
            private DataColumn columnSaldo;
            private DataColumn columnSaldoFW;
            private DataColumn columnUmsatz;
            private DataColumn columnUmsatz1;
            private DataColumn columnUmsatz2;
            private DataColumn columnVKontoNr;
            private DataColumn columnRechnungsart;
            private DataColumn columnVortrag;
            private DataColumn columnVortragFW;
            private DataColumn columnZahlungsart;
            private DataColumn columnZahlungsbedingung;

            /// <summary>
            /// Walks the rows in Rows order, typed as object.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }
    }

    public partial class Sage50toPelbeNix
    {
        public partial class pk_krediDataTable
        {
            /// <summary>
            /// Matches Sage50to100.pk_krediDataTable field for field. The two are distinct types
            /// because their outer classes differ, so code that handles both must qualify the name.
            /// </summary>
            private DataColumn columnAdressID;
            private DataColumn columnAnzHaben;
            private DataColumn columnAnzOP;
            private DataColumn columnAnzSoll;
            private DataColumn columnBankId;
            private DataColumn columnBankKto;
            private DataColumn columnBankNr;
            private DataColumn columnBankVerbindung;
            private DataColumn columnBereinigtPer;
            private DataColumn columnBetragHaben;
            private DataColumn columnBetragHabenFW;
            private DataColumn columnBetragSoll;
            private DataColumn columnBetragSollFW;
            private DataColumn columnBezeichnung;
            private DataColumn columnBudget;
            private DataColumn columnCode;
            private DataColumn columnDatumCh;
            private DataColumn columnDruckInfo;
            private DataColumn columnEbppId;
            private DataColumn columnEgIdent;
            private DataColumn columnGKontoNr;
            private DataColumn columnIBAN;
            private DataColumn columnIstEinmalKunde;
            private DataColumn columnIstFW;
            private DataColumn columnIstKredi;
            private DataColumn columnKontaktPerson;
            private DataColumn columnKontaktTelefon;
            private DataColumn columnKontoNr;
            private DataColumn columnKreditlimite;
            private DataColumn columnKundenNr;
            private DataColumn columnKurzname;
            private DataColumn columnMahngebuehrlock;
            private DataColumn columnMahnlock;
            private DataColumn columnPkIndex;
            private DataColumn columnPkNr;
            private DataColumn columnSaldo;
            private DataColumn columnSaldoFW;
            private DataColumn columnUmsatz;
            private DataColumn columnUmsatz1;
            private DataColumn columnUmsatz2;
            private DataColumn columnVKontoNr;
            private DataColumn columnRechnungsart;
            private DataColumn columnVortrag;
            private DataColumn columnVortragFW;
            private DataColumn columnZahlungsart;
            private DataColumn columnZahlungsbedingung;

            /// <summary>
            /// Yields the rows in Rows order and nothing for an empty table.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class base_dataDataTable
        {
            /// <summary>
            /// Matches Sage50to100.base_dataDataTable field for field, including
            /// columnIsRoundigVisible. It differs from PelbeNix.ParameterDataTable in the same
            /// names the Sage50to100 copy does.
            /// </summary>
            private DataColumn columnTitle;
            private DataColumn columnName;
            private DataColumn columnFirstName;
            private DataColumn columnAddress1;
            private DataColumn columnAddress2;
            private DataColumn columnAddress3;
            private DataColumn columnZipcode;
            private DataColumn columnTown;
            private DataColumn columnKanton;
            private DataColumn columnCountry;
            private DataColumn columnPhone1;
            private DataColumn columnPhone2;
            private DataColumn columnMobile;
            private DataColumn columnFax;
            private DataColumn columnEmail;
            private DataColumn columnInternet;
            private DataColumn columnVatNbr;
            private DataColumn columnFyStartDtePrev;
            private DataColumn columnFyEndDtePrev;
            private DataColumn columnFyStartDteCur;
            private DataColumn columnFyEndDteCur;
            private DataColumn columnFyStartDteNext;
            private DataColumn columnFyEndDteNext;
            private DataColumn columnPeriodStartDte;
            private DataColumn columnPeriodEndDte;
            private DataColumn columnNextDacCode;
            private DataColumn columnNextCacCode;
            private DataColumn columnNextVouNbrFtr;
            private DataColumn columnNextVouNbrDtr;
            private DataColumn columnNextVouNbrCtr;
            private DataColumn columnNextArtCode;
            private DataColumn columnVatMode;
            private DataColumn columnDbAccColl;
            private DataColumn columnDbAccSales;
            private DataColumn columnDbAccPmtDisc;
            private DataColumn columnDbAccPmt;
            private DataColumn columnDbAccPrePmt;
            private DataColumn columnDbVatCode;
            private DataColumn columnDbPayDelayCode;
            private DataColumn columnCrAccColl;
            private DataColumn columnCrAccPurch;
            private DataColumn columnCrAccPmtDisc;
            private DataColumn columnCrVatCode;
            private DataColumn columnCrAccPmt;
            private DataColumn columnCrAccPrePmt;
            private DataColumn columnCrPayDelayCode;
            private DataColumn columnRoundMode;
            private DataColumn columnIsRoundigVisible;
            private DataColumn columnCapitalGainAndLoss;
            private DataColumn columnFycAccount;
            private DataColumn columnFyoAccount;
            private DataColumn columnDbAccVatTrans;
            private DataColumn columnCrAccVatTrans;
            private DataColumn columnClearingAccount;
            private DataColumn columnDebitText;
            private DataColumn columnCreditText;
            private DataColumn columnLastVatRecap;
            private DataColumn columnReserveCur;
            private DataColumn columnConnectedOrdering;
            private DataColumn columnDiscountAccounts;
            private DataColumn columnPaymentAccounts;

            /// <summary>
            /// Enumerates Rows in collection order, typed as object.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
        }

        public partial class op_krediDataTable
        {

            /// <summary>
            /// Gives read-only access to the AdrId column object, for code that reads or writes a
            /// row's value by column rather than by name. It returns the field as stored: null
            /// while the field is unassigned, and the same DataColumn on every call after that.
            /// </summary>
            public DataColumn AdrIdColumn
            {
                get { return this.columnAdrId; }
            }

            /// <summary>
            /// Walks the rows in Rows order. A loop that wants op_krediRow declares that type and
            /// lets foreach cast each element.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The first of four events sharing op_krediRowChangeEventHandler. Each event keeps its
            /// own handler list, whose backing field is null until a handler is added.
            /// </summary>
            public event op_krediRowChangeEventHandler op_krediRowChanged;

            /// <summary>
            /// Subscribing here has no effect on op_krediRowChanged; each event is added to and
            /// removed from separately.
            /// </summary>
            public event op_krediRowChangeEventHandler op_krediRowChanging;

            /// <summary>
            /// Has the same handler type as the other three. A handler shared among them can tell
            /// calls apart by e.Action.
            /// </summary>
            public event op_krediRowChangeEventHandler op_krediRowDeleted;

            /// <summary>
            /// The fourth event with this handler type. Its handlers run in the order they were
            /// added.
            /// </summary>
            public event op_krediRowChangeEventHandler op_krediRowDeleting;
        }

        /// <summary>
        /// Handler signature for the op_kredi row events: the sender plus args carrying an
        /// op_krediRow and a DataRowAction.
        /// </summary>
        public delegate void op_krediRowChangeEventHandler(object sender, op_krediRowChangeEvent e);

        /// <summary>
        /// Argument type for those events. It derives from EventArgs and carries one row and one
        /// action.
        /// </summary>
        public class op_krediRowChangeEvent : global::System.EventArgs
        {
            /// <summary>
            /// Stores both values as given. A null row isn't rejected, and any DataRowAction, such
            /// as Add, Change or Delete, is accepted.
            /// </summary>
            public op_krediRowChangeEvent(op_krediRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            /// <summary>
            /// Only the constructor sets it. It holds the reference that was passed in, so changes
            /// a handler makes through it go to that row.
            /// </summary>
            public op_krediRow Row { get; private set; }

            /// <summary>
            /// Fixed at construction. Args built with DataRowAction.Add, for example, report Add
            /// for as long as they exist.
            /// </summary>
            public DataRowAction Action { get; private set; }
        }
    }
}
