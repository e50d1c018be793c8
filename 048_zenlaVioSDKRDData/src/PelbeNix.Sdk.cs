/*
 * Builds the PelbeNix data set and its two supplier document tables in code. The set constructor
 * adds seven typed tables and then links SupplierDocument to SupplierDocumentLine through their
 * HeaderId columns, the link the feed adapter follows to nest lines under a document. Each table
 * constructor names the table, defines its columns with German captions, length limits and null
 * rules, and sets a primary key. NewRowFromBuilder and GetRowType make every row an instance of
 * its table's typed row class. Column names have to equal the property names of the matching feed
 * entries, since rows are copied into entries by name.
 */
using System.Collections;
using System.Data;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// The PelbeNix set as one object: its constructor builds every table the set declares and
    /// the relation of the supplier documents to their lines.
    /// </summary>
    public partial class PelbeNix
    {
        /// <summary>
        /// The info list passed to the second constructor; null when the set is built with the
        /// parameterless one.
        /// </summary>
        private IInfoList mInfoList;

        /// <summary>
        /// Order matters here: both supplier document tables must be in the set before the relation
        /// is made, because the relation finds them by the names their own constructors set. An
        /// unknown name gives no table, and the column lookup on it then throws.
        /// </summary>
        public PelbeNix()
        {
            // The set name and namespace become the root element name and namespace when the set
            // is written as XML.
            this.DataSetName = "PelbeNix";
            this.Namespace = "http://tempuri.org/PelbeNix.xsd";
            ((System.Data.DataSet)this).Tables.Add(new ClientDataTable());
            ((System.Data.DataSet)this).Tables.Add(new SupplierDataTable());
            ((System.Data.DataSet)this).Tables.Add(new ParameterDataTable());
            ((System.Data.DataSet)this).Tables.Add(new BankPostAccountDataTable());
            ((System.Data.DataSet)this).Tables.Add(new ClientDocumentDataTable());
            ((System.Data.DataSet)this).Tables.Add(new SupplierDocumentDataTable());
            ((System.Data.DataSet)this).Tables.Add(new SupplierDocumentLineDataTable());
            // Both HeaderId columns are Int64, as a relation between two columns needs. A
            // document's lines are the line rows whose HeaderId equals its own: document 7 owns
            // every line with HeaderId 7, however many there are.
            this.Relations.Add(new DataRelation("SupplierDocument_SupplierDocumentLine",
                ((System.Data.DataSet)this).Tables["SupplierDocument"].Columns["HeaderId"], ((System.Data.DataSet)this).Tables["SupplierDocumentLine"].Columns["HeaderId"]));
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so all tables and the relation exist
        /// before the info list is kept.
        /// </summary>
        public PelbeNix(IInfoList pInfoList) : this()
        {
            this.mInfoList = pInfoList;
        }

        public partial class ParameterDataTable
        {
            /// <summary>
            /// DataTable calls this whenever it creates a row, through NewRow or while loading
            /// data, so each Parameter row is a ParameterRow. The Parameter feed entry constructor
            /// only accepts that type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ParameterRow(builder);
            }

            /// <summary>
            /// Tells DataTable which class its rows have, so the row arrays it builds are typed as
            /// ParameterRow.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(ParameterRow);
            }
        }

        public partial class ParameterRow : DataRow
        {
            /// <summary>
            /// Internal: callers get rows from the table, which supplies the builder.
            /// </summary>
            internal ParameterRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public partial class SupplierDocumentDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// TableName is set first because the set constructor and the relation look this table
            /// up by that name.
            /// </summary>
            public SupplierDocumentDataTable()
            {
                this.TableName = "SupplierDocument";
                // InitClass runs between BeginInit and EndInit, so the whole column and key setup
                // forms one initialization.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each column name here equals a property of SupplierDocumentFeedEntry_Generated, so
            /// the adapter can copy every field. The types line up as well: Int64 goes to long or
            /// long?, Double to double?, Decimal to decimal?, Boolean to bool?, and DateTime to
            /// DateTime?. A column renamed or retyped on one side only is no longer copied, or
            /// fails to convert.
            /// </summary>
            private void InitClass()
            {
                this.CaptionDE = "Lieferantendokumente";
                this.PluralName = "SupplierDocuments";
                this.Documentation = "Read and edit supplier documents with their lines";
                DataColumn columnHeaderId = new DataColumn("HeaderId", typeof(global::System.Int64), null, MappingType.Element);
                columnHeaderId.CaptionDE = "Beleg-ID";
                // HeaderId is required: it is the key and the value that the lines point to.
                columnHeaderId.AllowDBNull = false;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnHeaderId);
                DataColumn columnDocTypId = new DataColumn("DocTypId", typeof(global::System.Int64), null, MappingType.Element);
                columnDocTypId.CaptionDE = "Dokumententyp-Nr.";
                // DocTypId and SupplierNbr are required too, matching the non-nullable longs on
                // the feed entry; none of the other columns sets AllowDBNull.
                columnDocTypId.AllowDBNull = false;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnDocTypId);
                DataColumn columnVoucherDate = new DataColumn("VoucherDate", typeof(global::System.DateTime), null, MappingType.Element);
                columnVoucherDate.CaptionDE = "Belegdatum";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVoucherDate);
                DataColumn columnDocumentNbr = new DataColumn("DocumentNbr", typeof(global::System.String), null, MappingType.Element);
                columnDocumentNbr.CaptionDE = "Dokument-Nr.";
                columnDocumentNbr.MaxLength = 15;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnDocumentNbr);
                DataColumn columnVoucherNbr = new DataColumn("VoucherNbr", typeof(global::System.Int64), null, MappingType.Element);
                columnVoucherNbr.CaptionDE = "Beleg-Nr.";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVoucherNbr);
                DataColumn columnSupplierNbr = new DataColumn("SupplierNbr", typeof(global::System.Int64), null, MappingType.Element);
                columnSupplierNbr.CaptionDE = "Lieferantennummer";
                columnSupplierNbr.AllowDBNull = false;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnSupplierNbr);
                DataColumn columnCurrency = new DataColumn("Currency", typeof(global::System.String), null, MappingType.Element);
                columnCurrency.CaptionDE = "Währung";
                // Currency and the country code columns take at most 3 characters.
                columnCurrency.MaxLength = 3;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCurrency);
                // Decimal, unlike the Double totals further down, so the rate keeps exact decimal
                // digits.
                DataColumn columnCurrencyRate = new DataColumn("CurrencyRate", typeof(global::System.Decimal), null, MappingType.Element);
                columnCurrencyRate.CaptionDE = "Währungskurs";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCurrencyRate);
                DataColumn columnCollectiveAccount = new DataColumn("CollectiveAccount", typeof(global::System.String), null, MappingType.Element);
                columnCollectiveAccount.CaptionDE = "Sammelkonto";
                columnCollectiveAccount.MaxLength = 15;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCollectiveAccount);
                DataColumn columnTitle = new DataColumn("Title", typeof(global::System.String), null, MappingType.Element);
                columnTitle.CaptionDE = "Anrede";
                columnTitle.MaxLength = 30;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTitle);
                DataColumn columnName = new DataColumn("Name", typeof(global::System.String), null, MappingType.Element);
                columnName.CaptionDE = "Name/Firmenname";
                columnName.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnName);
                DataColumn columnFirstName = new DataColumn("FirstName", typeof(global::System.String), null, MappingType.Element);
                columnFirstName.CaptionDE = "Vorname";
                columnFirstName.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnFirstName);
                DataColumn columnAddress1 = new DataColumn("Address1", typeof(global::System.String), null, MappingType.Element);
                columnAddress1.CaptionDE = "Adresse 1";
                columnAddress1.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnAddress1);
                DataColumn columnAddress2 = new DataColumn("Address2", typeof(global::System.String), null, MappingType.Element);
                columnAddress2.CaptionDE = "Adresse 2";
                columnAddress2.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnAddress2);
                DataColumn columnAddress3 = new DataColumn("Address3", typeof(global::System.String), null, MappingType.Element);
                columnAddress3.CaptionDE = "Adresse 3";
                columnAddress3.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnAddress3);
                DataColumn columnZipCode = new DataColumn("ZipCode", typeof(global::System.String), null, MappingType.Element);
                columnZipCode.CaptionDE = "Postleitzahl";
                columnZipCode.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnZipCode);
                DataColumn columnTown = new DataColumn("Town", typeof(global::System.String), null, MappingType.Element);
                columnTown.CaptionDE = "Ort";
                columnTown.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTown);
                DataColumn columnContact = new DataColumn("Contact", typeof(global::System.String), null, MappingType.Element);
                columnContact.CaptionDE = "Kontakt";
                columnContact.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnContact);
                DataColumn columnCtyCode = new DataColumn("CtyCode", typeof(global::System.String), null, MappingType.Element);
                columnCtyCode.CaptionDE = "Ländercode";
                columnCtyCode.MaxLength = 3;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCtyCode);
                DataColumn columnCtyName = new DataColumn("CtyName", typeof(global::System.String), null, MappingType.Element);
                columnCtyName.CaptionDE = "Land";
                columnCtyName.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCtyName);
                DataColumn columnLangId = new DataColumn("LangId", typeof(global::System.Int64), null, MappingType.Element);
                columnLangId.CaptionDE = "Sprache";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnLangId);
                DataColumn columnComment = new DataColumn("Comment", typeof(global::System.String), null, MappingType.Element);
                columnComment.CaptionDE = "Kommentar";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnComment);
                DataColumn columnBankPostAccountCode = new DataColumn("BankPostAccountCode", typeof(global::System.String), null, MappingType.Element);
                columnBankPostAccountCode.CaptionDE = "Interne Zahlunsverbindung";
                columnBankPostAccountCode.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnBankPostAccountCode);
                DataColumn columnBankPostAccountMode = new DataColumn("BankPostAccountMode", typeof(global::System.String), null, MappingType.Element);
                columnBankPostAccountMode.CaptionDE = "Zahlungsart";
                columnBankPostAccountMode.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnBankPostAccountMode);
                DataColumn columnEsrRefNbr = new DataColumn("EsrRefNbr", typeof(global::System.String), null, MappingType.Element);
                columnEsrRefNbr.CaptionDE = "ESR Referenznummer";
                columnEsrRefNbr.MaxLength = 32;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnEsrRefNbr);
                // The totals and balances come in Bc and Mc pairs with the same stem, each a
                // Double that may be empty.
                DataColumn columnTotalInclVatBc = new DataColumn("TotalInclVatBc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalInclVatBc.CaptionDE = "Total";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalInclVatBc);
                DataColumn columnTotalInclVatMc = new DataColumn("TotalInclVatMc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalInclVatMc.CaptionDE = "Total HW";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalInclVatMc);
                DataColumn columnTotalExclVatBc = new DataColumn("TotalExclVatBc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalExclVatBc.CaptionDE = "Total exkl. MwSt.";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalExclVatBc);
                DataColumn columnTotalExclVatMc = new DataColumn("TotalExclVatMc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalExclVatMc.CaptionDE = "Total exkl. MwSt. HW";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalExclVatMc);
                DataColumn columnTotalVatBc = new DataColumn("TotalVatBc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalVatBc.CaptionDE = "Total MwSt.";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalVatBc);
                DataColumn columnTotalVatMc = new DataColumn("TotalVatMc", typeof(global::System.Double), null, MappingType.Element);
                columnTotalVatMc.CaptionDE = "Total MwSt. HW";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnTotalVatMc);
                DataColumn columnDocTypDesc = new DataColumn("DocTypDesc", typeof(global::System.String), null, MappingType.Element);
                columnDocTypDesc.CaptionDE = "Dokumententyp";
                columnDocTypDesc.MaxLength = 30;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnDocTypDesc);
                DataColumn columnCreateDate = new DataColumn("CreateDate", typeof(global::System.DateTime), null, MappingType.Element);
                columnCreateDate.CaptionDE = "Erfassungsdatum";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCreateDate);
                DataColumn columnCreatedBy = new DataColumn("CreatedBy", typeof(global::System.Int64), null, MappingType.Element);
                columnCreatedBy.CaptionDE = "Erstellt von";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCreatedBy);
                DataColumn columnBalanceBc = new DataColumn("BalanceBc", typeof(global::System.Double), null, MappingType.Element);
                columnBalanceBc.CaptionDE = "Saldo";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnBalanceBc);
                DataColumn columnBalanceMc = new DataColumn("BalanceMc", typeof(global::System.Double), null, MappingType.Element);
                columnBalanceMc.CaptionDE = "Saldo HW";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnBalanceMc);
                DataColumn columnPrintDate = new DataColumn("PrintDate", typeof(global::System.DateTime), null, MappingType.Element);
                columnPrintDate.CaptionDE = "Druckdatum";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnPrintDate);
                DataColumn columnVoucherText = new DataColumn("VoucherText", typeof(global::System.String), null, MappingType.Element);
                columnVoucherText.CaptionDE = "Belegtext";
                // Holds at most 103 characters, the same limit as the Text column of the lines.
                columnVoucherText.MaxLength = 103;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVoucherText);
                DataColumn columnVoucherType = new DataColumn("VoucherType", typeof(global::System.String), null, MappingType.Element);
                columnVoucherType.CaptionDE = "Belegtypcode";
                // A single-character code.
                columnVoucherType.MaxLength = 1;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVoucherType);
                DataColumn columnCounterAccount = new DataColumn("CounterAccount", typeof(global::System.String), null, MappingType.Element);
                columnCounterAccount.CaptionDE = "Gegenkonto";
                columnCounterAccount.MaxLength = 15;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCounterAccount);
                DataColumn columnReferenceState = new DataColumn("ReferenceState", typeof(global::System.String), null, MappingType.Element);
                columnReferenceState.CaptionDE = "Übernehmestatus";
                columnReferenceState.MaxLength = 30;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnReferenceState);
                DataColumn columnSupplierPaymentId = new DataColumn("SupplierPaymentId", typeof(global::System.Int64), null, MappingType.Element);
                columnSupplierPaymentId.CaptionDE = "Zahlungsverb. Lieferant";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnSupplierPaymentId);
                DataColumn columnPaymentConditionCode = new DataColumn("PaymentConditionCode", typeof(global::System.String), null, MappingType.Element);
                columnPaymentConditionCode.CaptionDE = "Code Zahlungsbedingungen";
                columnPaymentConditionCode.MaxLength = 5;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnPaymentConditionCode);
                DataColumn columnPaymentConditionText = new DataColumn("PaymentConditionText", typeof(global::System.String), null, MappingType.Element);
                columnPaymentConditionText.CaptionDE = "Zahlungsbedingung";
                columnPaymentConditionText.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnPaymentConditionText);
                DataColumn columnIsDiffOrderingAddress = new DataColumn("IsDiffOrderingAddress", typeof(global::System.Boolean), null, MappingType.Element);
                columnIsDiffOrderingAddress.CaptionDE = "Abweichende Bestelladresse";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnIsDiffOrderingAddress);
                // The Ordering columns repeat the address columns with the same length limits,
                // from Title at 30 to CtyName at 35.
                DataColumn columnOrderingTitle = new DataColumn("OrderingTitle", typeof(global::System.String), null, MappingType.Element);
                columnOrderingTitle.CaptionDE = "Anrede Lieferadr.";
                columnOrderingTitle.MaxLength = 30;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingTitle);
                DataColumn columnOrderingName = new DataColumn("OrderingName", typeof(global::System.String), null, MappingType.Element);
                columnOrderingName.CaptionDE = "Name/Firmenname Lieferadr.";
                columnOrderingName.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingName);
                DataColumn columnOrderingFirstName = new DataColumn("OrderingFirstName", typeof(global::System.String), null, MappingType.Element);
                columnOrderingFirstName.CaptionDE = "Vorname Lieferadr.";
                columnOrderingFirstName.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingFirstName);
                DataColumn columnOrderingAddress1 = new DataColumn("OrderingAddress1", typeof(global::System.String), null, MappingType.Element);
                columnOrderingAddress1.CaptionDE = "Adresse 1 Lieferadr.";
                columnOrderingAddress1.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingAddress1);
                DataColumn columnOrderingAddress2 = new DataColumn("OrderingAddress2", typeof(global::System.String), null, MappingType.Element);
                columnOrderingAddress2.CaptionDE = "Adresse 2 Lieferadr.";
                columnOrderingAddress2.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingAddress2);
                DataColumn columnOrderingAddress3 = new DataColumn("OrderingAddress3", typeof(global::System.String), null, MappingType.Element);
                columnOrderingAddress3.CaptionDE = "Adresse 3 Lieferadr.";
                columnOrderingAddress3.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingAddress3);
                DataColumn columnOrderingZipCode = new DataColumn("OrderingZipCode", typeof(global::System.String), null, MappingType.Element);
                columnOrderingZipCode.CaptionDE = "Postleitzahl Lieferadr.";
                columnOrderingZipCode.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingZipCode);
                DataColumn columnOrderingTown = new DataColumn("OrderingTown", typeof(global::System.String), null, MappingType.Element);
                columnOrderingTown.CaptionDE = "Ort Lieferadr.";
                columnOrderingTown.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingTown);
                DataColumn columnOrderingContact = new DataColumn("OrderingContact", typeof(global::System.String), null, MappingType.Element);
                columnOrderingContact.CaptionDE = "Kontakt Lieferadr.";
                columnOrderingContact.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingContact);
                DataColumn columnOrderingCtyCode = new DataColumn("OrderingCtyCode", typeof(global::System.String), null, MappingType.Element);
                columnOrderingCtyCode.CaptionDE = "Ländercode Lieferadr.";
                columnOrderingCtyCode.MaxLength = 3;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingCtyCode);
                DataColumn columnOrderingCtyName = new DataColumn("OrderingCtyName", typeof(global::System.String), null, MappingType.Element);
                columnOrderingCtyName.CaptionDE = "Land Lieferadr.";
                columnOrderingCtyName.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnOrderingCtyName);
                DataColumn columnVatDisplay = new DataColumn("VatDisplay", typeof(global::System.Int64), null, MappingType.Element);
                columnVatDisplay.CaptionDE = "Anzeige MwSt";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVatDisplay);
                DataColumn columnVoucherNbrSupplier = new DataColumn("VoucherNbrSupplier", typeof(global::System.String), null, MappingType.Element);
                columnVoucherNbrSupplier.CaptionDE = "OP-Nr. Lieferant";
                columnVoucherNbrSupplier.MaxLength = 35;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVoucherNbrSupplier);
                DataColumn columnDueDate = new DataColumn("DueDate", typeof(global::System.DateTime), null, MappingType.Element);
                columnDueDate.CaptionDE = "Verfalldatum";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnDueDate);
                DataColumn columnExternalBankPostAccountID = new DataColumn("ExternalBankPostAccountID", typeof(global::System.Int64), null, MappingType.Element);
                columnExternalBankPostAccountID.CaptionDE = "Externe Zahlungsverb.-ID";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnExternalBankPostAccountID);
                DataColumn columnClerk = new DataColumn("Clerk", typeof(global::System.String), null, MappingType.Element);
                columnClerk.CaptionDE = "Sachbearbeiter";
                columnClerk.MaxLength = 50;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnClerk);
                // HeaderId is the primary key, so Rows.Find takes a HeaderId and a row whose
                // HeaderId is already present is rejected. The key is set last, once the column
                // exists.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["HeaderId"] };
            }

            /// <summary>
            /// foreach over the table walks its Rows in order; each item is a SupplierDocumentRow
            /// because of NewRowFromBuilder.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Makes every row of this table a SupplierDocumentRow, the type that the supplier
            /// document feed entry constructor takes.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SupplierDocumentRow(builder);
            }

            /// <summary>
            /// Types the row arrays that DataTable builds for this table as SupplierDocumentRow.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(SupplierDocumentRow);
            }
        }

        public partial class SupplierDocumentRow : DataRow
        {
            /// <summary>
            /// Internal: rows come from the table, which supplies the builder.
            /// </summary>
            internal SupplierDocumentRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public partial class SupplierDocumentLineDataTable : DataTable, IEnumerable
        {
            public SupplierDocumentLineDataTable()
            {
                // TableName is set first because the set constructor finds this table by that name
                // to build the relation.
                this.TableName = "SupplierDocumentLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each column name equals a property of SupplierDocumentLineFeedEntry_Generated;
            /// AmmountInclVatMc is Decimal for its decimal? property.
            /// </summary>
            private void InitClass()
            {
                this.CaptionDE = "Lieferantendokumentzeilen";
                this.PluralName = "SupplierDocumentLines";
                this.Documentation = "Read and edit the lines of supplier documents";
                DataColumn columnLineId = new DataColumn("LineId", typeof(global::System.Int64), null, MappingType.Element);
                columnLineId.CaptionDE = "Zeilen-ID";
                columnLineId.AllowDBNull = false;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnLineId);
                // The child side of the relation the set constructor makes; it is required, so
                // every line names a document.
                DataColumn columnHeaderId = new DataColumn("HeaderId", typeof(global::System.Int64), null, MappingType.Element);
                columnHeaderId.CaptionDE = "Beleg-ID";
                columnHeaderId.AllowDBNull = false;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnHeaderId);
                DataColumn columnCounterAccount = new DataColumn("CounterAccount", typeof(global::System.String), null, MappingType.Element);
                columnCounterAccount.CaptionDE = "Gegenkonto";
                columnCounterAccount.MaxLength = 15;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnCounterAccount);
                DataColumn columnText = new DataColumn("Text", typeof(global::System.String), null, MappingType.Element);
                columnText.CaptionDE = "Text";
                columnText.MaxLength = 103;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnText);
                DataColumn columnAmmountInclVatMc = new DataColumn("AmmountInclVatMc", typeof(global::System.Decimal), null, MappingType.Element);
                columnAmmountInclVatMc.CaptionDE = "Betrag inkl. MWST";
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnAmmountInclVatMc);
                DataColumn columnVatCode = new DataColumn("VatCode", typeof(global::System.String), null, MappingType.Element);
                columnVatCode.CaptionDE = "MWST-Code";
                columnVatCode.MaxLength = 5;
                this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)columnVatCode);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["LineId"] };
            }

            /// <summary>
            /// foreach over the table yields its rows in order, each one a SupplierDocumentLineRow.
            /// </summary>
            public virtual IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Makes every line row a SupplierDocumentLineRow; the adapter still reads line rows as
            /// plain DataRow values.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SupplierDocumentLineRow(builder);
            }

            /// <summary>
            /// Types the row arrays that DataTable builds for this table as
            /// SupplierDocumentLineRow.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(SupplierDocumentLineRow);
            }
        }

        public partial class SupplierDocumentLineRow : DataRow
        {
            /// <summary>
            /// Internal: line rows are created through the table, which supplies the builder.
            /// </summary>
            internal SupplierDocumentLineRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
