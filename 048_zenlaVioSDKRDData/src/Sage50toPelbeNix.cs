#pragma warning disable 1591

namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Sage50toPelbeNix : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class base_dataDataTable : DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Every columnX field used later in this method is assigned in the first stage. The
            /// AllowDBNull and ReadOnly block at the end reads those same fields, so it has to stay
            /// below all column creations or it would hit null references. A new column needs three
            /// edits: its creation block, its Columns.Add call and its pair of lines in the second
            /// stage.
            /// </summary>
            private void InitClass() {
                // The French, English, Italian and German captions and the plural name are set to
                // empty strings for the table. Each column block below repeats this blank-caption
                // step, so localized labels have to be entered one language property at a time.
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "";
                // Adjacent string literals joined with "+" are constants, so the compiler merges
                // them into one string. Several pieces break in the middle of a word, such as
                // "Kan" and "ton", so an edit must keep the pieces joined. The German text says
                // the object holds the data of the client (Mandant) to be created for the
                // migration, followed by a change log of fields added later.
                this.Documentation = "Grunddaten Objekt\r\nDieses Objekt ist nicht Bestandteil des SOK sondern wird eigens für die" +
                    "\r\nMigration von Sage 50 nach Sage 100 erstellt. Es enthält die Daten über" +
                    "\r\nden zu erstellenden Mandanten.\r\n\r\nAnpassungen:\r\n09.06.10 XYW:\r\n- Neues Feld Kan" +
                    "ton\r\n- Neues Feld Country\r\n- Neues Feld ClearingAccount\r\n10.06.10 XYW:\r\n- Neues" +
                    " Feld DbAccPrePmt\r\n- Neues Feld CrAccPrePmt\r\n14.06.10 XYW:\r\n- Neues Feld DbAccVatT" +
                    "rans\r\n- Neues Feld CrAccVatTrans\r\n28.06.10 XYW:\r\n- Neues Feld ConnectedOrdering\r\n20" +
                    ".07.10 XYW:\r\n- Neues Feld DiscountAccounts\r\n- Neues Feld PaymentAccounts\r\n10.08.10 KL" +
                    "Z:\r\n- Neues Feld CapitalGainAndLoss";
                // Each column follows the same pattern: the string name, the CLR type, a null
                // third argument and MappingType.Element, which writes the column as a child
                // element in System.Data XML output. The string "Title" is the column's own name
                // and is separate from the field name columnTitle. Because Add runs right after
                // each block, the order of the blocks sets the columns' relative ordinal order.
                this.columnTitle = new DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTitle.CaptionFR = "";
                this.columnTitle.CaptionEN = "";
                this.columnTitle.CaptionIT = "";
                this.columnTitle.CaptionDE = "";
                // The note says the source data lacks this value, and that it is to be entered
                // once in the migration assistant for all clients ("Alle Mandanten"). Other notes
                // use "Pro Mandant" when a value is needed per client.
                this.columnTitle.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Alle Mandanten).";
                this.Columns.Add(this.columnTitle);
                // Name is a string whose note points to a source settings read, key 00001 in
                // section "diverse", and asks for that value to be offered as a default ("Vorgabe
                // holen"). Among Title, Name and FirstName, only Name has a stated source.
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnName.CaptionFR = "";
                this.columnName.CaptionEN = "";
                this.columnName.CaptionIT = "";
                this.columnName.CaptionDE = "";
                this.columnName.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00001)\r\n\r\nUmsetzung:\r\n- Aufnehmen in" +
                    " Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen.";
                this.Columns.Add(this.columnName);
                // FirstName's note has neither the all-clients nor the per-client qualifier.
                // Address2 and Email have the same plain wording, so the scope of these three
                // columns is not fixed by their notes.
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFirstName.CaptionFR = "";
                this.columnFirstName.CaptionEN = "";
                this.columnFirstName.CaptionIT = "";
                this.columnFirstName.CaptionDE = "";
                this.columnFirstName.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten.";
                this.Columns.Add(this.columnFirstName);
                // Address1 is the first of three address lines. Its note names key 00003 in
                // section "diverse" as its source, with a default to be fetched for all clients.
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1.CaptionFR = "";
                this.columnAddress1.CaptionEN = "";
                this.columnAddress1.CaptionIT = "";
                this.columnAddress1.CaptionDE = "";
                this.columnAddress1.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00003)\r\n\r\nUmsetzung:\r\n- Aufnehme" +
                    "n in Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen.";
                this.Columns.Add(this.columnAddress1);
                // Address2 has no named source, and its note does not state a client scope. It
                // stays nullable, like the other address lines.
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2.CaptionFR = "";
                this.columnAddress2.CaptionEN = "";
                this.columnAddress2.CaptionIT = "";
                this.columnAddress2.CaptionDE = "";
                this.columnAddress2.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten.";
                this.Columns.Add(this.columnAddress2);
                // Address3 has no named source either, but unlike Address2 its note puts it in the
                // all-clients group.
                this.columnAddress3 = new DataColumn("Address3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress3.CaptionFR = "";
                this.columnAddress3.CaptionEN = "";
                this.columnAddress3.CaptionIT = "";
                this.columnAddress3.CaptionDE = "";
                this.columnAddress3.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnAddress3);
                // The note says Zipcode takes the first four characters of source entry 00002, and
                // Town takes everything from the fifth character. For example, an entry "1234Town"
                // would give Zipcode "1234" and Town "Town". If the entry has a space after the
                // digits, Town would start with that space. This method does not do the split.
                // Whatever fills the row has to.
                this.columnZipcode = new DataColumn("Zipcode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipcode.CaptionFR = "";
                this.columnZipcode.CaptionEN = "";
                this.columnZipcode.CaptionIT = "";
                this.columnZipcode.CaptionDE = "";
                this.columnZipcode.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00002) -> Die ersten vier Zeichen.\r\n\r\n" +
                    "Umsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen" +
                    ".";
                this.Columns.Add(this.columnZipcode);
                // Town is the second half of the same source entry as Zipcode, so the two columns
                // must be filled from the same split or they will not match.
                this.columnTown = new DataColumn("Town", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTown.CaptionFR = "";
                this.columnTown.CaptionEN = "";
                this.columnTown.CaptionIT = "";
                this.columnTown.CaptionDE = "";
                this.columnTown.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00002) -> Ab dem fünften Zeichen.\r\n\r\nUmse" +
                    "tzung:\r\n- Aufnehmen in Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen.";
                this.Columns.Add(this.columnTown);
                // Kanton and Country are both listed in the table's change log as added fields.
                // Both notes say the source lacks the value, so it must be entered in the
                // assistant for all clients.
                this.columnKanton = new DataColumn("Kanton", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnKanton.CaptionFR = "";
                this.columnKanton.CaptionEN = "";
                this.columnKanton.CaptionIT = "";
                this.columnKanton.CaptionDE = "";
                this.columnKanton.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnKanton);
                // Country is stored as plain string text. Nothing here limits its format, and it
                // accepts DBNull like Kanton.
                this.columnCountry = new DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCountry.CaptionFR = "";
                this.columnCountry.CaptionEN = "";
                this.columnCountry.CaptionIT = "";
                this.columnCountry.CaptionDE = "";
                this.columnCountry.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnCountry);
                // The contact columns Phone1, Phone2, Mobile, Fax and Internet have the same note:
                // no source value, entered for all clients. They are all nullable strings with no
                // format rule in this schema.
                this.columnPhone1 = new DataColumn("Phone1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone1.CaptionFR = "";
                this.columnPhone1.CaptionEN = "";
                this.columnPhone1.CaptionIT = "";
                this.columnPhone1.CaptionDE = "";
                this.columnPhone1.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnPhone1);
                // Phone2 matches Phone1 in type, nullability and note. Only its name and its
                // position in the column order differ.
                this.columnPhone2 = new DataColumn("Phone2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone2.CaptionFR = "";
                this.columnPhone2.CaptionEN = "";
                this.columnPhone2.CaptionIT = "";
                this.columnPhone2.CaptionDE = "";
                this.columnPhone2.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnPhone2);
                // Mobile is another free-text contact number. It has the same all-clients note and
                // nullable setting as the phone columns around it.
                this.columnMobile = new DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMobile.CaptionFR = "";
                this.columnMobile.CaptionEN = "";
                this.columnMobile.CaptionIT = "";
                this.columnMobile.CaptionDE = "";
                this.columnMobile.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnMobile);
                // Fax follows the same pattern as the other contact columns. Its value is not
                // checked against any number format here.
                this.columnFax = new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFax.CaptionFR = "";
                this.columnFax.CaptionEN = "";
                this.columnFax.CaptionIT = "";
                this.columnFax.CaptionDE = "";
                this.columnFax.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnFax);
                // Email's note has no client scope. In that it differs from the neighboring
                // contact columns, which all say all clients.
                this.columnEmail = new DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEmail.CaptionFR = "";
                this.columnEmail.CaptionEN = "";
                this.columnEmail.CaptionIT = "";
                this.columnEmail.CaptionDE = "";
                this.columnEmail.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten.";
                this.Columns.Add(this.columnEmail);
                // Internet holds free text, with the same missing-source note and all-clients
                // scope as the phone columns.
                this.columnInternet = new DataColumn("Internet", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInternet.CaptionFR = "";
                this.columnInternet.CaptionEN = "";
                this.columnInternet.CaptionIT = "";
                this.columnInternet.CaptionDE = "";
                this.columnInternet.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).";
                this.Columns.Add(this.columnInternet);
                // VatNbr is a string read from key 00026 in section "diverse" according to its
                // note. Because it is a string, any leading zeros or separators stay as entered.
                this.columnVatNbr = new DataColumn("VatNbr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVatNbr.CaptionFR = "";
                this.columnVatNbr.CaptionEN = "";
                this.columnVatNbr.CaptionIT = "";
                this.columnVatNbr.CaptionDE = "";
                this.columnVatNbr.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00026).\r\n\r\nUmsetzung:\r\n- Aufnehmen in" +
                    " Migrations-Assistenten (Alle Mandanten).";
                this.Columns.Add(this.columnVatNbr);
                // This is the first of six fiscal-year DateTime columns. The note says the
                // previous year's start cannot be seen in the client data and can only be
                // calculated, or taken from the run when several clients, which match fiscal
                // years, are converted together. The column stays nullable, so it may be left
                // empty.
                this.columnFyStartDtePrev = new DataColumn("FyStartDtePrev", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDtePrev.CaptionFR = "";
                this.columnFyStartDtePrev.CaptionEN = "";
                this.columnFyStartDtePrev.CaptionIT = "";
                this.columnFyStartDtePrev.CaptionDE = "";
                // Verbatim @ strings keep the source file's own line breaks inside the text.
                // Unlike the \r\n escapes used in other notes, their line endings therefore depend
                // on how this file is saved. Inside them, a doubled quote "" stands for one quote
                // character.
                this.columnFyStartDtePrev.Documentation = @"Info Privolia-Team:
- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechnet werden.
- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahren entsprechen, konvertiert werden, so
kann dieses Datum aus dem Prozess heraus ermittelt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen wenn möglich.";
                this.Columns.Add(this.columnFyStartDtePrev);
                // FyEndDtePrev has the same note as FyStartDtePrev and is nullable as well.
                // Nothing here checks that the end falls after the start.
                this.columnFyEndDtePrev = new DataColumn("FyEndDtePrev", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDtePrev.CaptionFR = "";
                this.columnFyEndDtePrev.CaptionEN = "";
                this.columnFyEndDtePrev.CaptionIT = "";
                this.columnFyEndDtePrev.CaptionDE = "";
                this.columnFyEndDtePrev.Documentation = @"Info Privolia-Team:
- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechnet werden.
- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahren entsprechen, konvertiert werden, so
kann dieses Datum aus dem Prozess heraus ermittelt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen wenn möglich.";
                this.Columns.Add(this.columnFyEndDtePrev);
                // The current fiscal-year start comes from key 00017, and the note says the
                // migration wizard lets the user set it during the migration. It is one of the
                // eight columns made non-nullable in the second stage, so every row needs a value.
                this.columnFyStartDteCur = new DataColumn("FyStartDteCur", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDteCur.CaptionFR = "";
                this.columnFyStartDteCur.CaptionEN = "";
                this.columnFyStartDteCur.CaptionIT = "";
                this.columnFyStartDteCur.CaptionDE = "";
                this.columnFyStartDteCur.Documentation = @"Info Alex Beispiel: Sage 100 Migration Wizard allows this date to be defined at migration time by the user.
Info Privolia-Team: Mandant.IniLesen(diverse, 00017).

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen.";
                this.Columns.Add(this.columnFyStartDteCur);
                // The current fiscal-year end, from key 00018, is also non-nullable. As with the
                // other date pairs, the order of start and end is not enforced by the schema.
                this.columnFyEndDteCur = new DataColumn("FyEndDteCur", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDteCur.CaptionFR = "";
                this.columnFyEndDteCur.CaptionEN = "";
                this.columnFyEndDteCur.CaptionIT = "";
                this.columnFyEndDteCur.CaptionDE = "";
                this.columnFyEndDteCur.Documentation = @"Info Alex Beispiel: Sage 100 Migration Wizard allows this date to be defined at migration time by the user.
Info Privolia-Team: Mandant.IniLesen(diverse, 00018).

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen.";
                this.Columns.Add(this.columnFyEndDteCur);
                // The next fiscal year's start has the same derived-only note as the previous
                // year's dates. Like them, it is nullable, unlike the current-year pair.
                this.columnFyStartDteNext = new DataColumn("FyStartDteNext", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDteNext.CaptionFR = "";
                this.columnFyStartDteNext.CaptionEN = "";
                this.columnFyStartDteNext.CaptionIT = "";
                this.columnFyStartDteNext.CaptionDE = "";
                this.columnFyStartDteNext.Documentation = @"Info Privolia-Team:
- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechnet werden.
- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahren entsprechen, konvertiert werden, so
kann dieses Datum aus dem Prozess heraus ermittelt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen wenn möglich.";
                this.Columns.Add(this.columnFyStartDteNext);
                // FyEndDteNext completes the next-year pair. It can be left as DBNull, just like
                // FyStartDteNext.
                this.columnFyEndDteNext = new DataColumn("FyEndDteNext", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDteNext.CaptionFR = "";
                this.columnFyEndDteNext.CaptionEN = "";
                this.columnFyEndDteNext.CaptionIT = "";
                this.columnFyEndDteNext.CaptionDE = "";
                this.columnFyEndDteNext.Documentation = @"Info Privolia-Team:
- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechnet werden.
- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahren entsprechen, konvertiert werden, so
kann dieses Datum aus dem Prozess heraus ermittelt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen wenn möglich.";
                this.Columns.Add(this.columnFyEndDteNext);
                // The note says that once a period start is entered, no postings dated before it
                // are allowed. Its source is key 00019. The rule is stated in the text only; this
                // schema does not check posting dates.
                this.columnPeriodStartDte = new DataColumn("PeriodStartDte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnPeriodStartDte.CaptionFR = "";
                this.columnPeriodStartDte.CaptionEN = "";
                this.columnPeriodStartDte.CaptionIT = "";
                this.columnPeriodStartDte.CaptionDE = "";
                this.columnPeriodStartDte.Documentation = @"Info Alex Beispiel: Wenn ein Datum erfasst wird, sind keine Buchungen vor diesem Datum zulässig.
Info Privolia-Team: Mandant.IniLesen(diverse, 00019).

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen.";
                this.Columns.Add(this.columnPeriodStartDte);
                // PeriodEndDte mirrors PeriodStartDte: per its note, no postings after this date
                // are allowed, and the source is key 00020. Both period columns are nullable.
                this.columnPeriodEndDte = new DataColumn("PeriodEndDte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnPeriodEndDte.CaptionFR = "";
                this.columnPeriodEndDte.CaptionEN = "";
                this.columnPeriodEndDte.CaptionIT = "";
                this.columnPeriodEndDte.CaptionDE = "";
                this.columnPeriodEndDte.Documentation = @"Info Alex Beispiel: Wenn ein Datum erfasst wird, sind keine Buchungen nach diesem Datum zulässig.
Info Privolia-Team: Mandant.IniLesen(diverse, 00020).

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen.";
                this.Columns.Add(this.columnPeriodEndDte);
                // NextDacCode is a non-nullable decimal. The note says pure accounting mode gives
                // the last PK number from debtors key 00005, order mode offers the customer
                // counter, and an alternative is to work it out from the existing codes. The
                // default therefore depends on the mode.
                this.columnNextDacCode = new DataColumn("NextDacCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnNextDacCode.CaptionFR = "";
                this.columnNextDacCode.CaptionEN = "";
                this.columnNextDacCode.CaptionIT = "";
                this.columnNextDacCode.CaptionDE = "";
                this.columnNextDacCode.Documentation = @"Info Alex Beispiel: Alternative: I can figure out one from the existing ones.
Info Privolia-Team:
- Bei reinem ReWe-Betrieb: Mandant.IniLesen(debitoren, 00005) -> Liefert die letzte PK-Nr.
- Wie sieht Struktur Kunde - PK - Kontakte in Sage 100 aus. -> Es gibt nur den PK.
- Bei Auftrags-Betrieb kann der Kunden-Zähler geholt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen (Je nach Betrieb).";
                this.Columns.Add(this.columnNextDacCode);
                // NextCacCode is the creditor version of NextDacCode: the same decimal type and
                // non-null rule, with creditors key 00005 or the supplier counter as its source.
                this.columnNextCacCode = new DataColumn("NextCacCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnNextCacCode.CaptionFR = "";
                this.columnNextCacCode.CaptionEN = "";
                this.columnNextCacCode.CaptionIT = "";
                this.columnNextCacCode.CaptionDE = "";
                this.columnNextCacCode.Documentation = @"Info Alex Beispiel: Alternative: I can figure out one from the existing ones.
Info Privolia-Team:
- Bei reinem ReWe-Betrieb: Mandant.IniLesen(kreditoren, 00005) -> Liefert die letzte PK-Nr.
- Wie sieht Struktur Lieferant - PK - Kontakte in Sage 100 aus. -> Es gibt nur den PK.
- Bei Auftrags-Betrieb kann der Lieferanten-Zähler geholt werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen (Je nach Betrieb).";
                this.Columns.Add(this.columnNextCacCode);
                // NextVouNbrFtr is a non-nullable string. The note names key 00025 of the number
                // ranges as the last voucher number for plain ledger postings, but says users may
                // type any voucher number or pick any range, so that value is only a hint.
                this.columnNextVouNbrFtr = new DataColumn("NextVouNbrFtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrFtr.CaptionFR = "";
                this.columnNextVouNbrFtr.CaptionEN = "";
                this.columnNextVouNbrFtr.CaptionIT = "";
                this.columnNextVouNbrFtr.CaptionDE = "";
                this.columnNextVouNbrFtr.Documentation = @"Info Alex Beispiel: Alternative: I can figure out one from the existing ones.
Info Privolia-Team:
- Mandant.IniLesen(Nummernkreise, 00025) (Allgemein) -> Liefert die letzte Beleg-Nr. bei reiner Fibubuchung...
- Problem ist jedoch, dass in der Buchungsmaske irgend eine Belegnummer eingetragen werden kann und auch
irgend ein Nummern-Kreis gewählt werden kann. Der Anwender hat also die volle Freiheit.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen.";
                this.Columns.Add(this.columnNextVouNbrFtr);
                // NextVouNbrDtr is non-nullable. Its long note covers three ways open items get
                // their numbers: direct entry, orders using the order number, and orders using the
                // ledger counter. It concludes that the values read from the settings are
                // convenient but not reliable, and that vouchers can only be looked up by number,
                // not read in sequence.
                this.columnNextVouNbrDtr = new DataColumn("NextVouNbrDtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrDtr.CaptionFR = "";
                this.columnNextVouNbrDtr.CaptionEN = "";
                this.columnNextVouNbrDtr.CaptionIT = "";
                this.columnNextVouNbrDtr.CaptionDE = "";
                this.columnNextVouNbrDtr.Documentation = @"Info Alex Beispiel: Alternative: I can figure out one from the existing ones.
Info Privolia-Team:
Bei OP-Erfassung in ReWe:
=========================
OP-Nr kommt aus Mandant.IniLesen(Debitoren, 00001) -> Liefert die letzte OP-Nr.
Beleg-Nummer kommt aus Mandant.IniLesen(Nummernkreise, 00023) (Debitoren) -> Liefert die letzte Beleg-Nr.
bei Rechnung(Debi)-Maske.

Bei OP-Erfassung in Auftrag (Option Belegnummer = OP-Nr Auftrag [Standard]):
============================================================================
OP-Nr kommt von Auftrag, aus dem definierten Nummernkreis.
Beleg-Nummer kommt ebenfalls aus dem Auftrag und entspricht der OP-Nr.

Bei OP-Erfassung in Auftrag (Option Belegnummer = Fibu-Belegnummern-Zähler):
============================================================================
OP-Nr kommt aus Auftrag, aus dem definierten Nummernkreis.
Beleg-Nummer kommt aus Mandant.IniLesen(Nummernkreise, 00023) (Debitoren)

Analyse:
- Beim reinen Fibu-Betrieb können die Informationen aus den Nummernkreisen geholt werden. Aber auch hier
kann die Konfiguration geändert werden.
- Beim manuellen Bezahlen von OP's wird eine Belegnumer vorgeschlagen. Diese kann aber überschrieben werden.
Hierbei wird jedoch die doppelte Vergabe ohne Gegenmeldung verhindert. Beim Dropdown-Feld kann aber auch
ein Nummernkreis gewählt werden, dann wird die Nummer des gewählten Nummernkreises genommen.
- Der Ausgleich (Zahlung) eines OP's hat nie die gleiche Beleg-Nummer wie die Entstehungsbuchung.
- Spielt noch der Auftrag hinein, wird die Vergabe der Beleg-Nummer willkürlich, da die verwendeten Beleg-Nummern
nicht in einen Zähler zurück geschrieben werden.
- Fazit: Die Werte, die man aus dem Mandant.IniLesen herausholt, sind zwar nett, aber verlässlich sind diese nicht.
- Das Beleg-Objekt hat nur die Möglichkeit über eine Beleg-Nummer gesucht zu werden. Ein sequenzielles Scannen ist
nicht möglich. Um eine Liste der Belege zu erhalten müsste man indirekt über die Buchungen sequenziell scannen.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen (welche?).";
                this.Columns.Add(this.columnNextVouNbrDtr);
                // NextVouNbrCtr is the creditor counterpart. The note calls its problem the same
                // as for customer voucher numbers but less complex, and leaves open which default
                // to use.
                this.columnNextVouNbrCtr = new DataColumn("NextVouNbrCtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrCtr.CaptionFR = "";
                this.columnNextVouNbrCtr.CaptionEN = "";
                this.columnNextVouNbrCtr.CaptionIT = "";
                this.columnNextVouNbrCtr.CaptionDE = "";
                this.columnNextVouNbrCtr.Documentation = @"Info Alex Beispiel: Alternative: I can figure out one from the existing ones.
Info Privolia-Team:
- Problemeatik analog Belegnr. Kunden, jedoch weniger komplex.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen (welche? Je nach Betrieb?).";
                this.Columns.Add(this.columnNextVouNbrCtr);
                // NextArtCode is a nullable string whose note requires the value to end with a
                // number. For example, "A100" would qualify and "A100X" would not. The note also
                // warns that the highest existing article number is not sure to end with digits.
                // This schema does not check the rule.
                this.columnNextArtCode = new DataColumn("NextArtCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextArtCode.CaptionFR = "";
                this.columnNextArtCode.CaptionEN = "";
                this.columnNextArtCode.CaptionIT = "";
                this.columnNextArtCode.CaptionDE = "";
                this.columnNextArtCode.Documentation = @"Info Alex Beispiel: Muss mit einer Nummer enden.
Info Privolia-Team:
- Problematik ist nur relervant bei Verwendung mit Auftrag.
- Die höchste Artikel-Nr. kann angeliefert werde. Es kann jedoch nicht garantiert werden, dass diese
mit einem nummerischen Teil endet.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe holen aus Auftrag.";
                this.Columns.Add(this.columnNextArtCode);
                // VatMode is a non-nullable decimal coded 0 for agreed consideration, 1 for
                // received consideration and 2 for net tax rate. The note says the method cannot
                // be found reliably in the source, so it must come from the assistant with no
                // default. The schema does not limit the value to these three codes.
                this.columnVatMode = new DataColumn("VatMode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVatMode.CaptionFR = "";
                this.columnVatMode.CaptionEN = "";
                this.columnVatMode.CaptionIT = "";
                this.columnVatMode.CaptionDE = "";
                this.columnVatMode.Documentation = @"Info Alex Beispiel:
- Alternative: Sage 100 Migration Wizard displays the MwSt-Methode window, but does not
allow to select between Vereinbart/Vereinnahmt/Saldosteuer; modifying Sage 100 to allow
selection by the user (under his responsibility) could be a solution...
Info Privolia-Team:
- Chris Muster ist dran. -> Taxcor-Modul erzeugt ein Log-File im Mandanten-Verzeichnis. Somit ist
die Methode ""vereinnahmt"" eindeutig erkann. Für die Methode ""Saldobesteuerung"" muss noch ein Flag
gefunden werden.
Resultat Abklärung: Es kann nicht schlüssig herausgefunden werden, welche Methode verwendet wird.
-> Somit kann die Methode nur über den Assistenten in Erfahrung gebracht werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Keine Vorgabe.
0 = Vereinbahrt / 1 = Vereinnahmt / 2 = Saldobesteuerung";
                this.Columns.Add(this.columnVatMode);
                // This starts the seven debtor account columns. DbAccColl's note says the
                // collective account is kept per customer in accounting mode and per customer
                // master in order mode, so no default can be fetched. The column is therefore
                // nullable.
                this.columnDbAccColl = new DataColumn("DbAccColl", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccColl.CaptionFR = "";
                this.columnDbAccColl.CaptionEN = "";
                this.columnDbAccColl.CaptionIT = "";
                this.columnDbAccColl.CaptionDE = "";
                this.columnDbAccColl.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe.Betrieb wird das Konto auf dem Kunden gespeichert. Default-Wert kann nicht definiert werden.
- Bei Auftrags-Betrieb wird das Sammelkonto durch den Kunden bestimmt. Default-Wert kann auf der Kunden-Maske
definiert werden.
- In Sage 100 kann ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamiert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnDbAccColl);
                // DbAccSales is the default sales contra account. The note says it is set per
                // customer, or per document line in order mode, and that the target system will
                // complain only when documents are entered.
                this.columnDbAccSales = new DataColumn("DbAccSales", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccSales.CaptionFR = "";
                this.columnDbAccSales.CaptionEN = "";
                this.columnDbAccSales.CaptionIT = "";
                this.columnDbAccSales.CaptionDE = "";
                this.columnDbAccSales.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird das Konto pro Kunde gespeichert.
- Bei Auftrags-Betrieb wird das Gegenkonto durch die Beleg-Position bestimmt. -> Artikelstamm, Artikel-Maske
kann Default-Werte definieren.
- In Sage 100 kann ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamiert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnDbAccSales);
                // The payment-discount account comes from debtors key 00002 in accounting mode. In
                // order mode it comes from the payment terms on the document.
                this.columnDbAccPmtDisc = new DataColumn("DbAccPmtDisc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPmtDisc.CaptionFR = "";
                this.columnDbAccPmtDisc.CaptionEN = "";
                this.columnDbAccPmtDisc.CaptionIT = "";
                this.columnDbAccPmtDisc.CaptionDE = "";
                this.columnDbAccPmtDisc.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb: Mandant.IniLesen(Debitoren, 00002).
- Bei Auftrags-Betrieb ist das Skonto-Konto im Beleg definiert und kommt aus den Zahlungs-Bedingungen.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnDbAccPmtDisc);
                // DbAccPmt's note says the payment account follows the bank connection, on the
                // customer or on the document, so no default can be fetched.
                this.columnDbAccPmt = new DataColumn("DbAccPmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPmt.CaptionFR = "";
                this.columnDbAccPmt.CaptionEN = "";
                this.columnDbAccPmt.CaptionIT = "";
                this.columnDbAccPmt.CaptionDE = "";
                this.columnDbAccPmt.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird das Zahlungskonto durch die Bankverbindung bestimmt.
- Bei Auftrags-Betrieb wird das Zahlungskonto durch die Bankverbindung auf dem Beleg bestimmt.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnDbAccPmt);
                // DbAccPrePmt is listed in the change log as an added field. Its note says the
                // source never stores it, so it is always entered by hand.
                this.columnDbAccPrePmt = new DataColumn("DbAccPrePmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPrePmt.CaptionFR = "";
                this.columnDbAccPrePmt.CaptionEN = "";
                this.columnDbAccPrePmt.CaptionIT = "";
                this.columnDbAccPrePmt.CaptionDE = "";
                this.columnDbAccPrePmt.Documentation = "Info Privolia-Team:\r\n- Wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n- Aufnehmen" +
                    " in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnDbAccPrePmt);
                // DbVatCode's note says the VAT code is tied to accounts in accounting mode and to
                // articles in order mode, where a default can be fetched, though with effort.
                this.columnDbVatCode = new DataColumn("DbVatCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbVatCode.CaptionFR = "";
                this.columnDbVatCode.CaptionEN = "";
                this.columnDbVatCode.CaptionIT = "";
                this.columnDbVatCode.CaptionDE = "";
                this.columnDbVatCode.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb ist der MwSt-Code mit den Konten verbunden.
- Bei Auftrags-Betrieb ist der MWst-Code mit den Artikeln verbunden. Hier kann ein Defaultwert definiert werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-Betrieb geholt werden.";
                this.Columns.Add(this.columnDbVatCode);
                // DbPayDelayCode is a string column. Its creditor counterpart, CrPayDelayCode, is
                // decimal, so values assigned to each must match that column's own type.
                this.columnDbPayDelayCode = new DataColumn("DbPayDelayCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbPayDelayCode.CaptionFR = "";
                this.columnDbPayDelayCode.CaptionEN = "";
                this.columnDbPayDelayCode.CaptionIT = "";
                this.columnDbPayDelayCode.CaptionDE = "";
                this.columnDbPayDelayCode.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird die Zahlungsbedingung pro Kunde gespeichert. -> Keine Vorgabe.
- Bei Auftrags-Betrieb wird die Zahlungsbedingung durch den Verkaufsbeleg bestimmt. -> Kundenstamm. Hier kann auf
der Kunden-Maske ein Default-Wert definiert werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-Betrieb geholt werden.";
                this.Columns.Add(this.columnDbPayDelayCode);
                // The creditor block mirrors the debtor block, but in a different order: VatCode
                // comes before Pmt and PrePmt here, and after them on the debtor side. Ordinal
                // positions therefore do not line up between the two groups.
                this.columnCrAccColl = new DataColumn("CrAccColl", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccColl.CaptionFR = "";
                this.columnCrAccColl.CaptionEN = "";
                this.columnCrAccColl.CaptionIT = "";
                this.columnCrAccColl.CaptionDE = "";
                this.columnCrAccColl.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe.Betrieb wird das Konto auf dem Lieferanten gespeichert. Default-Wert kann nicht definiert werden.
- Bei Auftrags-Betrieb wird das Sammelkonto durch den Lieferanten bestimmt. Default-Wert kann auf der Lieferanten-Maske
definiert werden.
- In Sage 100 kann ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamiert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrAccColl);
                // CrAccPurch is the purchase counterpart of DbAccSales. The note matches it except
                // for naming the supplier instead of the customer.
                this.columnCrAccPurch = new DataColumn("CrAccPurch", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPurch.CaptionFR = "";
                this.columnCrAccPurch.CaptionEN = "";
                this.columnCrAccPurch.CaptionIT = "";
                this.columnCrAccPurch.CaptionDE = "";
                this.columnCrAccPurch.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird das Konto pro Lieferant gespeichert.
- Bei Auftrags-Betrieb wird das Gegenkonto durch die Beleg-Position bestimmt. -> Artikelstamm, Artikel-Maske
kann Default-Werte definieren.
- In Sage 100 kann ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamiert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrAccPurch);
                // The creditor payment-discount account comes from creditors key 00002 in
                // accounting mode, just as the debtor one comes from debtors key 00002.
                this.columnCrAccPmtDisc = new DataColumn("CrAccPmtDisc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPmtDisc.CaptionFR = "";
                this.columnCrAccPmtDisc.CaptionEN = "";
                this.columnCrAccPmtDisc.CaptionIT = "";
                this.columnCrAccPmtDisc.CaptionDE = "";
                this.columnCrAccPmtDisc.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb: Mandant.IniLesen(Kreditoren, 00002).
- Bei Auftrags-Betrieb ist das Skonto-Konto im Beleg definiert und kommt aus den Zahlungs-Bedingungen.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrAccPmtDisc);
                // CrVatCode's note matches DbVatCode's, but ends with "default cannot be fetched"
                // instead of "fetched with effort in order mode".
                this.columnCrVatCode = new DataColumn("CrVatCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrVatCode.CaptionFR = "";
                this.columnCrVatCode.CaptionEN = "";
                this.columnCrVatCode.CaptionIT = "";
                this.columnCrVatCode.CaptionDE = "";
                this.columnCrVatCode.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb ist der MwSt-Code mit den Konten verbunden.
- Bei Auftrags-Betrieb ist der MWst-Code mit den Artikeln verbunden. Hier kann ein Defaultwert definiert werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrVatCode);
                // CrAccPmt follows the bank connection, on the supplier or on the document,
                // according to its note. It is nullable, like every debtor and creditor account
                // column.
                this.columnCrAccPmt = new DataColumn("CrAccPmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPmt.CaptionFR = "";
                this.columnCrAccPmt.CaptionEN = "";
                this.columnCrAccPmt.CaptionIT = "";
                this.columnCrAccPmt.CaptionDE = "";
                this.columnCrAccPmt.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird das Zahlungskonto durch die Bankverbindung bestimmt.
- Bei Auftrags-Betrieb wird das Zahlungskonto durch die Bankverbindung auf dem Beleg bestimmt.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrAccPmt);
                // CrAccPrePmt is also a change-log addition that the source does not store, so the
                // assistant gets no default for it.
                this.columnCrAccPrePmt = new DataColumn("CrAccPrePmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPrePmt.CaptionFR = "";
                this.columnCrAccPrePmt.CaptionEN = "";
                this.columnCrAccPrePmt.CaptionIT = "";
                this.columnCrAccPrePmt.CaptionDE = "";
                this.columnCrAccPrePmt.Documentation = "Info Privolia-Team:\r\n- Wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n- Aufnehmen" +
                    " in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                this.Columns.Add(this.columnCrAccPrePmt);
                // CrPayDelayCode is typed decimal, which differs from the string DbPayDelayCode.
                // The note says a default can be fetched, with effort, in order mode only.
                this.columnCrPayDelayCode = new DataColumn("CrPayDelayCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnCrPayDelayCode.CaptionFR = "";
                this.columnCrPayDelayCode.CaptionEN = "";
                this.columnCrPayDelayCode.CaptionIT = "";
                this.columnCrPayDelayCode.CaptionDE = "";
                this.columnCrPayDelayCode.Documentation = @"Info Privolia-Team:
- Bei reinem ReWe-Betrieb wird die Zahlungsbedingung pro Lieferant gespeichert. -> Keine Vorgabe.
- Bei Auftrags-Betrieb wird die Zahlungsbedingung durch den Einkaufsbeleg bestimmt. -> Lieferantenstamm.
Hier kann auf der Lieferanten-Maske ein Default-Wert definiert werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-Betrieb geholt werden.";
                this.Columns.Add(this.columnCrPayDelayCode);
                // RoundMode is a nullable decimal coded 0 for rounding per line total and 1 for
                // the document total. The note says no source setting matches it.
                this.columnRoundMode = new DataColumn("RoundMode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnRoundMode.CaptionFR = "";
                this.columnRoundMode.CaptionEN = "";
                this.columnRoundMode.CaptionIT = "";
                this.columnRoundMode.CaptionDE = "";
                this.columnRoundMode.Documentation = @"Info Privolia-Team:
- Entspricht keiner Einstellung in Privolia.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant).
0 = Zeilentotal / 1 = Dokumententotal";
                this.Columns.Add(this.columnRoundMode);
                // The bool column is named "IsRoundigVisible", spelled as written. Any code that
                // looks it up by string must use the same spelling.
                this.columnIsRoundigVisible = new DataColumn("IsRoundigVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIsRoundigVisible.CaptionFR = "";
                this.columnIsRoundigVisible.CaptionEN = "";
                this.columnIsRoundigVisible.CaptionIT = "";
                this.columnIsRoundigVisible.CaptionDE = "";
                this.columnIsRoundigVisible.Documentation = "Info Privolia-Team:\r\n- Entspricht keiner Einstellung in Privolia.\r\n\r\nUmsetzung:\r\n- Aufn" +
                    "ehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnIsRoundigVisible);
                // CapitalGainAndLoss is the last change-log addition. Its note matches the
                // rounding columns: no source setting matches it, and it is entered per client.
                this.columnCapitalGainAndLoss = new DataColumn("CapitalGainAndLoss", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCapitalGainAndLoss.CaptionFR = "";
                this.columnCapitalGainAndLoss.CaptionEN = "";
                this.columnCapitalGainAndLoss.CaptionIT = "";
                this.columnCapitalGainAndLoss.CaptionDE = "";
                this.columnCapitalGainAndLoss.Documentation = "Info Privolia-Team:\r\n- Entspricht keiner Einstellung in Privolia.\r\n\r\nUmsetzung:\r\n- Aufn" +
                    "ehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnCapitalGainAndLoss);
                // FycAccount and FyoAccount have the same note: the source does not store the
                // information, so it is entered per client in the assistant.
                this.columnFycAccount = new DataColumn("FycAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFycAccount.CaptionFR = "";
                this.columnFycAccount.CaptionEN = "";
                this.columnFycAccount.CaptionIT = "";
                this.columnFycAccount.CaptionDE = "";
                this.columnFycAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n-" +
                    " Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnFycAccount);
                // FyoAccount is a nullable string, configured exactly like FycAccount.
                this.columnFyoAccount = new DataColumn("FyoAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFyoAccount.CaptionFR = "";
                this.columnFyoAccount.CaptionEN = "";
                this.columnFyoAccount.CaptionIT = "";
                this.columnFyoAccount.CaptionDE = "";
                this.columnFyoAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n-" +
                    " Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnFyoAccount);
                // DbAccVatTrans and CrAccVatTrans are the debtor and creditor pair added together
                // in the change log. Neither is stored in the source.
                this.columnDbAccVatTrans = new DataColumn("DbAccVatTrans", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccVatTrans.CaptionFR = "";
                this.columnDbAccVatTrans.CaptionEN = "";
                this.columnDbAccVatTrans.CaptionIT = "";
                this.columnDbAccVatTrans.CaptionDE = "";
                this.columnDbAccVatTrans.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n-" +
                    " Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnDbAccVatTrans);
                // CrAccVatTrans matches DbAccVatTrans in type, note and nullability.
                this.columnCrAccVatTrans = new DataColumn("CrAccVatTrans", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccVatTrans.CaptionFR = "";
                this.columnCrAccVatTrans.CaptionEN = "";
                this.columnCrAccVatTrans.CaptionIT = "";
                this.columnCrAccVatTrans.CaptionDE = "";
                this.columnCrAccVatTrans.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n-" +
                    " Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnCrAccVatTrans);
                // ClearingAccount is another change-log addition the source does not store. It is
                // per client and nullable.
                this.columnClearingAccount = new DataColumn("ClearingAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnClearingAccount.CaptionFR = "";
                this.columnClearingAccount.CaptionEN = "";
                this.columnClearingAccount.CaptionIT = "";
                this.columnClearingAccount.CaptionDE = "";
                this.columnClearingAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n-" +
                    " Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnClearingAccount);
                // DebitText and CreditText are not stored in the source. The notes propose a fixed
                // value ("fixer Wert"), but no default is set here, so the columns start out as
                // DBNull.
                this.columnDebitText = new DataColumn("DebitText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDebitText.CaptionFR = "";
                this.columnDebitText.CaptionEN = "";
                this.columnDebitText.CaptionIT = "";
                this.columnDebitText.CaptionDE = "";
                this.columnDebitText.Documentation = @"Info Privolia-Team:
- Information wird in Sage 50 nicht gespeichert.
- Lösung -> fixer Wert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnDebitText);
                // CreditText is the twin of DebitText, with the same fixed-value note and nullable
                // setting.
                this.columnCreditText = new DataColumn("CreditText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCreditText.CaptionFR = "";
                this.columnCreditText.CaptionEN = "";
                this.columnCreditText.CaptionIT = "";
                this.columnCreditText.CaptionDE = "";
                this.columnCreditText.Documentation = @"Info Privolia-Team:
- Information wird in Sage 50 nicht gespeichert.
- Lösung -> fixer Wert.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnCreditText);
                // LastVatRecap is a nullable DateTime. Its note says the value was not found in
                // the source and asks how important it is.
                this.columnLastVatRecap = new DataColumn("LastVatRecap", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnLastVatRecap.CaptionFR = "";
                this.columnLastVatRecap.CaptionEN = "";
                this.columnLastVatRecap.CaptionIT = "";
                this.columnLastVatRecap.CaptionDE = "";
                this.columnLastVatRecap.Documentation = "Info Privolia-Team:\r\n- Wert nicht gefunden.\r\n- Wie wichtig ist dieser Wert?\r\n\r\nUmset" +
                    "zung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                this.Columns.Add(this.columnLastVatRecap);
                // ReserveCur comes from key 00011. Its note calls it display-only and not
                // changeable, but its ReadOnly flag in the second stage is set false, so this
                // schema does not block edits.
                this.columnReserveCur = new DataColumn("ReserveCur", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnReserveCur.CaptionFR = "";
                this.columnReserveCur.CaptionEN = "";
                this.columnReserveCur.CaptionIT = "";
                this.columnReserveCur.CaptionDE = "";
                this.columnReserveCur.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00011)\r\n\r\nUmsetzung:\r\n- Aufnehmen in" +
                    " Migrations-Assistenten -> Vorgabe holen -> Nicht mutierbar, nur Info.";
                this.Columns.Add(this.columnReserveCur);
                // ConnectedOrdering is read from key 700, entry 8, per its note, and is meant only
                // as a hidden background field. It is a nullable string like the others.
                this.columnConnectedOrdering = new DataColumn("ConnectedOrdering", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnConnectedOrdering.CaptionFR = "";
                this.columnConnectedOrdering.CaptionEN = "";
                this.columnConnectedOrdering.CaptionIT = "";
                this.columnConnectedOrdering.CaptionDE = "";
                this.columnConnectedOrdering.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(700, 8)\r\n\r\nUmsetzung:\r\n- Verwendung nur als" +
                    " unsichtbares Feld im Hintergrund.";
                this.Columns.Add(this.columnConnectedOrdering);
                // DiscountAccounts holds several account numbers in one string, separated by
                // commas, for example "1010, 1020, 1030". Splitting that on commas gives "1010", "
                // 1020" and " 1030", so a reader must trim the spaces. The note says the target
                // marks payment-discount postings using this list.
                this.columnDiscountAccounts = new DataColumn("DiscountAccounts", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDiscountAccounts.CaptionFR = "";
                this.columnDiscountAccounts.CaptionEN = "";
                this.columnDiscountAccounts.CaptionIT = "";
                this.columnDiscountAccounts.CaptionDE = "";
                this.columnDiscountAccounts.Documentation = @"Info Privolia-Team:
- Information fehlt.
- In Sage 100 werden die Skonto-Buchungen speziell markiert. Um diese Information zu generieren
können im Assistenten die Skonto-Konten erfasst werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Alle Mandanten).
- Die einzelnen Konten werden kommasepareted aufgefüht. ""1010, 1020, 1030""";
                this.Columns.Add(this.columnDiscountAccounts);
                // PaymentAccounts uses the same comma-separated format as DiscountAccounts and is
                // used to mark payment postings. Both are collected once for all clients.
                this.columnPaymentAccounts = new DataColumn("PaymentAccounts", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPaymentAccounts.CaptionFR = "";
                this.columnPaymentAccounts.CaptionEN = "";
                this.columnPaymentAccounts.CaptionIT = "";
                this.columnPaymentAccounts.CaptionDE = "";
                this.columnPaymentAccounts.Documentation = @"Info Privolia-Team:
- Information fehlt.
- In Sage 100 werden die Zahlungs-Buchungen speziell markiert. Um diese Information zu generieren
können im Assistenten die Zahlungs-Konten erfasst werden.

Umsetzung:
- Aufnehmen in Migrations-Assistenten (Alle Mandanten).
- Die einzelnen Konten werden kommasepareted aufgefüht. ""1010, 1020, 1030""";
                this.Columns.Add(this.columnPaymentAccounts);
                // The second stage sets both flags for every column in the same order the columns
                // were created. Keeping the two lists in step makes it easy to spot a column that
                // is missing here.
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
                this.columnZipcode.AllowDBNull = true;
                this.columnZipcode.ReadOnly = false;
                this.columnTown.AllowDBNull = true;
                this.columnTown.ReadOnly = false;
                this.columnKanton.AllowDBNull = true;
                this.columnKanton.ReadOnly = false;
                this.columnCountry.AllowDBNull = true;
                this.columnCountry.ReadOnly = false;
                this.columnPhone1.AllowDBNull = true;
                this.columnPhone1.ReadOnly = false;
                this.columnPhone2.AllowDBNull = true;
                this.columnPhone2.ReadOnly = false;
                this.columnMobile.AllowDBNull = true;
                this.columnMobile.ReadOnly = false;
                this.columnFax.AllowDBNull = true;
                this.columnFax.ReadOnly = false;
                this.columnEmail.AllowDBNull = true;
                this.columnEmail.ReadOnly = false;
                this.columnInternet.AllowDBNull = true;
                this.columnInternet.ReadOnly = false;
                this.columnVatNbr.AllowDBNull = true;
                this.columnVatNbr.ReadOnly = false;
                this.columnFyStartDtePrev.AllowDBNull = true;
                this.columnFyStartDtePrev.ReadOnly = false;
                this.columnFyEndDtePrev.AllowDBNull = true;
                this.columnFyEndDtePrev.ReadOnly = false;
                // FyStartDteCur is the first of the eight columns set AllowDBNull false. The
                // others are FyEndDteCur, NextDacCode, NextCacCode, the three NextVouNbr columns
                // and VatMode. A row needs values for all eight.
                this.columnFyStartDteCur.AllowDBNull = false;
                this.columnFyStartDteCur.ReadOnly = false;
                this.columnFyEndDteCur.AllowDBNull = false;
                this.columnFyEndDteCur.ReadOnly = false;
                this.columnFyStartDteNext.AllowDBNull = true;
                this.columnFyStartDteNext.ReadOnly = false;
                this.columnFyEndDteNext.AllowDBNull = true;
                this.columnFyEndDteNext.ReadOnly = false;
                this.columnPeriodStartDte.AllowDBNull = true;
                this.columnPeriodStartDte.ReadOnly = false;
                this.columnPeriodEndDte.AllowDBNull = true;
                this.columnPeriodEndDte.ReadOnly = false;
                // The two next-code decimals must have values even though their notes admit the
                // source may not supply one, so the assistant has to provide something.
                this.columnNextDacCode.AllowDBNull = false;
                this.columnNextDacCode.ReadOnly = false;
                this.columnNextCacCode.AllowDBNull = false;
                this.columnNextCacCode.ReadOnly = false;
                // All three voucher-number strings are non-nullable. Their notes call the source
                // values unreliable, so the value will often come from user input.
                this.columnNextVouNbrFtr.AllowDBNull = false;
                this.columnNextVouNbrFtr.ReadOnly = false;
                this.columnNextVouNbrDtr.AllowDBNull = false;
                this.columnNextVouNbrDtr.ReadOnly = false;
                this.columnNextVouNbrCtr.AllowDBNull = false;
                this.columnNextVouNbrCtr.ReadOnly = false;
                this.columnNextArtCode.AllowDBNull = true;
                this.columnNextArtCode.ReadOnly = false;
                // VatMode must have a value even though its note gives no default. An entry in the
                // assistant is therefore required.
                this.columnVatMode.AllowDBNull = false;
                this.columnVatMode.ReadOnly = false;
                this.columnDbAccColl.AllowDBNull = true;
                this.columnDbAccColl.ReadOnly = false;
                this.columnDbAccSales.AllowDBNull = true;
                this.columnDbAccSales.ReadOnly = false;
                this.columnDbAccPmtDisc.AllowDBNull = true;
                this.columnDbAccPmtDisc.ReadOnly = false;
                this.columnDbAccPmt.AllowDBNull = true;
                this.columnDbAccPmt.ReadOnly = false;
                this.columnDbAccPrePmt.AllowDBNull = true;
                this.columnDbAccPrePmt.ReadOnly = false;
                this.columnDbVatCode.AllowDBNull = true;
                this.columnDbVatCode.ReadOnly = false;
                this.columnDbPayDelayCode.AllowDBNull = true;
                this.columnDbPayDelayCode.ReadOnly = false;
                this.columnCrAccColl.AllowDBNull = true;
                this.columnCrAccColl.ReadOnly = false;
                this.columnCrAccPurch.AllowDBNull = true;
                this.columnCrAccPurch.ReadOnly = false;
                this.columnCrAccPmtDisc.AllowDBNull = true;
                this.columnCrAccPmtDisc.ReadOnly = false;
                this.columnCrVatCode.AllowDBNull = true;
                this.columnCrVatCode.ReadOnly = false;
                this.columnCrAccPmt.AllowDBNull = true;
                this.columnCrAccPmt.ReadOnly = false;
                this.columnCrAccPrePmt.AllowDBNull = true;
                this.columnCrAccPrePmt.ReadOnly = false;
                this.columnCrPayDelayCode.AllowDBNull = true;
                this.columnCrPayDelayCode.ReadOnly = false;
                this.columnRoundMode.AllowDBNull = true;
                this.columnRoundMode.ReadOnly = false;
                this.columnIsRoundigVisible.AllowDBNull = true;
                this.columnIsRoundigVisible.ReadOnly = false;
                this.columnCapitalGainAndLoss.AllowDBNull = true;
                this.columnCapitalGainAndLoss.ReadOnly = false;
                this.columnFycAccount.AllowDBNull = true;
                this.columnFycAccount.ReadOnly = false;
                this.columnFyoAccount.AllowDBNull = true;
                this.columnFyoAccount.ReadOnly = false;
                this.columnDbAccVatTrans.AllowDBNull = true;
                this.columnDbAccVatTrans.ReadOnly = false;
                this.columnCrAccVatTrans.AllowDBNull = true;
                this.columnCrAccVatTrans.ReadOnly = false;
                this.columnClearingAccount.AllowDBNull = true;
                this.columnClearingAccount.ReadOnly = false;
                this.columnDebitText.AllowDBNull = true;
                this.columnDebitText.ReadOnly = false;
                this.columnCreditText.AllowDBNull = true;
                this.columnCreditText.ReadOnly = false;
                this.columnLastVatRecap.AllowDBNull = true;
                this.columnLastVatRecap.ReadOnly = false;
                this.columnReserveCur.AllowDBNull = true;
                // ReadOnly stays false for ReserveCur as for every column, so its display-only use
                // is not enforced by this schema.
                this.columnReserveCur.ReadOnly = false;
                this.columnConnectedOrdering.AllowDBNull = true;
                this.columnConnectedOrdering.ReadOnly = false;
                this.columnDiscountAccounts.AllowDBNull = true;
                this.columnDiscountAccounts.ReadOnly = false;
                this.columnPaymentAccounts.AllowDBNull = true;
                this.columnPaymentAccounts.ReadOnly = false;
            }
        }
    }
}

#pragma warning restore 1591
