/*
 * Defines the column layout of a typed table nested in the Sage50to100 DataSet, where each row
 * describes one personal account with address, bank, balance, turnover, dunning and payment
 * settings. InitClass builds the schema in two passes. The first pass creates every DataColumn,
 * stores it in its field, fills empty captions and a German documentation text, and adds it to the
 * table. The second pass sets the null and read-only flags on the same fields. The second pass
 * depends on the fields set by the first, and rows can only be stored once both passes have run.
 */
namespace zenlaVio.SDK.RD.Data
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    using zenlaVio.SDK.RD.Data.Interface;

    public partial class Sage50to100 : DataSet
    {
        public partial class pk_debiDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Builds the whole schema of this table: 46 columns, with ordinals 0 (AdressID) to 45
            /// (Zahlungsbedingung) in the order they are added. It must run once on a table that
            /// has no columns yet. DataColumnCollection.Add throws DuplicateNameException on a
            /// second call, because every name would already be present. It must also run before
            /// any rows or XML data are loaded, since rows need the columns. Every column field is
            /// assigned here, so any typed accessor that reads a field such as columnPkNr gets null
            /// until this method has run.
            /// </summary>
            private void InitClass()
            {
                // The four language captions and the plural name start as empty strings. Any
                // display code that reads them gets "" rather than a readable label until
                // something else fills them in.
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "";
                // Table-level documentation in German, kept as plain text. Nothing in this method
                // reads it back or enforces what it says, so it only describes the data.
                this.Documentation = "PK Objekt\r\n(Personen-Konten) Mit diesem Objekt können P-Konten bearbeitet werden.\r\nDieses Objekt wird mit der Funktion Mandant.NeuPK erstellt.";
                // The constructor arguments are name, CLR type, expression and XML mapping. A null
                // expression makes a plain stored column rather than a computed one.
                // MappingType.Element makes WriteXml write each non-null value as a child element
                // named after the column, and ReadXml match elements by that same name. Renaming a
                // column therefore changes the XML format as well as row["AdressID"] lookups.
                this.columnAdressID = new DataColumn("AdressID", typeof(string), null, MappingType.Element);
                // Each column gets the same four empty language captions as the table, so every
                // column starts out with no translated caption text.
                this.columnAdressID.CaptionFR = "";
                this.columnAdressID.CaptionEN = "";
                this.columnAdressID.CaptionIT = "";
                this.columnAdressID.CaptionDE = "";
                // The "String[13]" and "(nur Lesen)" notes are documentation only. MaxLength keeps
                // the DataColumn default of -1, so longer strings are accepted. The later ReadOnly
                // flag is false, so the table lets this value be written. Any length or write
                // limits must be checked by the code that fills rows.
                this.columnAdressID.Documentation = "AdressID : String[13] (nur Lesen)\r\nDie Adresse dieses P-Kontos.\r\nUm die Adresse des PKs zu ersetzen benützen Sie die Funktion\r\nPK.SetAdressID.";
                // The order of the Add calls fixes each column's ordinal. AdressID becomes ordinal
                // 0, so row[0] and row["AdressID"] read the same value. Moving an Add call shifts
                // the ordinal of every column after it and breaks code that indexes by position.
                this.Columns.Add(this.columnAdressID);
                // Counts that the documentation calls Integer are stored as long. The boxed value
                // is an Int64, so (int)row["AnzHaben"] throws InvalidCastException, and a reader
                // needs (long)row["AnzHaben"] or Convert.ToInt32. A null count is DBNull, so check
                // IsNull before unboxing.
                this.columnAnzHaben = new DataColumn("AnzHaben", typeof(long), null, MappingType.Element);
                this.columnAnzHaben.CaptionFR = "";
                this.columnAnzHaben.CaptionEN = "";
                this.columnAnzHaben.CaptionIT = "";
                this.columnAnzHaben.CaptionDE = "";
                this.columnAnzHaben.Documentation = "AnzHaben : Integer (nur Lesen)\r\nDie Anzahl der Haben-Buchungen, die auf dieses P-Konto gebucht\r\nwurden.";
                this.Columns.Add(this.columnAnzHaben);
                // AnzOP follows the same long storage as AnzHaben and AnzSoll. A row holding 3
                // open items stores 3L here.
                this.columnAnzOP = new DataColumn("AnzOP", typeof(long), null, MappingType.Element);
                this.columnAnzOP.CaptionFR = "";
                this.columnAnzOP.CaptionEN = "";
                this.columnAnzOP.CaptionIT = "";
                this.columnAnzOP.CaptionDE = "";
                this.columnAnzOP.Documentation = "AnzOP : Integer (nur Lesen)\r\nDie Anzahl der OPs von diesem P-Konto.";
                this.Columns.Add(this.columnAnzOP);
                this.columnAnzSoll = new DataColumn("AnzSoll", typeof(long), null, MappingType.Element);
                this.columnAnzSoll.CaptionFR = "";
                this.columnAnzSoll.CaptionEN = "";
                this.columnAnzSoll.CaptionIT = "";
                this.columnAnzSoll.CaptionDE = "";
                this.columnAnzSoll.Documentation = "AnzSoll : Integer (nur Lesen)\r\nDie Anzahl der Soll-Buchungen, die auf dieses P-Konto gebucht\r\nwurden.";
                this.Columns.Add(this.columnAnzSoll);
                // BankId, BankKto, BankNr and BankVerbindung are independent nullable strings. The
                // table does not check that they agree with each other or with IBAN.
                this.columnBankId = new DataColumn("BankId", typeof(string), null, MappingType.Element);
                this.columnBankId.CaptionFR = "";
                this.columnBankId.CaptionEN = "";
                this.columnBankId.CaptionIT = "";
                this.columnBankId.CaptionDE = "";
                this.columnBankId.Documentation = "BankId : String[13]\r\nIdentifikation der Zielbank";
                this.Columns.Add(this.columnBankId);
                this.columnBankKto = new DataColumn("BankKto", typeof(string), null, MappingType.Element);
                this.columnBankKto.CaptionFR = "";
                this.columnBankKto.CaptionEN = "";
                this.columnBankKto.CaptionIT = "";
                this.columnBankKto.CaptionDE = "";
                this.columnBankKto.Documentation = "BankKto : String[25]\r\nDas Bankkonto der Zielbank";
                this.Columns.Add(this.columnBankKto);
                this.columnBankNr = new DataColumn("BankNr", typeof(string), null, MappingType.Element);
                this.columnBankNr.CaptionFR = "";
                this.columnBankNr.CaptionEN = "";
                this.columnBankNr.CaptionIT = "";
                this.columnBankNr.CaptionDE = "";
                this.columnBankNr.Documentation = "BankNr : String[5]\r\nDie BankNr einer internen Bank (Quellbank), mit der OPs von diesem\r\nPK bezahlt werden sollen.";
                this.Columns.Add(this.columnBankNr);
                this.columnBankVerbindung = new DataColumn("BankVerbindung", typeof(string), null, MappingType.Element);
                this.columnBankVerbindung.CaptionFR = "";
                this.columnBankVerbindung.CaptionEN = "";
                this.columnBankVerbindung.CaptionIT = "";
                this.columnBankVerbindung.CaptionDE = "";
                this.columnBankVerbindung.Documentation = "BankVerbindung : String[13]\r\nBezeichnung der Standard-Bankverbindung";
                this.Columns.Add(this.columnBankVerbindung);
                // Date values from the source are stored as DateTime. The column keeps the default
                // DateTimeMode, so XML round trips carry whatever offset handling that default
                // applies. A missing date stays DBNull rather than DateTime.MinValue.
                this.columnBereinigtPer = new DataColumn("BereinigtPer", typeof(DateTime), null, MappingType.Element);
                this.columnBereinigtPer.CaptionFR = "";
                this.columnBereinigtPer.CaptionEN = "";
                this.columnBereinigtPer.CaptionIT = "";
                this.columnBereinigtPer.CaptionDE = "";
                this.columnBereinigtPer.Documentation = "BereinigtPer : Date\r\nBis zu diesem Datum ist der Zahlungsverkehr bereinigt.";
                this.Columns.Add(this.columnBereinigtPer);
                // Amounts documented as Currency are stored as decimal, which holds cents exactly.
                // For example, 1234.55 stays 1234.55, with no floating-point drift, when summed
                // with other rows.
                this.columnBetragHaben = new DataColumn("BetragHaben", typeof(decimal), null, MappingType.Element);
                this.columnBetragHaben.CaptionFR = "";
                this.columnBetragHaben.CaptionEN = "";
                this.columnBetragHaben.CaptionIT = "";
                this.columnBetragHaben.CaptionDE = "";
                this.columnBetragHaben.Documentation = "BetragHaben : Currency (nur Lesen)\r\nDie Summe der Haben-Buchungen, die auf dieses P-Konto gebucht\r\nwurden.";
                this.Columns.Add(this.columnBetragHaben);
                // The foreign-currency amount is a separate column from BetragHaben. The table
                // keeps no link between the two, so converting between them is up to whoever
                // writes the rows.
                this.columnBetragHabenFW = new DataColumn("BetragHabenFW", typeof(decimal), null, MappingType.Element);
                this.columnBetragHabenFW.CaptionFR = "";
                this.columnBetragHabenFW.CaptionEN = "";
                this.columnBetragHabenFW.CaptionIT = "";
                this.columnBetragHabenFW.CaptionDE = "";
                this.columnBetragHabenFW.Documentation = "BetragHabenFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Haben-Buchungen, die auf dieses P-\r\nKonto gebucht wurden.";
                this.Columns.Add(this.columnBetragHabenFW);
                this.columnBetragSoll = new DataColumn("BetragSoll", typeof(decimal), null, MappingType.Element);
                this.columnBetragSoll.CaptionFR = "";
                this.columnBetragSoll.CaptionEN = "";
                this.columnBetragSoll.CaptionIT = "";
                this.columnBetragSoll.CaptionDE = "";
                this.columnBetragSoll.Documentation = "BetragSoll : Currency (nur Lesen)\r\nDie Summe der Soll-Buchungen, die auf dieses P-Konto gebucht\r\nwurden.";
                this.Columns.Add(this.columnBetragSoll);
                this.columnBetragSollFW = new DataColumn("BetragSollFW", typeof(decimal), null, MappingType.Element);
                this.columnBetragSollFW.CaptionFR = "";
                this.columnBetragSollFW.CaptionEN = "";
                this.columnBetragSollFW.CaptionIT = "";
                this.columnBetragSollFW.CaptionDE = "";
                this.columnBetragSollFW.Documentation = "BetragSollFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Soll-Buchungen, die auf dieses P-\r\nKonto gebucht wurden.";
                this.Columns.Add(this.columnBetragSollFW);
                this.columnBezeichnung = new DataColumn("Bezeichnung", typeof(string), null, MappingType.Element);
                this.columnBezeichnung.CaptionFR = "";
                this.columnBezeichnung.CaptionEN = "";
                this.columnBezeichnung.CaptionIT = "";
                this.columnBezeichnung.CaptionDE = "";
                this.columnBezeichnung.Documentation = "Bezeichnung : String[31]\r\nDie Bezeichnung des P-Kontos.";
                this.Columns.Add(this.columnBezeichnung);
                // Budget is a nullable decimal with no default value. A new row's Budget reads as
                // DBNull, not 0, until it is set.
                this.columnBudget = new DataColumn("Budget", typeof(decimal), null, MappingType.Element);
                this.columnBudget.CaptionFR = "";
                this.columnBudget.CaptionEN = "";
                this.columnBudget.CaptionIT = "";
                this.columnBudget.CaptionDE = "";
                this.columnBudget.Documentation = "Budget : Currency\r\nDer Budgetbetrag dieses PKs.";
                this.Columns.Add(this.columnBudget);
                this.columnCode = new DataColumn("Code", typeof(string), null, MappingType.Element);
                this.columnCode.CaptionFR = "";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "";
                this.columnCode.Documentation = "Code : String[9]\r\nDer frei definierbare Code des P-Kontos.";
                this.Columns.Add(this.columnCode);
                // DatumCh is stored as given. Changing other columns of a row here does not update
                // it, so any change-date tracking must be done by the code that writes the rows.
                this.columnDatumCh = new DataColumn("DatumCh", typeof(DateTime), null, MappingType.Element);
                this.columnDatumCh.CaptionFR = "";
                this.columnDatumCh.CaptionEN = "";
                this.columnDatumCh.CaptionIT = "";
                this.columnDatumCh.CaptionDE = "";
                this.columnDatumCh.Documentation = "DatumCh : Date\r\nDas Datum, an dem dieser Datensatz zuletzt bearbeitet wurde.";
                this.Columns.Add(this.columnDatumCh);
                // DruckInfo is the one numeric code stored as int rather than long.
                // (long)row["DruckInfo"] throws InvalidCastException, so cast it to int, unlike
                // AnzOP or Rechnungsart.
                this.columnDruckInfo = new DataColumn("DruckInfo", typeof(int), null, MappingType.Element);
                this.columnDruckInfo.CaptionFR = "";
                this.columnDruckInfo.CaptionEN = "";
                this.columnDruckInfo.CaptionIT = "";
                this.columnDruckInfo.CaptionDE = "";
                this.columnDruckInfo.Documentation = "DruckInfo : int\r\nDie Adress-DruckInfo";
                this.Columns.Add(this.columnDruckInfo);
                this.columnEbppId = new DataColumn("EbppId", typeof(string), null, MappingType.Element);
                this.columnEbppId.CaptionFR = "";
                this.columnEbppId.CaptionEN = "";
                this.columnEbppId.CaptionIT = "";
                this.columnEbppId.CaptionDE = "";
                // The documentation ties EbppId to Rechnungsart 1 or 2, but no expression or
                // constraint here links the two columns. A row with Rechnungsart 0 can still carry
                // an EbppId.
                this.columnEbppId.Documentation = "EbppId : String[21]\r\nDie EBPP-Teilnehmernummer wird verwendet, wenn ein Kunde\r\nRechnungen auf elektonischem Weg erhalten möchte (EBPP). Sie ist\r\nnur Relevant, wenn die Rechnungsart 1 oder 2 ist.";
                this.Columns.Add(this.columnEbppId);
                this.columnEgIdent = new DataColumn("EgIdent", typeof(string), null, MappingType.Element);
                this.columnEgIdent.CaptionFR = "";
                this.columnEgIdent.CaptionEN = "";
                this.columnEgIdent.CaptionIT = "";
                this.columnEgIdent.CaptionDE = "";
                this.columnEgIdent.Documentation = "EgIdent : String[15]\r\nStellt Bezeichner der EG-konformen MWST bereit";
                this.Columns.Add(this.columnEgIdent);
                this.columnGKontoNr = new DataColumn("GKontoNr", typeof(string), null, MappingType.Element);
                this.columnGKontoNr.CaptionFR = "";
                this.columnGKontoNr.CaptionEN = "";
                this.columnGKontoNr.CaptionIT = "";
                this.columnGKontoNr.CaptionDE = "";
                this.columnGKontoNr.Documentation = "GKontoNr : String[13]\r\nEin Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorgeschlagen\r\nwird.";
                this.Columns.Add(this.columnGKontoNr);
                this.columnIBAN = new DataColumn("IBAN", typeof(string), null, MappingType.Element);
                this.columnIBAN.CaptionFR = "";
                this.columnIBAN.CaptionEN = "";
                this.columnIBAN.CaptionIT = "";
                this.columnIBAN.CaptionDE = "";
                this.columnIBAN.Documentation = "IBAN : String[35]\r\nDer IBAN-Account des PK.";
                this.Columns.Add(this.columnIBAN);
                // Boolean flags allow DBNull, so a row can hold true, false or no value.
                // (bool)row["IstEinmalKunde"] throws on DBNull, so readers must check IsNull first
                // when the source left the flag unset.
                this.columnIstEinmalKunde = new DataColumn("IstEinmalKunde", typeof(bool), null, MappingType.Element);
                this.columnIstEinmalKunde.CaptionFR = "";
                this.columnIstEinmalKunde.CaptionEN = "";
                this.columnIstEinmalKunde.CaptionIT = "";
                this.columnIstEinmalKunde.CaptionDE = "";
                this.columnIstEinmalKunde.Documentation = "IstEinmalKunde : Boolean\r\nLegt fest, ob dieser PK ein Einmalkunde/Einmallieferant ist.";
                this.Columns.Add(this.columnIstEinmalKunde);
                this.columnIstFW = new DataColumn("IstFW", typeof(bool), null, MappingType.Element);
                this.columnIstFW.CaptionFR = "";
                this.columnIstFW.CaptionEN = "";
                this.columnIstFW.CaptionIT = "";
                this.columnIstFW.CaptionDE = "";
                // The documentation says IstFW follows the account number. This table has no
                // expression or event that recalculates it, so it keeps whatever value was written
                // into the row.
                this.columnIstFW.Documentation = "IstFW : Boolean (nur Lesen)\r\nDiese Eigenschaft ist \'True\', wenn das Konto (siehe PK.KontoNr), in\r\ndiesem P-Konto auch ein Fremdwährungs-Konto ist.\r\nDiese Eigenschaft wird automatisch nachgeführt, wenn die Konto-Nr\r\ngeändert wird.";
                this.Columns.Add(this.columnIstFW);
                // IstKredi is the flag that tells which of the two Zahlungsart code lists,
                // described further down, applies to a row. Both lists reuse 0 to 3 with different
                // meanings.
                this.columnIstKredi = new DataColumn("IstKredi", typeof(bool), null, MappingType.Element);
                this.columnIstKredi.CaptionFR = "";
                this.columnIstKredi.CaptionEN = "";
                this.columnIstKredi.CaptionIT = "";
                this.columnIstKredi.CaptionDE = "";
                this.columnIstKredi.Documentation = "IstKredi : Boolean (nur Lesen)\r\nDiese Property hat den Wert \'True\', wenn es sich um einen Kredi-PK\r\nhandelt (Einstellung Haben).";
                this.Columns.Add(this.columnIstKredi);
                this.columnKontaktPerson = new DataColumn("KontaktPerson", typeof(string), null, MappingType.Element);
                this.columnKontaktPerson.CaptionFR = "";
                this.columnKontaktPerson.CaptionEN = "";
                this.columnKontaktPerson.CaptionIT = "";
                this.columnKontaktPerson.CaptionDE = "";
                this.columnKontaktPerson.Documentation = "KontaktPerson : String[31]\r\nDie zuständige Kontakperson für dieses PK.";
                this.Columns.Add(this.columnKontaktPerson);
                this.columnKontaktTelefon = new DataColumn("KontaktTelefon", typeof(string), null, MappingType.Element);
                this.columnKontaktTelefon.CaptionFR = "";
                this.columnKontaktTelefon.CaptionEN = "";
                this.columnKontaktTelefon.CaptionIT = "";
                this.columnKontaktTelefon.CaptionDE = "";
                this.columnKontaktTelefon.Documentation = "KontaktTelefon : String[21]\r\nDie Telefon-Nr der zuständigen Kontaktperson für dieses PK.";
                this.Columns.Add(this.columnKontaktTelefon);
                // KontoNr is the account this row is linked to, stored as a nullable string.
                // Changing it here does not change IstFW, as explained above.
                this.columnKontoNr = new DataColumn("KontoNr", typeof(string), null, MappingType.Element);
                this.columnKontoNr.CaptionFR = "";
                this.columnKontoNr.CaptionEN = "";
                this.columnKontoNr.CaptionIT = "";
                this.columnKontoNr.CaptionDE = "";
                this.columnKontoNr.Documentation = "KontoNr : String[13] (nur Lesen)\r\nDas Fibu-Konto das mit diesem P-Konto verbunden ist. Normalerweise\r\nist das ein Debitoren-, oder Kreditoren-Sammelkonto.\r\nUm das Konto zu ersetzen benützen Sie die Funktion PK.SetKontoNr.";
                this.Columns.Add(this.columnKontoNr);
                // Kreditlimite is a decimal with no range check. A negative or zero limit is
                // stored as given.
                this.columnKreditlimite = new DataColumn("Kreditlimite", typeof(decimal), null, MappingType.Element);
                this.columnKreditlimite.CaptionFR = "";
                this.columnKreditlimite.CaptionEN = "";
                this.columnKreditlimite.CaptionIT = "";
                this.columnKreditlimite.CaptionDE = "";
                this.columnKreditlimite.Documentation = "Kreditlimite : Currency\r\nDie Kreditlimite dieses PKs.";
                this.Columns.Add(this.columnKreditlimite);
                this.columnKundenNr = new DataColumn("KundenNr", typeof(string), null, MappingType.Element);
                this.columnKundenNr.CaptionFR = "";
                this.columnKundenNr.CaptionEN = "";
                this.columnKundenNr.CaptionIT = "";
                this.columnKundenNr.CaptionDE = "";
                this.columnKundenNr.Documentation = "KundenNr : String[25]\r\nUnsere Kunden-Nr bei diesem Kreditor (P-Konto).";
                this.Columns.Add(this.columnKundenNr);
                // Kurzname is stored independently of AdressID. Updating AdressID in a row leaves
                // Kurzname unchanged.
                this.columnKurzname = new DataColumn("Kurzname", typeof(string), null, MappingType.Element);
                this.columnKurzname.CaptionFR = "";
                this.columnKurzname.CaptionEN = "";
                this.columnKurzname.CaptionIT = "";
                this.columnKurzname.CaptionDE = "";
                this.columnKurzname.Documentation = "Kurzname : String[11] (nur Lesen)\r\nDer Kurzname des PKs.\r\nDiese Eigenschaft wird automatisch nachgeführt, wenn die Adresse des\r\nPKs geändert wird.";
                this.Columns.Add(this.columnKurzname);
                // Mahngebuehrlock and Mahnlock are long codes. Per their documentation, a value of
                // 1 blocks dunning, but the column accepts any Int64 and DBNull. Code that tests
                // the flag should compare the value with 1L after an IsNull check.
                this.columnMahngebuehrlock = new DataColumn("Mahngebuehrlock", typeof(long), null, MappingType.Element);
                this.columnMahngebuehrlock.CaptionFR = "";
                this.columnMahngebuehrlock.CaptionEN = "";
                this.columnMahngebuehrlock.CaptionIT = "";
                this.columnMahngebuehrlock.CaptionDE = "";
                this.columnMahngebuehrlock.Documentation = "Mahngebuehrlock : Integer\r\nDer Mahnsperr-Code. Wenn diese Eigenschaft auf 1 gesetzt wird,\r\nwerden OPs von diesem PK nicht gemahnt.";
                this.Columns.Add(this.columnMahngebuehrlock);
                this.columnMahnlock = new DataColumn("Mahnlock", typeof(long), null, MappingType.Element);
                this.columnMahnlock.CaptionFR = "";
                this.columnMahnlock.CaptionEN = "";
                this.columnMahnlock.CaptionIT = "";
                this.columnMahnlock.CaptionDE = "";
                this.columnMahnlock.Documentation = "Mahnlock : Integer\r\nDer Mahnsperr-Code. Wenn diese Eigenschaft auf 1 gesetzt wird,\r\nwerden OPs von diesem PK nicht gemahnt.";
                this.Columns.Add(this.columnMahnlock);
                this.columnPkIndex = new DataColumn("PkIndex", typeof(string), null, MappingType.Element);
                this.columnPkIndex.CaptionFR = "";
                this.columnPkIndex.CaptionEN = "";
                this.columnPkIndex.CaptionIT = "";
                this.columnPkIndex.CaptionDE = "";
                // PkIndex holds the reference index as a string, so leading zeros and the full
                // digit count are kept, which a numeric type would drop.
                this.columnPkIndex.Documentation = "PkIndex : String[17]\r\nIndex für OCR, ESR-Nummer";
                this.Columns.Add(this.columnPkIndex);
                // PkNr is the row's identifying number, stored as long. No primary key or unique
                // constraint is declared in this method. Two rows with the same PkNr are accepted
                // unless a key is set elsewhere, and Rows.Find needs a PrimaryKey.
                this.columnPkNr = new DataColumn("PkNr", typeof(long), null, MappingType.Element);
                this.columnPkNr.CaptionFR = "";
                this.columnPkNr.CaptionEN = "";
                this.columnPkNr.CaptionIT = "";
                this.columnPkNr.CaptionDE = "";
                this.columnPkNr.Documentation = "PKNr : Long (Index)\r\nDie PK-Nr wird benützt, um ein P-Konto eindeutig zu identifizieren.";
                this.Columns.Add(this.columnPkNr);
                // Saldo is not computed from BetragSoll and BetragHaben. Its expression is null,
                // so it holds the value supplied by the source, even if that differs from the
                // difference of the two sums.
                this.columnSaldo = new DataColumn("Saldo", typeof(decimal), null, MappingType.Element);
                this.columnSaldo.CaptionFR = "";
                this.columnSaldo.CaptionEN = "";
                this.columnSaldo.CaptionIT = "";
                this.columnSaldo.CaptionDE = "";
                this.columnSaldo.Documentation = "Saldo : Currency (nur Lesen)\r\nDer Saldo auf diesem P-Konto.";
                this.Columns.Add(this.columnSaldo);
                this.columnSaldoFW = new DataColumn("SaldoFW", typeof(decimal), null, MappingType.Element);
                this.columnSaldoFW.CaptionFR = "";
                this.columnSaldoFW.CaptionEN = "";
                this.columnSaldoFW.CaptionIT = "";
                this.columnSaldoFW.CaptionDE = "";
                // SaldoFW is documented as meaningful only when IstFW is true. The table stores it
                // regardless, so readers should check IstFW before using it.
                this.columnSaldoFW.Documentation = "SaldoFW : Currency (nur Lesen)\r\nDer Saldo auf diesem P-Konto in der Fremdwährung. Dieser Wert ist\r\nnur gültig, wenn das P-Konto auch ein FW-Konto ist. Siehe PK.IstFW";
                this.Columns.Add(this.columnSaldoFW);
                this.columnUmsatz = new DataColumn("Umsatz", typeof(decimal), null, MappingType.Element);
                this.columnUmsatz.CaptionFR = "";
                this.columnUmsatz.CaptionEN = "";
                this.columnUmsatz.CaptionIT = "";
                this.columnUmsatz.CaptionDE = "";
                this.columnUmsatz.Documentation = "Umsatz : Currency\r\nDer Umsatz auf diesem P-Konto.";
                this.Columns.Add(this.columnUmsatz);
                // Umsatz, Umsatz1 and Umsatz2 are three separate decimals for the current,
                // previous and second-previous year's turnover. Nothing shifts them from one year
                // to the next.
                this.columnUmsatz1 = new DataColumn("Umsatz1", typeof(decimal), null, MappingType.Element);
                this.columnUmsatz1.CaptionFR = "";
                this.columnUmsatz1.CaptionEN = "";
                this.columnUmsatz1.CaptionIT = "";
                this.columnUmsatz1.CaptionDE = "";
                this.columnUmsatz1.Documentation = "Umsatz1 : Currency\r\nDer Umsatz des Vorjahres auf diesem P-Konto.";
                this.Columns.Add(this.columnUmsatz1);
                this.columnUmsatz2 = new DataColumn("Umsatz2", typeof(decimal), null, MappingType.Element);
                this.columnUmsatz2.CaptionFR = "";
                this.columnUmsatz2.CaptionEN = "";
                this.columnUmsatz2.CaptionIT = "";
                this.columnUmsatz2.CaptionDE = "";
                this.columnUmsatz2.Documentation = "Umsatz2 : Currency\r\nDer Umsatz des Vor-Vorjahres auf diesem P-Konto.";
                this.Columns.Add(this.columnUmsatz2);
                this.columnVKontoNr = new DataColumn("VKontoNr", typeof(string), null, MappingType.Element);
                this.columnVKontoNr.CaptionFR = "";
                this.columnVKontoNr.CaptionEN = "";
                this.columnVKontoNr.CaptionIT = "";
                this.columnVKontoNr.CaptionDE = "";
                this.columnVKontoNr.Documentation = "VKontoNr : String[13]\r\nEin Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorgeschlagen\r\nwird, wenn eine Akonto-Rechnung gebucht wird.";
                this.Columns.Add(this.columnVKontoNr);
                // Rechnungsart is added after VKontoNr, which breaks the otherwise alphabetical
                // order and gives it ordinal 41, ahead of Vortrag at 42. Its documented codes are
                // 0, 1 and 2, stored as long. Other values are not rejected.
                this.columnRechnungsart = new DataColumn("Rechnungsart", typeof(long), null, MappingType.Element);
                this.columnRechnungsart.CaptionFR = "";
                this.columnRechnungsart.CaptionEN = "";
                this.columnRechnungsart.CaptionIT = "";
                this.columnRechnungsart.CaptionDE = "";
                this.columnRechnungsart.Documentation = "Rechnungsart : int\r\nMögliche werte sind:\r\n0 = manuell (Papier)\r\n1 = PayNet\r\n2 = YellowBill";
                this.Columns.Add(this.columnRechnungsart);
                this.columnVortrag = new DataColumn("Vortrag", typeof(decimal), null, MappingType.Element);
                this.columnVortrag.CaptionFR = "";
                this.columnVortrag.CaptionEN = "";
                this.columnVortrag.CaptionIT = "";
                this.columnVortrag.CaptionDE = "";
                this.columnVortrag.Documentation = "Vortrag : Currency\r\nDer Saldovortrag des P-Kontos.";
                this.Columns.Add(this.columnVortrag);
                // VortragFW, like SaldoFW, is documented as valid only for foreign-currency
                // accounts. The column does not depend on IstFW.
                this.columnVortragFW = new DataColumn("VortragFW", typeof(decimal), null, MappingType.Element);
                this.columnVortragFW.CaptionFR = "";
                this.columnVortragFW.CaptionEN = "";
                this.columnVortragFW.CaptionIT = "";
                this.columnVortragFW.CaptionDE = "";
                this.columnVortragFW.Documentation = "VortragFW : Currency\r\nDer Saldovortag des P-Kontos in der Fremdwährung. Dieser Wert ist\r\nnur gültig, wenn das P-Konto ein FW-PK ist. Siehe PK.IstFW.";
                this.Columns.Add(this.columnVortragFW);
                // Zahlungsart codes mean different things for the two account kinds in the
                // documentation. For a debtor row 2 is IBAN, while for a creditor row 2 is a
                // 16-digit reference. Always read the code together with IstKredi. Creditor codes
                // run 0 to 9, stored as long.
                this.columnZahlungsart = new DataColumn("Zahlungsart", typeof(long), null, MappingType.Element);
                this.columnZahlungsart.CaptionFR = "";
                this.columnZahlungsart.CaptionEN = "";
                this.columnZahlungsart.CaptionIT = "";
                this.columnZahlungsart.CaptionDE = "";
                this.columnZahlungsart.Documentation = "Zahlungsart : Integer\r\nBezeichnet den Default der Zahlungsart dieses PKs. Für Debitoren sind\r\ndie Zahlungsarten wie folgt:\r\n0 - Manuell\r\n1 - LSV\r\n2 - IBAN/IPI\r\n3 - LSV+\r\n\r\nFür Kreditoren sind folgende Codes definiert:\r\n0 - Manuell\r\n1 - ESR 15-stellig\r\n2 - ESR 16-stellig\r\n3 - ESR 27-stellig\r\n4 - \"Roter\" (Bank)\r\n5 - \"Roter\" (Post)\r\n6 - \"Roter\" (Treuhand)\r\n7 - Postmandat\r\n8 - Fremdwährung\r\n9 - IBAN/IPI";
                this.Columns.Add(this.columnZahlungsart);
                // Zahlungsbedingung is the last column added, at ordinal 45. New columns appended
                // after it get ordinal 46 onwards without shifting the existing ones.
                this.columnZahlungsbedingung = new DataColumn("Zahlungsbedingung", typeof(string), null, MappingType.Element);
                this.columnZahlungsbedingung.CaptionFR = "";
                this.columnZahlungsbedingung.CaptionEN = "";
                this.columnZahlungsbedingung.CaptionIT = "";
                this.columnZahlungsbedingung.CaptionDE = "";
                this.columnZahlungsbedingung.Documentation = "Zahlungsbedingung : String[5]\r\nBezeichnet die Default-Zahlungsbedingung";
                this.Columns.Add(this.columnZahlungsbedingung);
                // Second pass over the column fields. It must come after all the constructor calls
                // above, because each field is null until its column is created. Moving any of
                // these lines above its constructor throws NullReferenceException.
                this.columnAdressID.AllowDBNull = true;
                // ReadOnly false is set explicitly on every column, so all values can be written
                // by row code, including values the documentation calls read-only.
                this.columnAdressID.ReadOnly = false;
                // Every column except PkNr allows DBNull. A row created with NewRow and added
                // without setting these columns stores DBNull in each of them, not a type default
                // such as 0 or false.
                this.columnAnzHaben.AllowDBNull = true;
                this.columnAnzHaben.ReadOnly = false;
                this.columnAnzOP.AllowDBNull = true;
                this.columnAnzOP.ReadOnly = false;
                this.columnAnzSoll.AllowDBNull = true;
                this.columnAnzSoll.ReadOnly = false;
                this.columnBankId.AllowDBNull = true;
                this.columnBankId.ReadOnly = false;
                this.columnBankKto.AllowDBNull = true;
                this.columnBankKto.ReadOnly = false;
                this.columnBankNr.AllowDBNull = true;
                this.columnBankNr.ReadOnly = false;
                this.columnBankVerbindung.AllowDBNull = true;
                this.columnBankVerbindung.ReadOnly = false;
                // BereinigtPer follows the same nullable rule, so a row without a cleared-until
                // date keeps DBNull instead of a sentinel date.
                this.columnBereinigtPer.AllowDBNull = true;
                this.columnBereinigtPer.ReadOnly = false;
                this.columnBetragHaben.AllowDBNull = true;
                this.columnBetragHaben.ReadOnly = false;
                this.columnBetragHabenFW.AllowDBNull = true;
                this.columnBetragHabenFW.ReadOnly = false;
                this.columnBetragSoll.AllowDBNull = true;
                this.columnBetragSoll.ReadOnly = false;
                this.columnBetragSollFW.AllowDBNull = true;
                this.columnBetragSollFW.ReadOnly = false;
                this.columnBezeichnung.AllowDBNull = true;
                this.columnBezeichnung.ReadOnly = false;
                this.columnBudget.AllowDBNull = true;
                this.columnBudget.ReadOnly = false;
                this.columnCode.AllowDBNull = true;
                this.columnCode.ReadOnly = false;
                this.columnDatumCh.AllowDBNull = true;
                this.columnDatumCh.ReadOnly = false;
                this.columnDruckInfo.AllowDBNull = true;
                this.columnDruckInfo.ReadOnly = false;
                this.columnEbppId.AllowDBNull = true;
                this.columnEbppId.ReadOnly = false;
                this.columnEgIdent.AllowDBNull = true;
                this.columnEgIdent.ReadOnly = false;
                this.columnGKontoNr.AllowDBNull = true;
                this.columnGKontoNr.ReadOnly = false;
                this.columnIBAN.AllowDBNull = true;
                this.columnIBAN.ReadOnly = false;
                // The three boolean columns IstEinmalKunde, IstFW and IstKredi allow DBNull here,
                // which is what makes the three-state reads described above possible.
                this.columnIstEinmalKunde.AllowDBNull = true;
                this.columnIstEinmalKunde.ReadOnly = false;
                this.columnIstFW.AllowDBNull = true;
                this.columnIstFW.ReadOnly = false;
                this.columnIstKredi.AllowDBNull = true;
                this.columnIstKredi.ReadOnly = false;
                this.columnKontaktPerson.AllowDBNull = true;
                this.columnKontaktPerson.ReadOnly = false;
                this.columnKontaktTelefon.AllowDBNull = true;
                this.columnKontaktTelefon.ReadOnly = false;
                this.columnKontoNr.AllowDBNull = true;
                this.columnKontoNr.ReadOnly = false;
                this.columnKreditlimite.AllowDBNull = true;
                this.columnKreditlimite.ReadOnly = false;
                this.columnKundenNr.AllowDBNull = true;
                this.columnKundenNr.ReadOnly = false;
                this.columnKurzname.AllowDBNull = true;
                this.columnKurzname.ReadOnly = false;
                this.columnMahngebuehrlock.AllowDBNull = true;
                this.columnMahngebuehrlock.ReadOnly = false;
                this.columnMahnlock.AllowDBNull = true;
                this.columnMahnlock.ReadOnly = false;
                this.columnPkIndex.AllowDBNull = true;
                this.columnPkIndex.ReadOnly = false;
                // PkNr is the only column that rejects DBNull, and it has no DefaultValue. A row
                // from NewRow must get a PkNr before Rows.Add, otherwise NoNullAllowedException is
                // thrown. For example, row["PkNr"] = 1001L followed by Rows.Add(row) succeeds,
                // while Rows.Add with PkNr unset fails.
                this.columnPkNr.AllowDBNull = false;
                // PkNr stays writable after the row is added. Changing it does not cascade to
                // other tables, because no relation is declared in this method.
                this.columnPkNr.ReadOnly = false;
                this.columnSaldo.AllowDBNull = true;
                this.columnSaldo.ReadOnly = false;
                this.columnSaldoFW.AllowDBNull = true;
                this.columnSaldoFW.ReadOnly = false;
                this.columnUmsatz.AllowDBNull = true;
                this.columnUmsatz.ReadOnly = false;
                this.columnUmsatz1.AllowDBNull = true;
                this.columnUmsatz1.ReadOnly = false;
                this.columnUmsatz2.AllowDBNull = true;
                this.columnUmsatz2.ReadOnly = false;
                this.columnVKontoNr.AllowDBNull = true;
                this.columnVKontoNr.ReadOnly = false;
                // Rechnungsart allows DBNull, so a row may carry no invoice-type code. Code that
                // branches on 0, 1 or 2 needs a separate path for DBNull.
                this.columnRechnungsart.AllowDBNull = true;
                this.columnRechnungsart.ReadOnly = false;
                this.columnVortrag.AllowDBNull = true;
                this.columnVortrag.ReadOnly = false;
                this.columnVortragFW.AllowDBNull = true;
                this.columnVortragFW.ReadOnly = false;
                // Zahlungsart likewise allows DBNull. A missing payment code stays DBNull rather
                // than 0, so readers cannot treat it as the manual code unless they map DBNull to
                // 0 themselves.
                this.columnZahlungsart.AllowDBNull = true;
                this.columnZahlungsart.ReadOnly = false;
                // Last flag pair. After this the schema is complete, and rows, ReadXml or a data
                // adapter can fill the table.
                this.columnZahlungsbedingung.AllowDBNull = true;
                this.columnZahlungsbedingung.ReadOnly = false;
            }
        }
    }
}
