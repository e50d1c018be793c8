/*
 * Defines the row layout of an in-memory table of open debtor items (OP_Debi) inside a typed
 * DataSet. InitClass sets the table's metadata, then builds 46 typed columns in a fixed order. It
 * then makes OpNr the primary key and sets nullability and writability on every column. The
 * remaining members tie the table to its typed row class: NewRowFromBuilder and GetRowType make
 * every row an OP_DebiRow, NewOP_DebiRow hands one out already cast, and OnRowChanged passes each
 * row change on as the typed OP_DebiRowChanged event.
 */
using System.Data;
namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Privolia_Rewe : DataSet {
        
        /// <summary>Represents the strongly named DataTable class.</summary>
        public partial class OP_DebiDataTable : DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Builds the complete table schema in one pass. The order of the steps matters: each
            /// column is created, described and added to base.Columns first. The unique constraint
            /// is created after all of them, because a constraint can only refer to columns that
            /// already belong to this table. The nullability and ReadOnly settings come last.
            /// Columns get ordinals in the order they are added, so AdrId is ordinal 0, OpNr 27 and
            /// Kontakt 45 (46 columns in all). Inserting or moving a column changes the ordinal of
            /// every later one and breaks any access by index.
            /// </summary>
            private void InitClass() {
                // Every caption of the table and of each column is set to an empty string in this
                // method, in all four languages. Only the Documentation strings carry descriptive
                // text.
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "OP_Debi";
                this.Documentation = "Mit dieser Ressource können die offenen Posten der Debitoren abgefragt und bearbeite" +
                    "t werden. Unterstützte Operationen: CRUD.";
                // Each column is built with the same four arguments: the column name, its .NET
                // type, a null expression (a stored value, not a computed one) and
                // MappingType.Element, so WriteXml writes the value as a child element rather than
                // an attribute. String columns get a MaxLength. With it, DataColumn rejects a
                // longer value with an ArgumentException on assignment: for example, a
                // 14-character AdrId fails against the limit of 13.
                this.columnAdrId = new DataColumn("AdrId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAdrId.CaptionFR = "";
                this.columnAdrId.CaptionEN = "";
                this.columnAdrId.CaptionIT = "";
                this.columnAdrId.CaptionDE = "";
                this.columnAdrId.Documentation = "Die Adressid";
                this.columnAdrId.MaxLength = 13;
                base.Columns.Add(this.columnAdrId);
                // The counter columns AnzHaben, AnzSoll and AnzZahlungen are typed long. Assigning
                // a value of another type goes through the DataColumn's conversion and can fail
                // with an exception if the value cannot be converted to Int64.
                this.columnAnzHaben = new DataColumn("AnzHaben", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzHaben.CaptionFR = "";
                this.columnAnzHaben.CaptionEN = "";
                this.columnAnzHaben.CaptionIT = "";
                this.columnAnzHaben.CaptionDE = "";
                this.columnAnzHaben.Documentation = "Die Anzahl der Haben-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnAnzHaben);
                this.columnAnzSoll = new DataColumn("AnzSoll", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzSoll.CaptionFR = "";
                this.columnAnzSoll.CaptionEN = "";
                this.columnAnzSoll.CaptionIT = "";
                this.columnAnzSoll.CaptionDE = "";
                this.columnAnzSoll.Documentation = "Die Anzahl der Soll-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnAnzSoll);
                this.columnAnzZahlungen = new DataColumn("AnzZahlungen", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzZahlungen.CaptionFR = "";
                this.columnAnzZahlungen.CaptionEN = "";
                this.columnAnzZahlungen.CaptionIT = "";
                this.columnAnzZahlungen.CaptionDE = "";
                this.columnAnzZahlungen.Documentation = "Die Anzahl der Teilzahlungen, die schon gemacht wurden mit diesem OP.";
                base.Columns.Add(this.columnAnzZahlungen);
                // BankId has the same 13-character limit as AdrId. BankKto allows 25 characters
                // and BankNr 5. These limits are the only length checks this table makes on bank
                // data.
                this.columnBankId = new DataColumn("BankId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankId.CaptionFR = "";
                this.columnBankId.CaptionEN = "";
                this.columnBankId.CaptionIT = "";
                this.columnBankId.CaptionDE = "";
                this.columnBankId.Documentation = "Identifikation der Zielbank";
                this.columnBankId.MaxLength = 13;
                base.Columns.Add(this.columnBankId);
                this.columnBankKto = new DataColumn("BankKto", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankKto.CaptionFR = "";
                this.columnBankKto.CaptionEN = "";
                this.columnBankKto.CaptionIT = "";
                this.columnBankKto.CaptionDE = "";
                this.columnBankKto.Documentation = "Das Bankkonto der Zielbank";
                this.columnBankKto.MaxLength = 25;
                base.Columns.Add(this.columnBankKto);
                this.columnBankNr = new DataColumn("BankNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankNr.CaptionFR = "";
                this.columnBankNr.CaptionEN = "";
                this.columnBankNr.CaptionIT = "";
                this.columnBankNr.CaptionDE = "";
                this.columnBankNr.Documentation = "Die BankNr einer internen Bank (Quellbank), mit der dieser OPs bezahlt werden " +
                    "sollen.";
                this.columnBankNr.MaxLength = 5;
                base.Columns.Add(this.columnBankNr);
                // All amount columns (BetragFaktura, BetragHaben, BetragSoll and their FW
                // variants, and further on LzBetrag, LzSkonto, Saldo, SaldoFW, Vortrag, VortragFW)
                // are typed double. Amounts held in them are binary floating-point values, not
                // decimal.
                this.columnBetragFaktura = new DataColumn("BetragFaktura", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragFaktura.CaptionFR = "";
                this.columnBetragFaktura.CaptionEN = "";
                this.columnBetragFaktura.CaptionIT = "";
                this.columnBetragFaktura.CaptionDE = "";
                this.columnBetragFaktura.Documentation = "Der Rechnungs- bzw. Fakturabetrag des OPs.";
                base.Columns.Add(this.columnBetragFaktura);
                // Each column with the FW suffix is a separate column of its own. The table does
                // not link or compute an FW value from its counterpart, so code that writes
                // BetragFaktura must also set BetragFakturaFW if both are to match.
                this.columnBetragFakturaFW = new DataColumn("BetragFakturaFW", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragFakturaFW.CaptionFR = "";
                this.columnBetragFakturaFW.CaptionEN = "";
                this.columnBetragFakturaFW.CaptionIT = "";
                this.columnBetragFakturaFW.CaptionDE = "";
                this.columnBetragFakturaFW.Documentation = "Der Rechnungs- bzw. Fakturabetrag des OPs in der Fremdwährung.";
                base.Columns.Add(this.columnBetragFakturaFW);
                this.columnBetragHaben = new DataColumn("BetragHaben", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragHaben.CaptionFR = "";
                this.columnBetragHaben.CaptionEN = "";
                this.columnBetragHaben.CaptionIT = "";
                this.columnBetragHaben.CaptionDE = "";
                this.columnBetragHaben.Documentation = "Die Summe der Haben-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragHaben);
                this.columnBetragHabenFW = new DataColumn("BetragHabenFW", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragHabenFW.CaptionFR = "";
                this.columnBetragHabenFW.CaptionEN = "";
                this.columnBetragHabenFW.CaptionIT = "";
                this.columnBetragHabenFW.CaptionDE = "";
                this.columnBetragHabenFW.Documentation = "Die Summe der Fremdwährungs-Haben-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragHabenFW);
                this.columnBetragSoll = new DataColumn("BetragSoll", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragSoll.CaptionFR = "";
                this.columnBetragSoll.CaptionEN = "";
                this.columnBetragSoll.CaptionIT = "";
                this.columnBetragSoll.CaptionDE = "";
                this.columnBetragSoll.Documentation = "Die Summe der Soll-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragSoll);
                this.columnBetragSollFW = new DataColumn("BetragSollFW", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnBetragSollFW.CaptionFR = "";
                this.columnBetragSollFW.CaptionEN = "";
                this.columnBetragSollFW.CaptionIT = "";
                this.columnBetragSollFW.CaptionDE = "";
                this.columnBetragSollFW.Documentation = "Die Summe der Fremdwährungs-Soll-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragSollFW);
                this.columnCode = new DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCode.CaptionFR = "";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "";
                this.columnCode.Documentation = "Der frei definierbare Code des OPs.";
                this.columnCode.MaxLength = 11;
                base.Columns.Add(this.columnCode);
                // The date columns Datum, DatumCh, Faellig, FibuDatum, MahnDatum and ZahlDatum are
                // typed DateTime and may hold DBNull. Readers must therefore check for null before
                // using one of these values.
                this.columnDatum = new DataColumn("Datum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDatum.CaptionFR = "";
                this.columnDatum.CaptionEN = "";
                this.columnDatum.CaptionIT = "";
                this.columnDatum.CaptionDE = "";
                this.columnDatum.Documentation = "Das Rechnungsdatum des OPs. (Gebrauchen bei Mahungen, etc.)";
                base.Columns.Add(this.columnDatum);
                this.columnDatumCh = new DataColumn("DatumCh", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDatumCh.CaptionFR = "";
                this.columnDatumCh.CaptionEN = "";
                this.columnDatumCh.CaptionIT = "";
                this.columnDatumCh.CaptionDE = "";
                this.columnDatumCh.Documentation = "Das Datum, an dem dieser Datensatzt zuletzt bearbeitet wurde.";
                base.Columns.Add(this.columnDatumCh);
                this.columnFaellig = new DataColumn("Faellig", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFaellig.CaptionFR = "";
                this.columnFaellig.CaptionEN = "";
                this.columnFaellig.CaptionIT = "";
                this.columnFaellig.CaptionDE = "";
                // Per its documentation text, Faellig is used as an absolute due date when its
                // value is not 0. No code in this table checks or computes that rule; the column
                // only stores the value.
                this.columnFaellig.Documentation = @"Das Faelligkeitsdatum. Dieses Datum kann verwendet werden, um die Fälligkeit eines OP auf ein absolutes Datum zu setzen. Die Funktion OP.CalcFaellig wird dieses Datum nehmen, wenn dessen Wert nicht 0 ist.";
                base.Columns.Add(this.columnFaellig);
                this.columnFibuDatum = new DataColumn("FibuDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFibuDatum.CaptionFR = "";
                this.columnFibuDatum.CaptionEN = "";
                this.columnFibuDatum.CaptionIT = "";
                this.columnFibuDatum.CaptionDE = "";
                this.columnFibuDatum.Documentation = "Das FibuDatum des OPs (entspricht dem Datum der Entstehungsbuchung).";
                base.Columns.Add(this.columnFibuDatum);
                // GFNr is a long that, per its documentation, refers to the originating posting of
                // this item. No relation or foreign-key constraint is declared for it here.
                this.columnGFNr = new DataColumn("GFNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnGFNr.CaptionFR = "";
                this.columnGFNr.CaptionEN = "";
                this.columnGFNr.CaptionIT = "";
                this.columnGFNr.CaptionDE = "";
                this.columnGFNr.Documentation = "Die GFNr (Geschäftsfall-Nr) der Entstehungsbuchung dieses OPs.";
                base.Columns.Add(this.columnGFNr);
                // IBAN allows up to 35 characters. The length limit is the only check; the table
                // does no format or checksum validation.
                this.columnIBAN = new DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnIBAN.CaptionFR = "";
                this.columnIBAN.CaptionEN = "";
                this.columnIBAN.CaptionIT = "";
                this.columnIBAN.CaptionDE = "";
                this.columnIBAN.Documentation = "Der IBAN-Account des OPs.";
                this.columnIBAN.MaxLength = 35;
                base.Columns.Add(this.columnIBAN);
                // IstFW and IstKredi are bool columns that also accept DBNull. A row can therefore
                // be in three states here: true, false or not set.
                this.columnIstFW = new DataColumn("IstFW", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIstFW.CaptionFR = "";
                this.columnIstFW.CaptionEN = "";
                this.columnIstFW.CaptionIT = "";
                this.columnIstFW.CaptionDE = "";
                this.columnIstFW.Documentation = "Diese Eigenschaft ist \'True\', wenn das P-Konto (siehe OP.PKNr), in diesem OP ein" +
                    " Fremdwährungs-Konto ist.";
                base.Columns.Add(this.columnIstFW);
                this.columnIstKredi = new DataColumn("IstKredi", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIstKredi.CaptionFR = "";
                this.columnIstKredi.CaptionEN = "";
                this.columnIstKredi.CaptionIT = "";
                this.columnIstKredi.CaptionDE = "";
                this.columnIstKredi.Documentation = "Diese Property hat den Wert \'True\', wenn es sich um einen Kredi-OP handelt (Ei" +
                    "nstellung Haben).";
                base.Columns.Add(this.columnIstKredi);
                // LzBetrag and LzSkonto hold the last paid amount and the last discount. They are
                // plain stored values that nothing in this table updates automatically.
                this.columnLzBetrag = new DataColumn("LzBetrag", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnLzBetrag.CaptionFR = "";
                this.columnLzBetrag.CaptionEN = "";
                this.columnLzBetrag.CaptionIT = "";
                this.columnLzBetrag.CaptionDE = "";
                this.columnLzBetrag.Documentation = "Der zuletzt bezahlte Betrag";
                base.Columns.Add(this.columnLzBetrag);
                this.columnLzSkonto = new DataColumn("LzSkonto", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnLzSkonto.CaptionFR = "";
                this.columnLzSkonto.CaptionEN = "";
                this.columnLzSkonto.CaptionIT = "";
                this.columnLzSkonto.CaptionDE = "";
                this.columnLzSkonto.Documentation = "Das zuletzt verwendete Skonto";
                base.Columns.Add(this.columnLzSkonto);
                this.columnMahnDatum = new DataColumn("MahnDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnMahnDatum.CaptionFR = "";
                this.columnMahnDatum.CaptionEN = "";
                this.columnMahnDatum.CaptionIT = "";
                this.columnMahnDatum.CaptionDE = "";
                this.columnMahnDatum.Documentation = "Das Datum der letzten Mahnung.";
                base.Columns.Add(this.columnMahnDatum);
                // MahnStufe and MahnverfahrenID are long columns with no range check. Any Int64
                // value, or DBNull, is accepted.
                this.columnMahnStufe = new DataColumn("MahnStufe", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnMahnStufe.CaptionFR = "";
                this.columnMahnStufe.CaptionEN = "";
                this.columnMahnStufe.CaptionIT = "";
                this.columnMahnStufe.CaptionDE = "";
                this.columnMahnStufe.Documentation = "Die Mahn-Stufe des OPs.";
                base.Columns.Add(this.columnMahnStufe);
                this.columnMahnverfahrenID = new DataColumn("MahnverfahrenID", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnMahnverfahrenID.CaptionFR = "";
                this.columnMahnverfahrenID.CaptionEN = "";
                this.columnMahnverfahrenID.CaptionIT = "";
                this.columnMahnverfahrenID.CaptionDE = "";
                this.columnMahnverfahrenID.Documentation = "Das Mahnverfahren des OPs.";
                base.Columns.Add(this.columnMahnverfahrenID);
                // OpNr is the key column of the table and allows at most 13 characters. Unlike the
                // other columns, it is made the primary key, marked as not nullable and marked as
                // unique further down in this method.
                this.columnOpNr = new DataColumn("OpNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOpNr.CaptionFR = "";
                this.columnOpNr.CaptionEN = "";
                this.columnOpNr.CaptionIT = "";
                this.columnOpNr.CaptionDE = "";
                this.columnOpNr.Documentation = "Die OP-Nr wird benützt, um einen OP eindeutig zu identifizieren.";
                this.columnOpNr.MaxLength = 13;
                base.Columns.Add(this.columnOpNr);
                // The value list in the OpTyp documentation (0 and 1) is text only. The column is
                // a plain long, and other numbers are stored without complaint.
                this.columnOpTyp = new DataColumn("OpTyp", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnOpTyp.CaptionFR = "";
                this.columnOpTyp.CaptionEN = "";
                this.columnOpTyp.CaptionIT = "";
                this.columnOpTyp.CaptionDE = "";
                this.columnOpTyp.Documentation = "Der Type des OPs. Folgenden Typen sind definiert:\r\n0 - Normaler OP.\r\n1 - Akonto-/Vor" +
                    "auszahlungs OP.";
                base.Columns.Add(this.columnOpTyp);
                // RechnungsArt is added before PkNr, which breaks the mostly alphabetical order of
                // the columns. Its ordinal is therefore 29 and PkNr's is 30, which matters for any
                // positional access.
                this.columnRechnungsArt = new DataColumn("RechnungsArt", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnRechnungsArt.CaptionFR = "";
                this.columnRechnungsArt.CaptionEN = "";
                this.columnRechnungsArt.CaptionIT = "";
                this.columnRechnungsArt.CaptionDE = "";
                this.columnRechnungsArt.Documentation = "Mögliche Werte sind:\r\n0 = manuell (Papier)\r\n1 = PayNet\r\n2 = YellowBill";
                base.Columns.Add(this.columnRechnungsArt);
                this.columnPkNr = new DataColumn("PkNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnPkNr.CaptionFR = "";
                this.columnPkNr.CaptionEN = "";
                this.columnPkNr.CaptionIT = "";
                this.columnPkNr.CaptionDE = "";
                this.columnPkNr.Documentation = "Die PK-Nr des P-Kontos mit der dieser OP verbunden ist.";
                base.Columns.Add(this.columnPkNr);
                // Referenz allows up to 27 characters. Like the other string limits, this is
                // enforced when a value is assigned to the row.
                this.columnReferenz = new DataColumn("Referenz", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnReferenz.CaptionFR = "";
                this.columnReferenz.CaptionEN = "";
                this.columnReferenz.CaptionIT = "";
                this.columnReferenz.CaptionDE = "";
                this.columnReferenz.Documentation = "Die Referenz-Nr des OPs. Diese Nummer ist normalerweise die ESR-Nr oder ein Ind" +
                    "ex für den DTA Zahlungsverkehr.";
                this.columnReferenz.MaxLength = 27;
                base.Columns.Add(this.columnReferenz);
                // Per its documentation, a negative Saldo means the item is a credit note. The
                // table accepts any double here and derives nothing from the sign.
                this.columnSaldo = new DataColumn("Saldo", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnSaldo.CaptionFR = "";
                this.columnSaldo.CaptionEN = "";
                this.columnSaldo.CaptionIT = "";
                this.columnSaldo.CaptionDE = "";
                this.columnSaldo.Documentation = "Der Saldo (Offener Betrag) auf diesem OP. Wenn der Saldo negativ ist, dann stell" +
                    "t der OP eine Gutschrift dar.";
                base.Columns.Add(this.columnSaldo);
                // Per its documentation, SaldoFW is valid only when IstFW is true. No constraint
                // ties the two columns together, so code reading SaldoFW must check IstFW itself.
                this.columnSaldoFW = new DataColumn("SaldoFW", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnSaldoFW.CaptionFR = "";
                this.columnSaldoFW.CaptionEN = "";
                this.columnSaldoFW.CaptionIT = "";
                this.columnSaldoFW.CaptionDE = "";
                this.columnSaldoFW.Documentation = "Der Saldo (Offener Betrag) auf diesem OP in der Fremdwährung.\r\nDieser Wert ist nur gültig, wenn der OP ein FW-OP ist. Siehe OP.IstFW";
                base.Columns.Add(this.columnSaldoFW);
                // Status is the only column of type short (Int16). Values written to it must fit
                // that range; a larger long value fails on conversion instead of being cut off.
                this.columnStatus = new DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element);
                this.columnStatus.CaptionFR = "";
                this.columnStatus.CaptionEN = "";
                this.columnStatus.CaptionIT = "";
                this.columnStatus.CaptionDE = "";
                this.columnStatus.Documentation = "Der Zahlungs-Status des OPs. Folgende Werte sind möglich:\r\n0 - OP noch offen\r\n1 - OP zur Zahlung vorgeschlagen\r\n2 - OP bezahlt und abgeschlossen.";
                base.Columns.Add(this.columnStatus);
                // SteuerID allows 5 characters and Text allows 31. These short limits reject
                // longer tax codes or posting texts with an exception, not by truncating them.
                this.columnSteuerID = new DataColumn("SteuerID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSteuerID.CaptionFR = "";
                this.columnSteuerID.CaptionEN = "";
                this.columnSteuerID.CaptionIT = "";
                this.columnSteuerID.CaptionDE = "";
                this.columnSteuerID.Documentation = "Der Kürzel eines Steuersatzes, mit dem dieser OP verbunden ist.";
                this.columnSteuerID.MaxLength = 5;
                base.Columns.Add(this.columnSteuerID);
                this.columnText = new DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnText.CaptionFR = "";
                this.columnText.CaptionEN = "";
                this.columnText.CaptionIT = "";
                this.columnText.CaptionDE = "";
                this.columnText.Documentation = "Die Buchungstext des OP.";
                this.columnText.MaxLength = 31;
                base.Columns.Add(this.columnText);
                // Like SaldoFW, VortragFW is valid only when IstFW is true, according to its
                // documentation. The table does not enforce this.
                this.columnVortrag = new DataColumn("Vortrag", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnVortrag.CaptionFR = "";
                this.columnVortrag.CaptionEN = "";
                this.columnVortrag.CaptionIT = "";
                this.columnVortrag.CaptionDE = "";
                this.columnVortrag.Documentation = "Der Saldovortrag des OPs.";
                base.Columns.Add(this.columnVortrag);
                this.columnVortragFW = new DataColumn("VortragFW", typeof(double), null, global::System.Data.MappingType.Element);
                this.columnVortragFW.CaptionFR = "";
                this.columnVortragFW.CaptionEN = "";
                this.columnVortragFW.CaptionIT = "";
                this.columnVortragFW.CaptionDE = "";
                this.columnVortragFW.Documentation = @"Der Saldovortag des OPs in der Fremdwährung. Dieser Wert ist nur gültig, wenn das OP ein FW-OP ist. Siehe OP.IstFW.";
                base.Columns.Add(this.columnVortragFW);
                // Vorerfassen is added after VortragFW and before ZahlDatum, so its ordinal is 39.
                // The nullable bool follows the same three-state pattern as IstFW.
                this.columnVorerfassen = new DataColumn("Vorerfassen", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnVorerfassen.CaptionFR = "";
                this.columnVorerfassen.CaptionEN = "";
                this.columnVorerfassen.CaptionIT = "";
                this.columnVorerfassen.CaptionDE = "";
                this.columnVorerfassen.Documentation = "Handelt es sich um eine Vorerfassung?";
                base.Columns.Add(this.columnVorerfassen);
                this.columnZahlDatum = new DataColumn("ZahlDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnZahlDatum.CaptionFR = "";
                this.columnZahlDatum.CaptionEN = "";
                this.columnZahlDatum.CaptionIT = "";
                this.columnZahlDatum.CaptionDE = "";
                this.columnZahlDatum.Documentation = "Das Datum der letzten Zahlung";
                base.Columns.Add(this.columnZahlDatum);
                // The Zahlungsart documentation defines separate code lists for debtor and
                // creditor invoices. The column itself is a single long, so the same number means
                // different things depending on the kind of item. Reading it correctly needs
                // another indicator of which list applies, such as IstKredi.
                this.columnZahlungsart = new DataColumn("Zahlungsart", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnZahlungsart.CaptionFR = "";
                this.columnZahlungsart.CaptionEN = "";
                this.columnZahlungsart.CaptionIT = "";
                this.columnZahlungsart.CaptionDE = "";
                this.columnZahlungsart.Documentation = "Bezeichnet die Zahlungsart dieses OPs. Für Debitoren-Rechnungen sind die Zahl" +
                    "ungsarten wie folgt:\r\n0 - Manuell\r\n1 - LSV\r\n2 - IBAN/IPI\r\n\r\nFür Kreditoren-Rechnungen sind folgende Codes definiert:\r\n0 - Manuell\r\n1 - ESR 15-stellig\r\n2 - ESR 16-stellig\r\n3 - ESR 27-stellig\r\n4 - \"Roter\" (Bank)\r\n5 - \"Roter\" (Post)\r\n6 - \"Roter\" (Treuhand)\r\n7 - Postmandat\r\n8 - Fremdwährung\r\n9 - IBAN/IPI";
                base.Columns.Add(this.columnZahlungsart);
                // Per its documentation, 0 in ZahlungslaufNr means the item is in no payment run.
                // The column does not force 0 over DBNull, so both can appear.
                this.columnZahlungslaufNr = new DataColumn("ZahlungslaufNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnZahlungslaufNr.CaptionFR = "";
                this.columnZahlungslaufNr.CaptionEN = "";
                this.columnZahlungslaufNr.CaptionIT = "";
                this.columnZahlungslaufNr.CaptionDE = "";
                this.columnZahlungslaufNr.Documentation = "Die Nummer des Zahlungslaufes, in dem der OP ist, oder 0.";
                base.Columns.Add(this.columnZahlungslaufNr);
                // ZbID allows up to 5 characters, the same limit as SteuerID and BankNr.
                this.columnZbID = new DataColumn("ZbID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZbID.CaptionFR = "";
                this.columnZbID.CaptionEN = "";
                this.columnZbID.CaptionIT = "";
                this.columnZbID.CaptionDE = "";
                this.columnZbID.Documentation = "Die Zahlungsbedingung des OPs.";
                this.columnZbID.MaxLength = 5;
                base.Columns.Add(this.columnZbID);
                // Mitarbeiter and Kontakt are added last, at ordinals 44 and 45. Both are
                // length-limited strings (13 and 40 characters).
                this.columnMitarbeiter = new DataColumn("Mitarbeiter", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMitarbeiter.CaptionFR = "";
                this.columnMitarbeiter.CaptionEN = "";
                this.columnMitarbeiter.CaptionIT = "";
                this.columnMitarbeiter.CaptionDE = "";
                this.columnMitarbeiter.Documentation = "Der Mitarbeiter für die OPs. Wird primär von der Vorerfassung verwendet.";
                this.columnMitarbeiter.MaxLength = 13;
                base.Columns.Add(this.columnMitarbeiter);
                this.columnKontakt = new DataColumn("Kontakt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnKontakt.CaptionFR = "";
                this.columnKontakt.CaptionEN = "";
                this.columnKontakt.CaptionIT = "";
                this.columnKontakt.CaptionDE = "";
                this.columnKontakt.Documentation = "Der Kontakt-Name mit optionalen Ergänzungen.";
                this.columnKontakt.MaxLength = 40;
                base.Columns.Add(this.columnKontakt);
                // The true argument makes this constraint the table's primary key on OpNr.
                // Rows.Find can then look up a row by OpNr. While constraints are enforced, adding
                // a second row with an existing OpNr throws a ConstraintException.
                this.Constraints.Add(new UniqueConstraint("OP_Debi_PK", new DataColumn[] {
                                this.columnOpNr}, true));
                // From here on, each column is explicitly marked nullable and writable. The only
                // exception is OpNr, so DBNull is a normal value in every other column and any of
                // them can be edited after loading.
                this.columnAdrId.AllowDBNull = true;
                this.columnAdrId.ReadOnly = false;
                this.columnAnzHaben.AllowDBNull = true;
                this.columnAnzHaben.ReadOnly = false;
                this.columnAnzSoll.AllowDBNull = true;
                this.columnAnzSoll.ReadOnly = false;
                this.columnAnzZahlungen.AllowDBNull = true;
                this.columnAnzZahlungen.ReadOnly = false;
                this.columnBankId.AllowDBNull = true;
                this.columnBankId.ReadOnly = false;
                this.columnBankKto.AllowDBNull = true;
                this.columnBankKto.ReadOnly = false;
                this.columnBankNr.AllowDBNull = true;
                this.columnBankNr.ReadOnly = false;
                this.columnBetragFaktura.AllowDBNull = true;
                this.columnBetragFaktura.ReadOnly = false;
                this.columnBetragFakturaFW.AllowDBNull = true;
                this.columnBetragFakturaFW.ReadOnly = false;
                this.columnBetragHaben.AllowDBNull = true;
                this.columnBetragHaben.ReadOnly = false;
                this.columnBetragHabenFW.AllowDBNull = true;
                this.columnBetragHabenFW.ReadOnly = false;
                this.columnBetragSoll.AllowDBNull = true;
                this.columnBetragSoll.ReadOnly = false;
                this.columnBetragSollFW.AllowDBNull = true;
                this.columnBetragSollFW.ReadOnly = false;
                this.columnCode.AllowDBNull = true;
                this.columnCode.ReadOnly = false;
                this.columnDatum.AllowDBNull = true;
                this.columnDatum.ReadOnly = false;
                this.columnDatumCh.AllowDBNull = true;
                this.columnDatumCh.ReadOnly = false;
                this.columnFaellig.AllowDBNull = true;
                this.columnFaellig.ReadOnly = false;
                this.columnFibuDatum.AllowDBNull = true;
                this.columnFibuDatum.ReadOnly = false;
                this.columnGFNr.AllowDBNull = true;
                this.columnGFNr.ReadOnly = false;
                this.columnIBAN.AllowDBNull = true;
                this.columnIBAN.ReadOnly = false;
                this.columnIstFW.AllowDBNull = true;
                this.columnIstFW.ReadOnly = false;
                this.columnIstKredi.AllowDBNull = true;
                this.columnIstKredi.ReadOnly = false;
                this.columnLzBetrag.AllowDBNull = true;
                this.columnLzBetrag.ReadOnly = false;
                this.columnLzSkonto.AllowDBNull = true;
                this.columnLzSkonto.ReadOnly = false;
                this.columnMahnDatum.AllowDBNull = true;
                this.columnMahnDatum.ReadOnly = false;
                this.columnMahnStufe.AllowDBNull = true;
                this.columnMahnStufe.ReadOnly = false;
                this.columnMahnverfahrenID.AllowDBNull = true;
                this.columnMahnverfahrenID.ReadOnly = false;
                // OpNr must not be DBNull, which matches its role as primary key. Adding a row
                // whose OpNr is still null throws a NoNullAllowedException.
                this.columnOpNr.AllowDBNull = false;
                this.columnOpNr.ReadOnly = false;
                // Setting Unique here matches the uniqueness the primary key constraint already
                // gives OpNr. The column keeps a single uniqueness rule on the key.
                this.columnOpNr.Unique = true;
                this.columnOpTyp.AllowDBNull = true;
                this.columnOpTyp.ReadOnly = false;
                this.columnRechnungsArt.AllowDBNull = true;
                this.columnRechnungsArt.ReadOnly = false;
                this.columnPkNr.AllowDBNull = true;
                this.columnPkNr.ReadOnly = false;
                this.columnReferenz.AllowDBNull = true;
                this.columnReferenz.ReadOnly = false;
                this.columnSaldo.AllowDBNull = true;
                this.columnSaldo.ReadOnly = false;
                this.columnSaldoFW.AllowDBNull = true;
                this.columnSaldoFW.ReadOnly = false;
                this.columnStatus.AllowDBNull = true;
                this.columnStatus.ReadOnly = false;
                this.columnSteuerID.AllowDBNull = true;
                this.columnSteuerID.ReadOnly = false;
                this.columnText.AllowDBNull = true;
                this.columnText.ReadOnly = false;
                this.columnVortrag.AllowDBNull = true;
                this.columnVortrag.ReadOnly = false;
                this.columnVortragFW.AllowDBNull = true;
                this.columnVortragFW.ReadOnly = false;
                this.columnVorerfassen.AllowDBNull = true;
                this.columnVorerfassen.ReadOnly = false;
                this.columnZahlDatum.AllowDBNull = true;
                this.columnZahlDatum.ReadOnly = false;
                this.columnZahlungsart.AllowDBNull = true;
                this.columnZahlungsart.ReadOnly = false;
                this.columnZahlungslaufNr.AllowDBNull = true;
                this.columnZahlungslaufNr.ReadOnly = false;
                this.columnZbID.AllowDBNull = true;
                this.columnZbID.ReadOnly = false;
                this.columnMitarbeiter.AllowDBNull = true;
                this.columnMitarbeiter.ReadOnly = false;
                this.columnKontakt.AllowDBNull = true;
                this.columnKontakt.ReadOnly = false;
            }
            
            /// <summary>
            /// Returns a new, detached row that already has the table's schema. The cast always
            /// succeeds because NewRowFromBuilder creates an OP_DebiRow. The row only becomes part
            /// of the table once it is added to Rows, and only then are the key and null rules
            /// checked.
            /// </summary>
            public OP_DebiRow NewOP_DebiRow() {
                return ((OP_DebiRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, whether through NewRow, loading or
            /// merging. That makes each row in this table an OP_DebiRow, which the casts in
            /// NewOP_DebiRow and OnRowChanged depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP_DebiRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use when it creates typed row arrays. It must name
            /// the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OP_DebiRow);
            }
            
            /// <summary>
            /// Runs after each change to a row (add, change, delete, commit and so on). It first
            /// lets DataTable raise its own RowChanged event, then passes the same change on in
            /// typed form.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Calling the base first keeps the standard RowChanged subscribers in their usual
                // place, before the typed event.
                base.OnRowChanged(e);
                // The typed event is raised only when a handler is attached. It carries the row
                // cast to OP_DebiRow together with the original DataRowAction, so handlers can
                // tell an add from a change or a delete.
                if ((this.OP_DebiRowChanged != null)) {
                    this.OP_DebiRowChanged(this, new OP_DebiRowChangeEvent(((OP_DebiRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
