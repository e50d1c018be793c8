/*
 * Builds the schema of the client document header table inside the PelbeNix data set. InitClass
 * first sets the table's own captions in four languages, its plural name and its documentation
 * text. It then creates each column and sets its captions, documentation and, for text columns, a
 * maximum length, and adds it to the table in order. Once every column is in place, it adds a
 * primary-key constraint on HeaderId. A final block sets the key column's auto-numbering and each
 * column's nullability and writability, so the schema decides which fields a caller must fill,
 * which they may edit and which they can only read.
 */
namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PelbeNix : DataSet {
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ClientDocumentDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Fills an empty table with its full column set and rules. It has three phases, and
            /// their order matters: column creation, then the primary-key constraint, then
            /// per-column flags. The constraint can only name a column that already belongs to this
            /// table. The null rules are set while the table has no rows, so no existing null can
            /// break them. Calling it a second time would add columns whose names are already in
            /// use.
            /// </summary>
            private void InitClass() {
                // These are table-level metadata, not row data. The four Caption properties,
                // PluralName and Documentation describe the table as a whole. Each column below
                // carries its own caption set in the same four-language shape.
                this.CaptionFR = "Documents clients";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "Kundendokumente";
                this.PluralName = "ClientDocuments";
                this.Documentation = "Read and edit Client document header.";
                // The constructor arguments are the column name, the value type, a null expression
                // and a mapping type. Passing null as the expression makes this a stored column
                // rather than a computed one. MappingType.Element makes XML serialisation write
                // the value as a child element of the row. Every column in this method is built
                // with the same null expression and Element mapping.
                this.columnHeaderId = new DataColumn("HeaderId", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnHeaderId.CaptionFR = "N° pièce";
                this.columnHeaderId.CaptionEN = "";
                this.columnHeaderId.CaptionIT = "";
                this.columnHeaderId.CaptionDE = "Beleg-ID";
                // The negative-until-saved rule in this text is backed by the seed and step of -1
                // set further down. A row created here gets a placeholder key that cannot collide
                // with a positive key already stored.
                this.columnHeaderId.Documentation = "Internal, unique Header ID. Will be automatically set when inserting the new record (value is negative until record is written to database).";
                // The column is handed to Columns.Add through the IDataColumn interface. The same
                // object is later passed inside a DataColumn array to
                // System.Data.UniqueConstraint, so one instance serves both the interface view and
                // the System.Data view. Columns are appended in the order they are added here, so
                // this first one sits at ordinal 0, and inserting or moving a block shifts the
                // ordinal of every column after it.
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnHeaderId);
                // The document type ID is one of only three columns that refuse nulls, together
                // with HeaderId and ClientNbr. It is nevertheless left writable further down, so
                // it can be assigned on a new row.
                this.columnDocTypId = new DataColumn("DocTypId", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnDocTypId.CaptionFR = "No. de type de document";
                this.columnDocTypId.CaptionEN = "";
                this.columnDocTypId.CaptionIT = "";
                this.columnDocTypId.CaptionDE = "Dokumententyp-Nr.";
                // The "cannot be changed" text is not backed by ReadOnly here: DocTypId stays
                // writable in the flag block, so this table setup does not itself reject a later
                // change. The same holds for DocumentNbr and VoucherNbr.
                this.columnDocTypId.Documentation = "Client document type ID. Cannot be changed after creation.";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDocTypId);
                // The voucher date is a DateTime that may be null. It is writable, unlike the
                // CreateDate and PrintDate dates, which are read-only.
                this.columnVoucherDate = new DataColumn("VoucherDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnVoucherDate.CaptionFR = "Date pièce";
                this.columnVoucherDate.CaptionEN = "";
                this.columnVoucherDate.CaptionIT = "";
                this.columnVoucherDate.CaptionDE = "Belegdatum";
                this.columnVoucherDate.Documentation = "Voucher date";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnVoucherDate);
                // The document number is a string, while the voucher number below is a long. Both
                // are nullable and writable.
                this.columnDocumentNbr = new DataColumn("DocumentNbr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDocumentNbr.CaptionFR = "N° document";
                this.columnDocumentNbr.CaptionEN = "";
                this.columnDocumentNbr.CaptionIT = "";
                this.columnDocumentNbr.CaptionDE = "Dokument-Nr.";
                this.columnDocumentNbr.Documentation = "Document number. Cannot be changed after creation.";
                // With System.Data semantics, assigning a string longer than MaxLength throws an
                // ArgumentException. A 15-character document number is accepted, but a
                // 16-character one is rejected at assignment, before it ever reaches a database.
                this.columnDocumentNbr.MaxLength = 15;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDocumentNbr);
                // The voucher number is held as a long integer and has no length limit. Like
                // DocumentNbr, its documentation says it is fixed after creation, yet it is left
                // writable.
                this.columnVoucherNbr = new DataColumn("VoucherNbr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnVoucherNbr.CaptionFR = "N° de pièce";
                this.columnVoucherNbr.CaptionEN = "";
                this.columnVoucherNbr.CaptionIT = "";
                this.columnVoucherNbr.CaptionDE = "Beleg-Nr.";
                this.columnVoucherNbr.Documentation = "Voucher number. Cannot be changed after creation.";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnVoucherNbr);
                // The client number is required: AllowDBNull is set false further down. A row must
                // have a ClientNbr before it is added, or System.Data throws a
                // NoNullAllowedException.
                this.columnClientNbr = new DataColumn("ClientNbr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnClientNbr.CaptionFR = "N° client";
                this.columnClientNbr.CaptionEN = "";
                this.columnClientNbr.CaptionIT = "";
                this.columnClientNbr.CaptionDE = "Kundennummer";
                this.columnClientNbr.Documentation = "Client number";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnClientNbr);
                // The currency code is a short string, nullable and writable. Its paired exchange
                // rate follows.
                this.columnCurrency = new DataColumn("Currency", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCurrency.CaptionFR = "Devise";
                this.columnCurrency.CaptionEN = "";
                this.columnCurrency.CaptionIT = "";
                this.columnCurrency.CaptionDE = "Währung";
                this.columnCurrency.Documentation = "Transaction currency";
                // A limit of 3 holds a three-letter currency code. "CHF" fits, and any
                // four-character value is rejected on assignment.
                this.columnCurrency.MaxLength = 3;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCurrency);
                // The rate is a decimal, while every total and balance column below is a double.
                // Arithmetic that mixes this rate with those amounts needs an explicit conversion
                // in C#, because there is no implicit conversion between decimal and double.
                this.columnCurrencyRate = new DataColumn("CurrencyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnCurrencyRate.CaptionFR = "Monnaie courante";
                this.columnCurrencyRate.CaptionEN = "";
                this.columnCurrencyRate.CaptionIT = "";
                this.columnCurrencyRate.CaptionDE = "Währungskurs";
                this.columnCurrencyRate.Documentation = "Currency rate";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCurrencyRate);
                // The collective account shares its 15-character limit with CounterAccount. Unlike
                // CounterAccount, it is left writable.
                this.columnCollectiveAccount = new DataColumn("CollectiveAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCollectiveAccount.CaptionFR = "Compte collectif";
                this.columnCollectiveAccount.CaptionEN = "";
                this.columnCollectiveAccount.CaptionIT = "";
                this.columnCollectiveAccount.CaptionDE = "Sammelkonto";
                this.columnCollectiveAccount.Documentation = "Collective account";
                this.columnCollectiveAccount.MaxLength = 15;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCollectiveAccount);
                // Title starts the main address block: title, name, first name, three address
                // lines, zip code, town and contact. The Delivery columns further down repeat the
                // same shape and limits for a separate delivery address.
                this.columnTitle = new DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTitle.CaptionFR = "Titre";
                this.columnTitle.CaptionEN = "";
                this.columnTitle.CaptionIT = "";
                this.columnTitle.CaptionDE = "Anrede";
                this.columnTitle.Documentation = "Title";
                this.columnTitle.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTitle);
                // Name holds either a person's surname or a company name, as its documentation
                // says, and is capped at 50 characters like the other name and address text
                // fields.
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnName.CaptionFR = "Nom/société";
                this.columnName.CaptionEN = "";
                this.columnName.CaptionIT = "";
                this.columnName.CaptionDE = "Name/Firmenname";
                this.columnName.Documentation = "Name / company name";
                this.columnName.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnName);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFirstName.CaptionFR = "Prénom";
                this.columnFirstName.CaptionEN = "";
                this.columnFirstName.CaptionIT = "";
                this.columnFirstName.CaptionDE = "Vorname";
                this.columnFirstName.Documentation = "First name";
                this.columnFirstName.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnFirstName);
                // The three address lines are separate 50-character columns rather than one
                // multi-line field. A caller splitting a longer address must spread it across
                // Address1 to Address3 itself.
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1.CaptionFR = "Adresse 1";
                this.columnAddress1.CaptionEN = "";
                this.columnAddress1.CaptionIT = "";
                this.columnAddress1.CaptionDE = "Adresse 1";
                this.columnAddress1.Documentation = "Address line 1";
                this.columnAddress1.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnAddress1);
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2.CaptionFR = "Adresse 2";
                this.columnAddress2.CaptionEN = "";
                this.columnAddress2.CaptionIT = "";
                this.columnAddress2.CaptionDE = "Adresse 2";
                this.columnAddress2.Documentation = "Address line 2";
                this.columnAddress2.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnAddress2);
                this.columnAddress3 = new DataColumn("Address3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress3.CaptionFR = "Adresse 3";
                this.columnAddress3.CaptionEN = "";
                this.columnAddress3.CaptionIT = "";
                this.columnAddress3.CaptionDE = "Adresse 3";
                this.columnAddress3.Documentation = "Address line 3";
                this.columnAddress3.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnAddress3);
                // The zip code is a string with the same 50-character limit as the town. Leading
                // zeros and letters are kept, because no numeric conversion happens.
                this.columnZipCode = new DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipCode.CaptionFR = "Code postal";
                this.columnZipCode.CaptionEN = "";
                this.columnZipCode.CaptionIT = "";
                this.columnZipCode.CaptionDE = "Postleitzahl";
                this.columnZipCode.Documentation = "Zip code";
                this.columnZipCode.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnZipCode);
                this.columnTown = new DataColumn("Town", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTown.CaptionFR = "Ville";
                this.columnTown.CaptionEN = "";
                this.columnTown.CaptionIT = "";
                this.columnTown.CaptionDE = "Ort";
                this.columnTown.Documentation = "Town";
                this.columnTown.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTown);
                // Contact is a free 50-character text field with no link to another table, and it
                // is nullable and writable.
                this.columnContact = new DataColumn("Contact", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnContact.CaptionFR = "Contact";
                this.columnContact.CaptionEN = "";
                this.columnContact.CaptionIT = "";
                this.columnContact.CaptionDE = "Kontakt";
                this.columnContact.Documentation = "Contact";
                this.columnContact.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnContact);
                // The limit of 3 matches the three-character ISO code named in the documentation.
                // It is writable, unlike the country name beside it.
                this.columnCtyCode = new DataColumn("CtyCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyCode.CaptionFR = "Code pays";
                this.columnCtyCode.CaptionEN = "";
                this.columnCtyCode.CaptionIT = "";
                this.columnCtyCode.CaptionDE = "Ländercode";
                this.columnCtyCode.Documentation = "Country code (3 character ISO code)";
                this.columnCtyCode.MaxLength = 3;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCtyCode);
                // The country name is set read-only in the flag block, while the country code is
                // writable. A caller can change CtyCode on a row, but cannot assign CtyName once
                // the row is in the table.
                this.columnCtyName = new DataColumn("CtyName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyName.CaptionFR = "Pays";
                this.columnCtyName.CaptionEN = "";
                this.columnCtyName.CaptionIT = "";
                this.columnCtyName.CaptionDE = "Land";
                this.columnCtyName.Documentation = "Country name";
                this.columnCtyName.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCtyName);
                // The language is stored as a long code, not as a culture string. The
                // documentation string lists the accepted codes with their languages.
                this.columnLangId = new DataColumn("LangId", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnLangId.CaptionFR = "Langue";
                this.columnLangId.CaptionEN = "";
                this.columnLangId.CaptionIT = "";
                this.columnLangId.CaptionDE = "Sprache";
                // This documentation text, like the other enumerations in this method, mixes HTML
                // break tags with carriage-return line feeds. Plain-text displays will show the
                // tags as written.
                this.columnLangId.Documentation = "Language ID <br/>\r\n2055:German <br/>\r\n2064:Italian <br/>\r\n4108:French <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnLangId);
                // Comment has no MaxLength, so the table places no length limit on it. It is
                // nullable and writable.
                this.columnComment = new DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnComment.CaptionFR = "Commentaire";
                this.columnComment.CaptionEN = "";
                this.columnComment.CaptionIT = "";
                this.columnComment.CaptionDE = "Kommentar";
                this.columnComment.Documentation = "Comment";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnComment);
                // The internal bank or post account code is a writable string of up to 35
                // characters.
                this.columnBankPostAccountCode = new DataColumn("BankPostAccountCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankPostAccountCode.CaptionFR = "Bulletin de versement";
                this.columnBankPostAccountCode.CaptionEN = "";
                this.columnBankPostAccountCode.CaptionIT = "";
                this.columnBankPostAccountCode.CaptionDE = "Einzahlungsschein";
                this.columnBankPostAccountCode.Documentation = "Internal Bank or Post account code";
                this.columnBankPostAccountCode.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnBankPostAccountCode);
                // The reference number allows up to 32 characters and is set read-only further
                // down. It is visible to callers but cannot be assigned on a row already in the
                // table.
                this.columnEsrRefNbr = new DataColumn("EsrRefNbr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEsrRefNbr.CaptionFR = "Numéro de référence BVR";
                this.columnEsrRefNbr.CaptionEN = "";
                this.columnEsrRefNbr.CaptionIT = "";
                this.columnEsrRefNbr.CaptionDE = "ESR Referenznummer";
                this.columnEsrRefNbr.Documentation = "ESR Reference number";
                this.columnEsrRefNbr.MaxLength = 32;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnEsrRefNbr);
                // The six total columns come in pairs, Bc and Mc, and each pair covers one of
                // incl. VAT, excl. VAT and VAT alone; the Mc member is in main currency per its
                // documentation. All six are doubles and all are read-only further down, so
                // callers read totals but never write them through this table.
                this.columnTotalInclVatBc = new DataColumn("TotalInclVatBc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalInclVatBc.CaptionFR = "Total";
                this.columnTotalInclVatBc.CaptionEN = "";
                this.columnTotalInclVatBc.CaptionIT = "";
                this.columnTotalInclVatBc.CaptionDE = "Total";
                this.columnTotalInclVatBc.Documentation = "Total amount incl. VAT";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalInclVatBc);
                // Main-currency counterpart of the total above. Being a double, a value such as
                // 0.1 is held in binary approximation, so an exact equality comparison with a
                // decimal figure can fail.
                this.columnTotalInclVatMc = new DataColumn("TotalInclVatMc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalInclVatMc.CaptionFR = "Total MP";
                this.columnTotalInclVatMc.CaptionEN = "";
                this.columnTotalInclVatMc.CaptionIT = "";
                this.columnTotalInclVatMc.CaptionDE = "Total HW";
                this.columnTotalInclVatMc.Documentation = "Total amount incl. VAT (Main Currency)";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalInclVatMc);
                // Total without VAT, in the same Bc and Mc pairing as the other totals.
                this.columnTotalExclVatBc = new DataColumn("TotalExclVatBc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalExclVatBc.CaptionFR = "Total hors TVA";
                this.columnTotalExclVatBc.CaptionEN = "";
                this.columnTotalExclVatBc.CaptionIT = "";
                this.columnTotalExclVatBc.CaptionDE = "Total exkl. MwSt.";
                this.columnTotalExclVatBc.Documentation = "Total amount excl. VAT";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalExclVatBc);
                this.columnTotalExclVatMc = new DataColumn("TotalExclVatMc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalExclVatMc.CaptionFR = "Total hors TVA MP";
                this.columnTotalExclVatMc.CaptionEN = "";
                this.columnTotalExclVatMc.CaptionIT = "";
                this.columnTotalExclVatMc.CaptionDE = "Total exkl. MwSt. HW";
                this.columnTotalExclVatMc.Documentation = "Total amount excl. VAT (Main Currency)";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalExclVatMc);
                // The VAT amount alone. As doubles, incl. VAT minus excl. VAT need not equal this
                // column bit for bit.
                this.columnTotalVatBc = new DataColumn("TotalVatBc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalVatBc.CaptionFR = "Total TVA";
                this.columnTotalVatBc.CaptionEN = "";
                this.columnTotalVatBc.CaptionIT = "";
                this.columnTotalVatBc.CaptionDE = "Total MwSt.";
                this.columnTotalVatBc.Documentation = "Total amount VAT";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalVatBc);
                this.columnTotalVatMc = new DataColumn("TotalVatMc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnTotalVatMc.CaptionFR = "Total TVA MP";
                this.columnTotalVatMc.CaptionEN = "";
                this.columnTotalVatMc.CaptionIT = "";
                this.columnTotalVatMc.CaptionDE = "Total MwSt. HW";
                this.columnTotalVatMc.Documentation = "Total amount VAT (Main Currency)";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnTotalVatMc);
                // DocTypDesc is a read-only text description beside the writable DocTypId.
                // Changing the ID on a row does nothing to this description within the table
                // itself.
                this.columnDocTypDesc = new DataColumn("DocTypDesc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDocTypDesc.CaptionFR = "Type de document";
                this.columnDocTypDesc.CaptionEN = "";
                this.columnDocTypDesc.CaptionIT = "";
                this.columnDocTypDesc.CaptionDE = "Dokumententyp";
                this.columnDocTypDesc.Documentation = "Document tpye";
                this.columnDocTypDesc.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDocTypDesc);
                // The creation date is a nullable DateTime and is read-only, so a new row leaves
                // it null unless a value arrives by a path other than plain assignment.
                this.columnCreateDate = new DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnCreateDate.CaptionFR = "Date de saisie";
                this.columnCreateDate.CaptionEN = "";
                this.columnCreateDate.CaptionIT = "";
                this.columnCreateDate.CaptionDE = "Erfassungsdatum";
                this.columnCreateDate.Documentation = "Date of creation";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCreateDate);
                // CreatedBy is stored as a long code and is read-only. The documentation string
                // below maps each numeric code to a creating source.
                this.columnCreatedBy = new DataColumn("CreatedBy", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnCreatedBy.CaptionFR = "Crée par";
                this.columnCreatedBy.CaptionEN = "";
                this.columnCreatedBy.CaptionIT = "";
                this.columnCreatedBy.CaptionDE = "Erstellt von";
                this.columnCreatedBy.Documentation = "Transaction created by <br/>\r\n1:EvvaVik <br/>\r\n20:PelbeNix <br/>\r\n30:Sage 30 <br/>\r\n50:Sage 50 <br/>\r\n101:XML Interface <br/>\r\n999:XImport <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCreatedBy);
                // The current balance, in the same Bc and Mc pairing as the totals. Both members
                // are doubles and both are read-only.
                this.columnBalanceBc = new DataColumn("BalanceBc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBalanceBc.CaptionFR = "Solde";
                this.columnBalanceBc.CaptionEN = "";
                this.columnBalanceBc.CaptionIT = "";
                this.columnBalanceBc.CaptionDE = "Saldo";
                this.columnBalanceBc.Documentation = "Current Balance";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnBalanceBc);
                this.columnBalanceMc = new DataColumn("BalanceMc", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBalanceMc.CaptionFR = "Solde MP";
                this.columnBalanceMc.CaptionEN = "";
                this.columnBalanceMc.CaptionIT = "";
                this.columnBalanceMc.CaptionDE = "Saldo HW";
                this.columnBalanceMc.Documentation = "Current Balance (Main Currency)";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnBalanceMc);
                // The printing date is a read-only DateTime. It sits next to VoucherDate, which
                // stays writable.
                this.columnPrintDate = new DataColumn("PrintDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnPrintDate.CaptionFR = "Date d\'impression";
                this.columnPrintDate.CaptionEN = "";
                this.columnPrintDate.CaptionIT = "";
                this.columnPrintDate.CaptionDE = "Druckdatum";
                this.columnPrintDate.Documentation = "Printing date";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnPrintDate);
                // The coding line is a read-only string of up to 50 characters.
                this.columnCodingLine = new DataColumn("CodingLine", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCodingLine.CaptionFR = "Ligne de codage";
                this.columnCodingLine.CaptionEN = "";
                this.columnCodingLine.CaptionIT = "";
                this.columnCodingLine.CaptionDE = "Codierzeile";
                this.columnCodingLine.Documentation = "Coding line";
                this.columnCodingLine.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCodingLine);
                // The voucher text is one of the few writable fields in this group of mostly
                // read-only columns. Its 103-character limit is checked on assignment, so a string
                // of 104 characters throws.
                this.columnVoucherText = new DataColumn("VoucherText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVoucherText.CaptionFR = "Texte pièce";
                this.columnVoucherText.CaptionEN = "";
                this.columnVoucherText.CaptionIT = "";
                this.columnVoucherText.CaptionDE = "Belegtext";
                this.columnVoucherText.Documentation = "Voucher text";
                this.columnVoucherText.MaxLength = 103;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnVoucherText);
                // The voucher type is a single-character code and read-only. Its MaxLength of 1
                // matches the one-letter values listed in the documentation, so "R" fits and "RG"
                // is rejected.
                this.columnVoucherType = new DataColumn("VoucherType", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVoucherType.CaptionFR = "Code type de pièce";
                this.columnVoucherType.CaptionEN = "";
                this.columnVoucherType.CaptionIT = "";
                this.columnVoucherType.CaptionDE = "Belegtypcode";
                this.columnVoucherType.Documentation = "Voucher type <br/>\r\nR:Invoice <br/>\r\nG:Credit note <br/>";
                this.columnVoucherType.MaxLength = 1;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnVoucherType);
                // The counter account has the same 15-character limit as CollectiveAccount, but it
                // is read-only.
                this.columnCounterAccount = new DataColumn("CounterAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCounterAccount.CaptionFR = "Compte de contrepartie";
                this.columnCounterAccount.CaptionEN = "";
                this.columnCounterAccount.CaptionIT = "";
                this.columnCounterAccount.CaptionDE = "Gegenkonto";
                this.columnCounterAccount.Documentation = "Counter account";
                this.columnCounterAccount.MaxLength = 15;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnCounterAccount);
                // The reference state is a read-only string of up to 30 characters.
                this.columnReferenceState = new DataColumn("ReferenceState", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnReferenceState.CaptionFR = "Etat de la transmission";
                this.columnReferenceState.CaptionEN = "";
                this.columnReferenceState.CaptionIT = "";
                this.columnReferenceState.CaptionDE = "Übernehmestatus";
                this.columnReferenceState.Documentation = "Reference state";
                this.columnReferenceState.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnReferenceState);
                // The delivery date is a nullable DateTime, and unlike most dates in this table it
                // stays writable.
                this.columnDeliveryDate = new DataColumn("DeliveryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDeliveryDate.CaptionFR = "Date de livraison";
                this.columnDeliveryDate.CaptionEN = "";
                this.columnDeliveryDate.CaptionIT = "";
                this.columnDeliveryDate.CaptionDE = "Lieferdatum";
                this.columnDeliveryDate.Documentation = "Delivery date";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryDate);
                // The payment condition code is writable and capped at 5 characters. The matching
                // text column is read-only, the same code-writable, text-read-only pattern used
                // for the country and the document type.
                this.columnPaymentConditionCode = new DataColumn("PaymentConditionCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPaymentConditionCode.CaptionFR = "Code Conditions de paiement";
                this.columnPaymentConditionCode.CaptionEN = "";
                this.columnPaymentConditionCode.CaptionIT = "";
                this.columnPaymentConditionCode.CaptionDE = "Code Zahlungsbedingungen";
                this.columnPaymentConditionCode.Documentation = "Payment condition code";
                this.columnPaymentConditionCode.MaxLength = 5;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnPaymentConditionCode);
                this.columnPaymentConditionText = new DataColumn("PaymentConditionText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPaymentConditionText.CaptionFR = "Condition de paiement";
                this.columnPaymentConditionText.CaptionEN = "";
                this.columnPaymentConditionText.CaptionIT = "";
                this.columnPaymentConditionText.CaptionDE = "Zahlungsbedingung";
                this.columnPaymentConditionText.Documentation = "Payment condition text";
                this.columnPaymentConditionText.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnPaymentConditionText);
                // The flag is a nullable bool, so it can be true, false or DBNull. It is read-only
                // even though every Delivery address column after it is writable, so setting
                // delivery fields does not set this flag through the table.
                this.columnIsDiffDeliveryAddress = new DataColumn("IsDiffDeliveryAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIsDiffDeliveryAddress.CaptionFR = "Adresse de livraison divergente";
                this.columnIsDiffDeliveryAddress.CaptionEN = "";
                this.columnIsDiffDeliveryAddress.CaptionIT = "";
                this.columnIsDiffDeliveryAddress.CaptionDE = "Abweichende Lieferadresse";
                this.columnIsDiffDeliveryAddress.Documentation = "Is the delivery address different";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnIsDiffDeliveryAddress);
                // The delivery address block mirrors the main address column for column with the
                // same MaxLength values. Only DeliveryCtyName is read-only, matching CtyName.
                this.columnDeliveryTitle = new DataColumn("DeliveryTitle", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryTitle.CaptionFR = "Titre";
                this.columnDeliveryTitle.CaptionEN = "";
                this.columnDeliveryTitle.CaptionIT = "";
                this.columnDeliveryTitle.CaptionDE = "Anrede Lieferadr.";
                this.columnDeliveryTitle.Documentation = "Title (delivery address)";
                this.columnDeliveryTitle.MaxLength = 30;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryTitle);
                this.columnDeliveryName = new DataColumn("DeliveryName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryName.CaptionFR = "Nom/société";
                this.columnDeliveryName.CaptionEN = "";
                this.columnDeliveryName.CaptionIT = "";
                this.columnDeliveryName.CaptionDE = "Name/Firmenname Lieferadr.";
                this.columnDeliveryName.Documentation = "Name / company name (delivery address)";
                this.columnDeliveryName.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryName);
                this.columnDeliveryFirstName = new DataColumn("DeliveryFirstName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryFirstName.CaptionFR = "Prénom";
                this.columnDeliveryFirstName.CaptionEN = "";
                this.columnDeliveryFirstName.CaptionIT = "";
                this.columnDeliveryFirstName.CaptionDE = "Vorname Lieferadr.";
                this.columnDeliveryFirstName.Documentation = "First name (delivery address)";
                this.columnDeliveryFirstName.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryFirstName);
                this.columnDeliveryAddress1 = new DataColumn("DeliveryAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryAddress1.CaptionFR = "Adresse 1";
                this.columnDeliveryAddress1.CaptionEN = "";
                this.columnDeliveryAddress1.CaptionIT = "";
                this.columnDeliveryAddress1.CaptionDE = "Adresse 1 Lieferadr.";
                this.columnDeliveryAddress1.Documentation = "Address line 1 (delivery address)";
                this.columnDeliveryAddress1.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryAddress1);
                this.columnDeliveryAddress2 = new DataColumn("DeliveryAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryAddress2.CaptionFR = "Adresse 2";
                this.columnDeliveryAddress2.CaptionEN = "";
                this.columnDeliveryAddress2.CaptionIT = "";
                this.columnDeliveryAddress2.CaptionDE = "Adresse 2 Lieferadr.";
                this.columnDeliveryAddress2.Documentation = "Address line 2 (delivery address)";
                this.columnDeliveryAddress2.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryAddress2);
                this.columnDeliveryAddress3 = new DataColumn("DeliveryAddress3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryAddress3.CaptionFR = "Adresse 3";
                this.columnDeliveryAddress3.CaptionEN = "";
                this.columnDeliveryAddress3.CaptionIT = "";
                this.columnDeliveryAddress3.CaptionDE = "Adresse 3 Lieferadr.";
                this.columnDeliveryAddress3.Documentation = "Address line 3 (delivery address)";
                this.columnDeliveryAddress3.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryAddress3);
                this.columnDeliveryZipCode = new DataColumn("DeliveryZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryZipCode.CaptionFR = "Code postal";
                this.columnDeliveryZipCode.CaptionEN = "";
                this.columnDeliveryZipCode.CaptionIT = "";
                this.columnDeliveryZipCode.CaptionDE = "Postleitzahl Lieferadr.";
                this.columnDeliveryZipCode.Documentation = "Zip code (delivery address)";
                this.columnDeliveryZipCode.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryZipCode);
                this.columnDeliveryTown = new DataColumn("DeliveryTown", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryTown.CaptionFR = "Ville";
                this.columnDeliveryTown.CaptionEN = "";
                this.columnDeliveryTown.CaptionIT = "";
                this.columnDeliveryTown.CaptionDE = "Ort Lieferadr.";
                this.columnDeliveryTown.Documentation = "Town (delivery address)";
                this.columnDeliveryTown.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryTown);
                this.columnDeliveryContact = new DataColumn("DeliveryContact", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryContact.CaptionFR = "Contact";
                this.columnDeliveryContact.CaptionEN = "";
                this.columnDeliveryContact.CaptionIT = "";
                this.columnDeliveryContact.CaptionDE = "Kontakt Lieferadr.";
                this.columnDeliveryContact.Documentation = "Contact (delivery address)";
                this.columnDeliveryContact.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryContact);
                // The delivery country code keeps the three-character limit of CtyCode and is
                // writable.
                this.columnDeliveryCtyCode = new DataColumn("DeliveryCtyCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryCtyCode.CaptionFR = "Code pays";
                this.columnDeliveryCtyCode.CaptionEN = "";
                this.columnDeliveryCtyCode.CaptionIT = "";
                this.columnDeliveryCtyCode.CaptionDE = "Ländercode Lieferadr.";
                this.columnDeliveryCtyCode.Documentation = "Country code (3 character ISO code) (delivery address)";
                this.columnDeliveryCtyCode.MaxLength = 3;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryCtyCode);
                // The delivery country name is read-only further down, just like CtyName for the
                // main address.
                this.columnDeliveryCtyName = new DataColumn("DeliveryCtyName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDeliveryCtyName.CaptionFR = "Pays";
                this.columnDeliveryCtyName.CaptionEN = "";
                this.columnDeliveryCtyName.CaptionIT = "";
                this.columnDeliveryCtyName.CaptionDE = "Land Lieferadr.";
                this.columnDeliveryCtyName.Documentation = "Country name (delivery address)";
                this.columnDeliveryCtyName.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDeliveryCtyName);
                // The VAT display mode is stored as a long and is writable. The documentation
                // string lists its numeric meanings.
                this.columnVatDisplay = new DataColumn("VatDisplay", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnVatDisplay.CaptionFR = "Affichage TVA";
                this.columnVatDisplay.CaptionEN = "";
                this.columnVatDisplay.CaptionIT = "";
                this.columnVatDisplay.CaptionDE = "Anzeige MwSt";
                this.columnVatDisplay.Documentation = "VAT Display <br/>\r\n0:Undefined <br/>\r\n1:VAT excluded <br/>\r\n2:VAT included <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnVatDisplay);
                // The due date is a writable, nullable DateTime.
                this.columnDueDate = new DataColumn("DueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDueDate.CaptionFR = "Date d\'échéance";
                this.columnDueDate.CaptionEN = "";
                this.columnDueDate.CaptionIT = "";
                this.columnDueDate.CaptionDE = "Verfalldatum";
                this.columnDueDate.Documentation = "Due date";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnDueDate);
                // The payment method is a long code with its values listed in the documentation.
                // The table itself does not restrict the value to that list, so any long is
                // accepted.
                this.columnPaymentMethod = new DataColumn("PaymentMethod", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnPaymentMethod.CaptionFR = "Méthode de paiement";
                this.columnPaymentMethod.CaptionEN = "";
                this.columnPaymentMethod.CaptionIT = "";
                this.columnPaymentMethod.CaptionDE = "Zahlungsmethode";
                this.columnPaymentMethod.Documentation = "Payment Method <br/>\r\nEnumeration: <br/>\r\n1:Invoice <br/>\r\n2:Prepayment <br/>\r\n3:Cash on delivery <br/>\r\n4:Cash <br/>\r\n5:Creditcard/EC/Paypal <br/>";
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnPaymentMethod);
                // Clerk holds the responsible person as free text of up to 50 characters, with no
                // key into another table.
                this.columnClerk = new DataColumn("Clerk", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnClerk.CaptionFR = "Responsable du dossier";
                this.columnClerk.CaptionEN = "";
                this.columnClerk.CaptionIT = "";
                this.columnClerk.CaptionDE = "Sachbearbeiter";
                this.columnClerk.Documentation = "Person responsible for this document";
                this.columnClerk.MaxLength = 50;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnClerk);
                // RefNbrDelivery is the last column added, so it takes the highest ordinal.
                this.columnRefNbrDelivery = new DataColumn("RefNbrDelivery", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnRefNbrDelivery.CaptionFR = "Numéro de référence livraison";
                this.columnRefNbrDelivery.CaptionEN = "";
                this.columnRefNbrDelivery.CaptionIT = "";
                this.columnRefNbrDelivery.CaptionDE = "Referenznummer Lieferbedingung";
                this.columnRefNbrDelivery.Documentation = "Reference number delivery conditions";
                this.columnRefNbrDelivery.MaxLength = 35;
                base.Columns.Add((global::zenlaVio.SDK.RD.Data.Interface.IDataColumn)this.columnRefNbrDelivery);
                // This runs only after all columns exist, because a constraint may only use
                // columns that belong to this table. The true argument marks it as the primary
                // key, so in System.Data the table's PrimaryKey becomes HeaderId and Rows.Find can
                // look rows up by that value. A second row with an equal HeaderId is rejected by
                // this constraint.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ClientDocument_PK", new DataColumn[] {
                                this.columnHeaderId}, true));
                // With a seed and step of -1, new rows count downwards: the first row added gets
                // -1, the second -2 and the third -3. This keeps unsaved keys negative and apart
                // from the positive keys described in the column documentation, so the unique key
                // above is not broken by a new row.
                this.columnHeaderId.AutoIncrement = true;
                this.columnHeaderId.AutoIncrementSeed = -1;
                this.columnHeaderId.AutoIncrementStep = -1;
                // Null is refused, but a new row still passes this check without the caller
                // setting anything, because auto-increment fills the value when the row is
                // created.
                this.columnHeaderId.AllowDBNull = false;
                // With System.Data semantics, a ReadOnly column throws a ReadOnlyException when a
                // value is assigned after the row is in the table. The auto-increment value is
                // assigned by the table itself, not by a caller.
                this.columnHeaderId.ReadOnly = true;
                // This states the same single-column uniqueness that the primary-key constraint
                // already applies to HeaderId.
                this.columnHeaderId.Unique = true;
                // DocTypId must be non-null before a row is added. For example, a row that sets
                // only ClientNbr fails on Rows.Add with a NoNullAllowedException.
                this.columnDocTypId.AllowDBNull = false;
                this.columnDocTypId.ReadOnly = false;
                // From here, most columns allow DBNull, and writability varies column by column.
                // Columns left writable can be set both before and after the row is added, subject
                // to their MaxLength.
                this.columnVoucherDate.AllowDBNull = true;
                this.columnVoucherDate.ReadOnly = false;
                this.columnDocumentNbr.AllowDBNull = true;
                this.columnDocumentNbr.ReadOnly = false;
                this.columnVoucherNbr.AllowDBNull = true;
                this.columnVoucherNbr.ReadOnly = false;
                // ClientNbr is the third and last column that refuses null, after HeaderId and
                // DocTypId.
                this.columnClientNbr.AllowDBNull = false;
                this.columnClientNbr.ReadOnly = false;
                this.columnCurrency.AllowDBNull = true;
                this.columnCurrency.ReadOnly = false;
                this.columnCurrencyRate.AllowDBNull = true;
                this.columnCurrencyRate.ReadOnly = false;
                this.columnCollectiveAccount.AllowDBNull = true;
                this.columnCollectiveAccount.ReadOnly = false;
                this.columnTitle.AllowDBNull = true;
                this.columnTitle.ReadOnly = false;
                this.columnName.AllowDBNull = true;
                this.columnName.ReadOnly = false;
                this.columnFirstName.AllowDBNull = true;
                this.columnFirstName.ReadOnly = false;
                this.columnAddress1.AllowDBNull = true;
                this.columnAddress1.ReadOnly = false;
                this.columnAddress2.AllowDBNull = true;
                this.columnAddress2.ReadOnly = false;
                this.columnAddress3.AllowDBNull = true;
                this.columnAddress3.ReadOnly = false;
                this.columnZipCode.AllowDBNull = true;
                this.columnZipCode.ReadOnly = false;
                this.columnTown.AllowDBNull = true;
                this.columnTown.ReadOnly = false;
                this.columnContact.AllowDBNull = true;
                this.columnContact.ReadOnly = false;
                this.columnCtyCode.AllowDBNull = true;
                this.columnCtyCode.ReadOnly = false;
                // The country name is made read-only while the country code before it stays
                // writable.
                this.columnCtyName.AllowDBNull = true;
                this.columnCtyName.ReadOnly = true;
                this.columnLangId.AllowDBNull = true;
                this.columnLangId.ReadOnly = false;
                this.columnComment.AllowDBNull = true;
                this.columnComment.ReadOnly = false;
                this.columnBankPostAccountCode.AllowDBNull = true;
                this.columnBankPostAccountCode.ReadOnly = false;
                // The reference number can be read but not assigned on a row that is already in
                // the table.
                this.columnEsrRefNbr.AllowDBNull = true;
                this.columnEsrRefNbr.ReadOnly = true;
                // All six total columns are nullable and read-only, so a new row leaves them null
                // unless they are filled other than by direct assignment.
                this.columnTotalInclVatBc.AllowDBNull = true;
                this.columnTotalInclVatBc.ReadOnly = true;
                this.columnTotalInclVatMc.AllowDBNull = true;
                this.columnTotalInclVatMc.ReadOnly = true;
                this.columnTotalExclVatBc.AllowDBNull = true;
                this.columnTotalExclVatBc.ReadOnly = true;
                this.columnTotalExclVatMc.AllowDBNull = true;
                this.columnTotalExclVatMc.ReadOnly = true;
                this.columnTotalVatBc.AllowDBNull = true;
                this.columnTotalVatBc.ReadOnly = true;
                this.columnTotalVatMc.AllowDBNull = true;
                this.columnTotalVatMc.ReadOnly = true;
                // The document type description is read-only, so editing DocTypId leaves it as it
                // was.
                this.columnDocTypDesc.AllowDBNull = true;
                this.columnDocTypDesc.ReadOnly = true;
                // The creation date and CreatedBy code are both read-only. A caller cannot set the
                // creation source on a row already in the table.
                this.columnCreateDate.AllowDBNull = true;
                this.columnCreateDate.ReadOnly = true;
                this.columnCreatedBy.AllowDBNull = true;
                this.columnCreatedBy.ReadOnly = true;
                // Both balance columns are nullable and read-only, like the totals.
                this.columnBalanceBc.AllowDBNull = true;
                this.columnBalanceBc.ReadOnly = true;
                this.columnBalanceMc.AllowDBNull = true;
                this.columnBalanceMc.ReadOnly = true;
                // PrintDate and CodingLine are both read-only.
                this.columnPrintDate.AllowDBNull = true;
                this.columnPrintDate.ReadOnly = true;
                this.columnCodingLine.AllowDBNull = true;
                this.columnCodingLine.ReadOnly = true;
                // VoucherText stays writable even though most of the columns around it are
                // read-only.
                this.columnVoucherText.AllowDBNull = true;
                this.columnVoucherText.ReadOnly = false;
                // VoucherType, CounterAccount and ReferenceState that follow are all read-only, so
                // these fields are for display only through this table.
                this.columnVoucherType.AllowDBNull = true;
                this.columnVoucherType.ReadOnly = true;
                this.columnCounterAccount.AllowDBNull = true;
                this.columnCounterAccount.ReadOnly = true;
                this.columnReferenceState.AllowDBNull = true;
                this.columnReferenceState.ReadOnly = true;
                // DeliveryDate stays writable, unlike CreateDate and PrintDate.
                this.columnDeliveryDate.AllowDBNull = true;
                this.columnDeliveryDate.ReadOnly = false;
                // The payment condition code stays writable, but its text on the next lines is
                // read-only.
                this.columnPaymentConditionCode.AllowDBNull = true;
                this.columnPaymentConditionCode.ReadOnly = false;
                this.columnPaymentConditionText.AllowDBNull = true;
                this.columnPaymentConditionText.ReadOnly = true;
                // The different-delivery-address flag is read-only even though the delivery fields
                // below it stay writable.
                this.columnIsDiffDeliveryAddress.AllowDBNull = true;
                this.columnIsDiffDeliveryAddress.ReadOnly = true;
                // The delivery address fields from here to DeliveryCtyCode are all writable and
                // nullable, so a row may carry a partial delivery address.
                this.columnDeliveryTitle.AllowDBNull = true;
                this.columnDeliveryTitle.ReadOnly = false;
                this.columnDeliveryName.AllowDBNull = true;
                this.columnDeliveryName.ReadOnly = false;
                this.columnDeliveryFirstName.AllowDBNull = true;
                this.columnDeliveryFirstName.ReadOnly = false;
                this.columnDeliveryAddress1.AllowDBNull = true;
                this.columnDeliveryAddress1.ReadOnly = false;
                this.columnDeliveryAddress2.AllowDBNull = true;
                this.columnDeliveryAddress2.ReadOnly = false;
                this.columnDeliveryAddress3.AllowDBNull = true;
                this.columnDeliveryAddress3.ReadOnly = false;
                this.columnDeliveryZipCode.AllowDBNull = true;
                this.columnDeliveryZipCode.ReadOnly = false;
                this.columnDeliveryTown.AllowDBNull = true;
                this.columnDeliveryTown.ReadOnly = false;
                this.columnDeliveryContact.AllowDBNull = true;
                this.columnDeliveryContact.ReadOnly = false;
                this.columnDeliveryCtyCode.AllowDBNull = true;
                this.columnDeliveryCtyCode.ReadOnly = false;
                // As with CtyName, the delivery country name cannot be assigned once the row is in
                // the table.
                this.columnDeliveryCtyName.AllowDBNull = true;
                this.columnDeliveryCtyName.ReadOnly = true;
                // The remaining columns are all nullable and writable; the table enforces no range
                // on the coded values of VatDisplay and PaymentMethod.
                this.columnVatDisplay.AllowDBNull = true;
                this.columnVatDisplay.ReadOnly = false;
                this.columnDueDate.AllowDBNull = true;
                this.columnDueDate.ReadOnly = false;
                this.columnPaymentMethod.AllowDBNull = true;
                this.columnPaymentMethod.ReadOnly = false;
                this.columnClerk.AllowDBNull = true;
                this.columnClerk.ReadOnly = false;
                // RefNbrDelivery is the last column set here. Any new column added above needs its
                // own AllowDBNull and ReadOnly lines in this block, or it keeps the default flags
                // of its type.
                this.columnRefNbrDelivery.AllowDBNull = true;
                this.columnRefNbrDelivery.ReadOnly = false;
            }
        }
    }
}
