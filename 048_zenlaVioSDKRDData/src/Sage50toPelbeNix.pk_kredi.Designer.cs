namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Sage50toPelbeNix : DataSet {

		public partial class pk_krediDataTable : DataTable, System.Collections.IEnumerable {
			
			private void InitClass() {
				this.CaptionFR = "";
				this.CaptionEN = "";
				this.CaptionIT = "";
				this.CaptionDE = "";
				this.PluralName = "";
				this.Documentation = "PK Objekt\r\n(Personen-Konten) Mit diesem Objekt können P-Konten bearbeitet werden.\r\nDie" +
					"ses Objekt wird mit der Funktion Mandant.NeuPK erstellt.";
				this.columnAdressID = new DataColumn("AdressID", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnAdressID.CaptionFR = "";
				this.columnAdressID.CaptionEN = "";
				this.columnAdressID.CaptionIT = "";
				this.columnAdressID.CaptionDE = "";
				this.columnAdressID.Documentation = "AdressID : String[13] (nur Lesen)\r\nDie Adresse dieses P-Kontos.\r\nUm die Adresse" +
					" des PKs zu ersetzen benützen Sie die Funktion\r\nPK.SetAdressID.";
				base.Columns.Add(this.columnAdressID);
				this.columnAnzHaben = new DataColumn("AnzHaben", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnAnzHaben.CaptionFR = "";
				this.columnAnzHaben.CaptionEN = "";
				this.columnAnzHaben.CaptionIT = "";
				this.columnAnzHaben.CaptionDE = "";
				this.columnAnzHaben.Documentation = "AnzHaben : Integer (nur Lesen)\r\nDie Anzahl der Haben-Buchungen, die auf dieses" +
					" P-Konto gebucht\r\nwurden.";
				base.Columns.Add(this.columnAnzHaben);
				this.columnAnzOP = new DataColumn("AnzOP", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnAnzOP.CaptionFR = "";
				this.columnAnzOP.CaptionEN = "";
				this.columnAnzOP.CaptionIT = "";
				this.columnAnzOP.CaptionDE = "";
				this.columnAnzOP.Documentation = "AnzOP : Integer (nur Lesen)\r\nDie Anzahl der OPs von diesem P-Konto.";
				base.Columns.Add(this.columnAnzOP);
				this.columnAnzSoll = new DataColumn("AnzSoll", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnAnzSoll.CaptionFR = "";
				this.columnAnzSoll.CaptionEN = "";
				this.columnAnzSoll.CaptionIT = "";
				this.columnAnzSoll.CaptionDE = "";
				this.columnAnzSoll.Documentation = "AnzSoll : Integer (nur Lesen)\r\nDie Anzahl der Soll-Buchungen, die auf dieses P" +
					"-Konto gebucht\r\nwurden.";
				base.Columns.Add(this.columnAnzSoll);
				this.columnBankId = new DataColumn("BankId", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnBankId.CaptionFR = "";
				this.columnBankId.CaptionEN = "";
				this.columnBankId.CaptionIT = "";
				this.columnBankId.CaptionDE = "";
				this.columnBankId.Documentation = "BankId : String[13]\r\nIdentifikation der Zielbank";
				base.Columns.Add(this.columnBankId);
				this.columnBankKto = new DataColumn("BankKto", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnBankKto.CaptionFR = "";
				this.columnBankKto.CaptionEN = "";
				this.columnBankKto.CaptionIT = "";
				this.columnBankKto.CaptionDE = "";
				this.columnBankKto.Documentation = "BankKto : String[25]\r\nDas Bankkonto der Zielbank";
				base.Columns.Add(this.columnBankKto);
				this.columnBankNr = new DataColumn("BankNr", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnBankNr.CaptionFR = "";
				this.columnBankNr.CaptionEN = "";
				this.columnBankNr.CaptionIT = "";
				this.columnBankNr.CaptionDE = "";
				this.columnBankNr.Documentation = "BankNr : String[5]\r\nDie BankNr einer internen Bank (Quellbank), mit der OPs von di" +
					"esem\r\nPK bezahlt werden sollen.";
				base.Columns.Add(this.columnBankNr);
				this.columnBankVerbindung = new DataColumn("BankVerbindung", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnBankVerbindung.CaptionFR = "";
				this.columnBankVerbindung.CaptionEN = "";
				this.columnBankVerbindung.CaptionIT = "";
				this.columnBankVerbindung.CaptionDE = "";
				this.columnBankVerbindung.Documentation = "BankVerbindung : String[13]\r\nBezeichnung der Standard-Bankverbindung";
				base.Columns.Add(this.columnBankVerbindung);
				this.columnBereinigtPer = new DataColumn("BereinigtPer", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				this.columnBereinigtPer.CaptionFR = "";
				this.columnBereinigtPer.CaptionEN = "";
				this.columnBereinigtPer.CaptionIT = "";
				this.columnBereinigtPer.CaptionDE = "";
				this.columnBereinigtPer.Documentation = "BereinigtPer : Date\r\nBis zu diesem Datum ist der Zahlungsverkehr bereinigt.";
				base.Columns.Add(this.columnBereinigtPer);
				this.columnBetragHaben = new DataColumn("BetragHaben", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnBetragHaben.CaptionFR = "";
				this.columnBetragHaben.CaptionEN = "";
				this.columnBetragHaben.CaptionIT = "";
				this.columnBetragHaben.CaptionDE = "";
				this.columnBetragHaben.Documentation = "BetragHaben : Currency (nur Lesen)\r\nDie Summe der Haben-Buchungen, die auf d" +
					"ieses P-Konto gebucht\r\nwurden.";
				base.Columns.Add(this.columnBetragHaben);
				this.columnBetragHabenFW = new DataColumn("BetragHabenFW", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnBetragHabenFW.CaptionFR = "";
				this.columnBetragHabenFW.CaptionEN = "";
				this.columnBetragHabenFW.CaptionIT = "";
				this.columnBetragHabenFW.CaptionDE = "";
				this.columnBetragHabenFW.Documentation = "BetragHabenFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Haben-Buch" +
					"ungen, die auf dieses P-\r\nKonto gebucht wurden.";
				base.Columns.Add(this.columnBetragHabenFW);
				this.columnBetragSoll = new DataColumn("BetragSoll", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnBetragSoll.CaptionFR = "";
				this.columnBetragSoll.CaptionEN = "";
				this.columnBetragSoll.CaptionIT = "";
				this.columnBetragSoll.CaptionDE = "";
				this.columnBetragSoll.Documentation = "BetragSoll : Currency (nur Lesen)\r\nDie Summe der Soll-Buchungen, die auf die" +
					"ses P-Konto gebucht\r\nwurden.";
				base.Columns.Add(this.columnBetragSoll);
				this.columnBetragSollFW = new DataColumn("BetragSollFW", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnBetragSollFW.CaptionFR = "";
				this.columnBetragSollFW.CaptionEN = "";
				this.columnBetragSollFW.CaptionIT = "";
				this.columnBetragSollFW.CaptionDE = "";
				this.columnBetragSollFW.Documentation = "BetragSollFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Soll-Buchung" +
					"en, die auf dieses P-\r\nKonto gebucht wurden.";
				base.Columns.Add(this.columnBetragSollFW);
				this.columnBezeichnung = new DataColumn("Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnBezeichnung.CaptionFR = "";
				this.columnBezeichnung.CaptionEN = "";
				this.columnBezeichnung.CaptionIT = "";
				this.columnBezeichnung.CaptionDE = "";
				this.columnBezeichnung.Documentation = "Bezeichnung : String[31]\r\nDie Bezeichnung des P-Kontos.";
				base.Columns.Add(this.columnBezeichnung);
				this.columnBudget = new DataColumn("Budget", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnBudget.CaptionFR = "";
				this.columnBudget.CaptionEN = "";
				this.columnBudget.CaptionIT = "";
				this.columnBudget.CaptionDE = "";
				this.columnBudget.Documentation = "Budget : Currency\r\nDer Budgetbetrag dieses PKs.";
				base.Columns.Add(this.columnBudget);
				this.columnCode = new DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnCode.CaptionFR = "";
				this.columnCode.CaptionEN = "";
				this.columnCode.CaptionIT = "";
				this.columnCode.CaptionDE = "";
				this.columnCode.Documentation = "Code : String[9]\r\nDer frei definierbare Code des P-Kontos.";
				base.Columns.Add(this.columnCode);
				this.columnDatumCh = new DataColumn("DatumCh", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				this.columnDatumCh.CaptionFR = "";
				this.columnDatumCh.CaptionEN = "";
				this.columnDatumCh.CaptionIT = "";
				this.columnDatumCh.CaptionDE = "";
				this.columnDatumCh.Documentation = "DatumCh : Date\r\nDas Datum, an dem dieser Datensatz zuletzt bearbeitet wurde.";
				base.Columns.Add(this.columnDatumCh);
				this.columnDruckInfo = new DataColumn("DruckInfo", typeof(int), null, global::System.Data.MappingType.Element);
				this.columnDruckInfo.CaptionFR = "";
				this.columnDruckInfo.CaptionEN = "";
				this.columnDruckInfo.CaptionIT = "";
				this.columnDruckInfo.CaptionDE = "";
				this.columnDruckInfo.Documentation = "DruckInfo : int\r\nDie Adress-DruckInfo";
				base.Columns.Add(this.columnDruckInfo);
				this.columnEbppId = new DataColumn("EbppId", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnEbppId.CaptionFR = "";
				this.columnEbppId.CaptionEN = "";
				this.columnEbppId.CaptionIT = "";
				this.columnEbppId.CaptionDE = "";
				this.columnEbppId.Documentation = "EbppId : String[21]\r\nDie EBPP-Teilnehmernummer wird verwendet, wenn ein Kunde\r\n" +
					"Rechnungen auf elektonischem Weg erhalten möchte (EBPP). Sie ist\r\nnur Relevant, wenn die Rechnungsart 1 oder 2 ist.";
				base.Columns.Add(this.columnEbppId);
				this.columnEgIdent = new DataColumn("EgIdent", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnEgIdent.CaptionFR = "";
				this.columnEgIdent.CaptionEN = "";
				this.columnEgIdent.CaptionIT = "";
				this.columnEgIdent.CaptionDE = "";
				this.columnEgIdent.Documentation = "EgIdent : String[15]\r\nStellt Bezeichner der EG-konformen MWST bereit";
				base.Columns.Add(this.columnEgIdent);
				this.columnGKontoNr = new DataColumn("GKontoNr", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnGKontoNr.CaptionFR = "";
				this.columnGKontoNr.CaptionEN = "";
				this.columnGKontoNr.CaptionIT = "";
				this.columnGKontoNr.CaptionDE = "";
				this.columnGKontoNr.Documentation = "GKontoNr : String[13]\r\nEin Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorg" +
					"eschlagen\r\nwird.";
				base.Columns.Add(this.columnGKontoNr);
				this.columnIBAN = new DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnIBAN.CaptionFR = "";
				this.columnIBAN.CaptionEN = "";
				this.columnIBAN.CaptionIT = "";
				this.columnIBAN.CaptionDE = "";
				this.columnIBAN.Documentation = "IBAN : String[35]\r\nDer IBAN-Account des PK.";
				base.Columns.Add(this.columnIBAN);
				this.columnIstEinmalKunde = new DataColumn("IstEinmalKunde", typeof(bool), null, global::System.Data.MappingType.Element);
				this.columnIstEinmalKunde.CaptionFR = "";
				this.columnIstEinmalKunde.CaptionEN = "";
				this.columnIstEinmalKunde.CaptionIT = "";
				this.columnIstEinmalKunde.CaptionDE = "";
				this.columnIstEinmalKunde.Documentation = "IstEinmalKunde : Boolean\r\nLegt fest, ob dieser PK ein Einmalkunde/Einmallieferan" +
					"t ist.";
				base.Columns.Add(this.columnIstEinmalKunde);
				this.columnIstFW = new DataColumn("IstFW", typeof(bool), null, global::System.Data.MappingType.Element);
				this.columnIstFW.CaptionFR = "";
				this.columnIstFW.CaptionEN = "";
				this.columnIstFW.CaptionIT = "";
				this.columnIstFW.CaptionDE = "";
				this.columnIstFW.Documentation = "IstFW : Boolean (nur Lesen)\r\nDiese Eigenschaft ist \'True\', wenn das Konto (siehe PK" +
					".KontoNr), in\r\ndiesem P-Konto auch ein Fremdwährungs-Konto ist.\r\nDiese Eigenscha" +
					"ft wird automatisch nachgeführt, wenn die Konto-Nr\r\ngeändert wird.";
				base.Columns.Add(this.columnIstFW);
				this.columnIstKredi = new DataColumn("IstKredi", typeof(bool), null, global::System.Data.MappingType.Element);
				this.columnIstKredi.CaptionFR = "";
				this.columnIstKredi.CaptionEN = "";
				this.columnIstKredi.CaptionIT = "";
				this.columnIstKredi.CaptionDE = "";
				this.columnIstKredi.Documentation = "IstKredi : Boolean (nur Lesen)\r\nDiese Property hat den Wert \'True\', wenn es sich u" +
					"m einen Kredi-PK\r\nhandelt (Einstellung Haben).";
				base.Columns.Add(this.columnIstKredi);
				this.columnKontaktPerson = new DataColumn("KontaktPerson", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnKontaktPerson.CaptionFR = "";
				this.columnKontaktPerson.CaptionEN = "";
				this.columnKontaktPerson.CaptionIT = "";
				this.columnKontaktPerson.CaptionDE = "";
				this.columnKontaktPerson.Documentation = "KontaktPerson : String[31]\r\nDie zuständige Kontakperson für dieses PK.";
				base.Columns.Add(this.columnKontaktPerson);
				this.columnKontaktTelefon = new DataColumn("KontaktTelefon", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnKontaktTelefon.CaptionFR = "";
				this.columnKontaktTelefon.CaptionEN = "";
				this.columnKontaktTelefon.CaptionIT = "";
				this.columnKontaktTelefon.CaptionDE = "";
				this.columnKontaktTelefon.Documentation = "KontaktTelefon : String[21]\r\nDie Telefon-Nr der zuständigen Kontaktperson fü" +
					"r dieses PK.";
				base.Columns.Add(this.columnKontaktTelefon);
				this.columnKontoNr = new DataColumn("KontoNr", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnKontoNr.CaptionFR = "";
				this.columnKontoNr.CaptionEN = "";
				this.columnKontoNr.CaptionIT = "";
				this.columnKontoNr.CaptionDE = "";
				this.columnKontoNr.Documentation = "KontoNr : String[13] (nur Lesen)\r\nDas Fibu-Konto das mit diesem P-Konto verbunden" +
					" ist. Normalerweise\r\nist das ein Debitoren-, oder Kreditoren-Sammelkonto.\r\nUm das" +
					" Konto zu ersetzen benützen Sie die Funktion PK.SetKontoNr.";
				base.Columns.Add(this.columnKontoNr);
				this.columnKreditlimite = new DataColumn("Kreditlimite", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnKreditlimite.CaptionFR = "";
				this.columnKreditlimite.CaptionEN = "";
				this.columnKreditlimite.CaptionIT = "";
				this.columnKreditlimite.CaptionDE = "";
				this.columnKreditlimite.Documentation = "Kreditlimite : Currency\r\nDie Kreditlimite dieses PKs.";
				base.Columns.Add(this.columnKreditlimite);
				this.columnKundenNr = new DataColumn("KundenNr", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnKundenNr.CaptionFR = "";
				this.columnKundenNr.CaptionEN = "";
				this.columnKundenNr.CaptionIT = "";
				this.columnKundenNr.CaptionDE = "";
				this.columnKundenNr.Documentation = "KundenNr : String[25]\r\nUnsere Kunden-Nr bei diesem Kreditor (P-Konto).";
				base.Columns.Add(this.columnKundenNr);
				this.columnKurzname = new DataColumn("Kurzname", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnKurzname.CaptionFR = "";
				this.columnKurzname.CaptionEN = "";
				this.columnKurzname.CaptionIT = "";
				this.columnKurzname.CaptionDE = "";
				this.columnKurzname.Documentation = "Kurzname : String[11] (nur Lesen)\r\nDer Kurzname des PKs.\r\nDiese Eigenschaft wird " +
					"automatisch nachgeführt, wenn die Adresse des\r\nPKs geändert wird.";
				base.Columns.Add(this.columnKurzname);
				this.columnMahngebuehrlock = new DataColumn("Mahngebuehrlock", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnMahngebuehrlock.CaptionFR = "";
				this.columnMahngebuehrlock.CaptionEN = "";
				this.columnMahngebuehrlock.CaptionIT = "";
				this.columnMahngebuehrlock.CaptionDE = "";
				this.columnMahngebuehrlock.Documentation = "Mahngebuehrlock : Integer\r\nDer Mahnsperr-Code. Wenn diese Eigenschaft auf 1 ge" +
					"setzt wird,\r\nwerden OPs von diesem PK nicht gemahnt.";
				base.Columns.Add(this.columnMahngebuehrlock);
				this.columnMahnlock = new DataColumn("Mahnlock", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnMahnlock.CaptionFR = "";
				this.columnMahnlock.CaptionEN = "";
				this.columnMahnlock.CaptionIT = "";
				this.columnMahnlock.CaptionDE = "";
				this.columnMahnlock.Documentation = "Mahnlock : Integer\r\nDer Mahnsperr-Code. Wenn diese Eigenschaft auf 1 gesetzt wird,\r\n" +
					"werden OPs von diesem PK nicht gemahnt.";
				base.Columns.Add(this.columnMahnlock);
				this.columnPkIndex = new DataColumn("PkIndex", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnPkIndex.CaptionFR = "";
				this.columnPkIndex.CaptionEN = "";
				this.columnPkIndex.CaptionIT = "";
				this.columnPkIndex.CaptionDE = "";
				this.columnPkIndex.Documentation = "PkIndex : String[17]\r\nIndex für OCR, ESR-Nummer";
				base.Columns.Add(this.columnPkIndex);
				this.columnPkNr = new DataColumn("PkNr", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnPkNr.CaptionFR = "";
				this.columnPkNr.CaptionEN = "";
				this.columnPkNr.CaptionIT = "";
				this.columnPkNr.CaptionDE = "";
				this.columnPkNr.Documentation = "PKNr : Long (Index)\r\nDie PK-Nr wird benützt, um ein P-Konto eindeutig zu identifizi" +
					"eren.";
				base.Columns.Add(this.columnPkNr);
				this.columnSaldo = new DataColumn("Saldo", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnSaldo.CaptionFR = "";
				this.columnSaldo.CaptionEN = "";
				this.columnSaldo.CaptionIT = "";
				this.columnSaldo.CaptionDE = "";
				this.columnSaldo.Documentation = "Saldo : Currency (nur Lesen)\r\nDer Saldo auf diesem P-Konto.";
				base.Columns.Add(this.columnSaldo);
				this.columnSaldoFW = new DataColumn("SaldoFW", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnSaldoFW.CaptionFR = "";
				this.columnSaldoFW.CaptionEN = "";
				this.columnSaldoFW.CaptionIT = "";
				this.columnSaldoFW.CaptionDE = "";
				this.columnSaldoFW.Documentation = "SaldoFW : Currency (nur Lesen)\r\nDer Saldo auf diesem P-Konto in der Fremdwährung" +
					". Dieser Wert ist\r\nnur gültig, wenn das P-Konto auch ein FW-Konto ist. Siehe PK.Ist" +
					"FW";
				base.Columns.Add(this.columnSaldoFW);
				this.columnUmsatz = new DataColumn("Umsatz", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnUmsatz.CaptionFR = "";
				this.columnUmsatz.CaptionEN = "";
				this.columnUmsatz.CaptionIT = "";
				this.columnUmsatz.CaptionDE = "";
				this.columnUmsatz.Documentation = "Umsatz : Currency\r\nDer Umsatz auf diesem P-Konto.";
				base.Columns.Add(this.columnUmsatz);
				this.columnUmsatz1 = new DataColumn("Umsatz1", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnUmsatz1.CaptionFR = "";
				this.columnUmsatz1.CaptionEN = "";
				this.columnUmsatz1.CaptionIT = "";
				this.columnUmsatz1.CaptionDE = "";
				this.columnUmsatz1.Documentation = "Umsatz1 : Currency\r\nDer Umsatz des Vorjahres auf diesem P-Konto.";
				base.Columns.Add(this.columnUmsatz1);
				this.columnUmsatz2 = new DataColumn("Umsatz2", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnUmsatz2.CaptionFR = "";
				this.columnUmsatz2.CaptionEN = "";
				this.columnUmsatz2.CaptionIT = "";
				this.columnUmsatz2.CaptionDE = "";
				this.columnUmsatz2.Documentation = "Umsatz2 : Currency\r\nDer Umsatz des Vor-Vorjahres auf diesem P-Konto.";
				base.Columns.Add(this.columnUmsatz2);
				this.columnVKontoNr = new DataColumn("VKontoNr", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnVKontoNr.CaptionFR = "";
				this.columnVKontoNr.CaptionEN = "";
				this.columnVKontoNr.CaptionIT = "";
				this.columnVKontoNr.CaptionDE = "";
				this.columnVKontoNr.Documentation = "VKontoNr : String[13]\r\nEin Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorg" +
					"eschlagen\r\nwird, wenn eine Akonto-Rechnung gebucht wird.";
				base.Columns.Add(this.columnVKontoNr);
				this.columnRechnungsart = new DataColumn("Rechnungsart", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnRechnungsart.CaptionFR = "";
				this.columnRechnungsart.CaptionEN = "";
				this.columnRechnungsart.CaptionIT = "";
				this.columnRechnungsart.CaptionDE = "";
				this.columnRechnungsart.Documentation = "Rechnungsart : int\r\nMögliche werte sind:\r\n0 = manuell (Papier)\r\n1 = PayNet\r\n2 = Ye" +
					"llowBill";
				base.Columns.Add(this.columnRechnungsart);
				this.columnVortrag = new DataColumn("Vortrag", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnVortrag.CaptionFR = "";
				this.columnVortrag.CaptionEN = "";
				this.columnVortrag.CaptionIT = "";
				this.columnVortrag.CaptionDE = "";
				this.columnVortrag.Documentation = "Vortrag : Currency\r\nDer Saldovortrag des P-Kontos.";
				base.Columns.Add(this.columnVortrag);
				this.columnVortragFW = new DataColumn("VortragFW", typeof(decimal), null, global::System.Data.MappingType.Element);
				this.columnVortragFW.CaptionFR = "";
				this.columnVortragFW.CaptionEN = "";
				this.columnVortragFW.CaptionIT = "";
				this.columnVortragFW.CaptionDE = "";
				this.columnVortragFW.Documentation = "VortragFW : Currency\r\nDer Saldovortag des P-Kontos in der Fremdwährung. Dieser W" +
					"ert ist\r\nnur gültig, wenn das P-Konto ein FW-PK ist. Siehe PK.IstFW.";
				base.Columns.Add(this.columnVortragFW);
				this.columnZahlungsart = new DataColumn("Zahlungsart", typeof(long), null, global::System.Data.MappingType.Element);
				this.columnZahlungsart.CaptionFR = "";
				this.columnZahlungsart.CaptionEN = "";
				this.columnZahlungsart.CaptionIT = "";
				this.columnZahlungsart.CaptionDE = "";
				this.columnZahlungsart.Documentation = "Zahlungsart : Integer\r\nBezeichnet den Default der Zahlungsart dieses PKs. Für De" +
					"bitoren sind\r\ndie Zahlungsarten wie folgt:\r\n0 - Manuell\r\n1 - LSV\r\n2 - IBAN/IPI" +
					"\r\n3 - LSV+\r\n\r\nFür Kreditoren sind folgende Codes definiert:\r\n0 - Manuell\r\n1 - E" +
					"SR 15-stellig\r\n2 - ESR 16-stellig\r\n3 - ESR 27-stellig\r\n4 - \"Roter\" (Bank)\r\n5 " +
					"- \"Roter\" (Post)\r\n6 - \"Roter\" (Treuhand)\r\n7 - Postmandat\r\n8 - Fremdwährung\r\n" +
					"9 - IBAN/IPI";
				base.Columns.Add(this.columnZahlungsart);
				this.columnZahlungsbedingung = new DataColumn("Zahlungsbedingung", typeof(string), null, global::System.Data.MappingType.Element);
				this.columnZahlungsbedingung.CaptionFR = "";
				this.columnZahlungsbedingung.CaptionEN = "";
				this.columnZahlungsbedingung.CaptionIT = "";
				this.columnZahlungsbedingung.CaptionDE = "";
				this.columnZahlungsbedingung.Documentation = "Zahlungsbedingung : String[5]\r\nBezeichnet die Default-Zahlungsbedingung";
				base.Columns.Add(this.columnZahlungsbedingung);
				this.columnAdressID.AllowDBNull = true;
				this.columnAdressID.ReadOnly = false;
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
				this.columnPkNr.AllowDBNull = false;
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
				this.columnRechnungsart.AllowDBNull = true;
				this.columnRechnungsart.ReadOnly = false;
				this.columnVortrag.AllowDBNull = true;
				this.columnVortrag.ReadOnly = false;
				this.columnVortragFW.AllowDBNull = true;
				this.columnVortragFW.ReadOnly = false;
				this.columnZahlungsart.AllowDBNull = true;
				this.columnZahlungsart.ReadOnly = false;
				this.columnZahlungsbedingung.AllowDBNull = true;
				this.columnZahlungsbedingung.ReadOnly = false;
			}
		}
	}
}
