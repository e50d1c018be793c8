using System.Data;
namespace zenlaVio.SDK.RD.Data
{
public partial class Privolia_Rewe : DataSet
{
    #region PK_DebiDataTable
    public partial class PK_DebiDataTable : DataTable, System.Collections.IEnumerable
    {
        private void InitClass()
        {
            base.CaptionFR = "";
            base.CaptionEN = "";
            base.CaptionIT = "";
            base.CaptionDE = "";
            this.PluralName = "PK_Debi";
            base.Documentation = "Mit dieser Ressource können die Personen-Konten der Debitoren abgefragt und bearbeitet werden. Unterstützte Operationen: CRUD.";

            this.columnAdressID = new DataColumn("AdressID", typeof(string), null, System.Data.MappingType.Element);
            this.columnAdressID.CaptionFR = "";
            this.columnAdressID.CaptionEN = "";
            this.columnAdressID.CaptionIT = "";
            this.columnAdressID.CaptionDE = "";
            this.columnAdressID.Documentation = "Um die Adresse des PKs zu ersetzen benützen Sie die Funktion PK.SetAdressID.";
            this.columnAdressID.MaxLength=13;
            this.Columns.Add(this.columnAdressID);

            this.columnAnzHaben = new DataColumn("AnzHaben", typeof(long), null, System.Data.MappingType.Element);
            this.columnAnzHaben.CaptionFR = "";
            this.columnAnzHaben.CaptionEN = "";
            this.columnAnzHaben.CaptionIT = "";
            this.columnAnzHaben.CaptionDE = "";
            this.columnAnzHaben.Documentation = "Die Anzahl der Haben-Buchungen, die auf dieses P-Konto gebucht wurden.";

            this.Columns.Add(this.columnAnzHaben);

            this.columnAnzOP = new DataColumn("AnzOP", typeof(long), null, System.Data.MappingType.Element);
            this.columnAnzOP.CaptionFR = "";
            this.columnAnzOP.CaptionEN = "";
            this.columnAnzOP.CaptionIT = "";
            this.columnAnzOP.CaptionDE = "";
            this.columnAnzOP.Documentation = "Die Anzahl der OPs von diesem P-Konto.";

            this.Columns.Add(this.columnAnzOP);

            this.columnAnzSoll = new DataColumn("AnzSoll", typeof(long), null, System.Data.MappingType.Element);
            this.columnAnzSoll.CaptionFR = "";
            this.columnAnzSoll.CaptionEN = "";
            this.columnAnzSoll.CaptionIT = "";
            this.columnAnzSoll.CaptionDE = "";
            this.columnAnzSoll.Documentation = "Die Anzahl der Soll-Buchungen, die auf dieses P-Konto gebucht wurden.";

            this.Columns.Add(this.columnAnzSoll);

            this.columnBankId = new DataColumn("BankId", typeof(string), null, System.Data.MappingType.Element);
            this.columnBankId.CaptionFR = "";
            this.columnBankId.CaptionEN = "";
            this.columnBankId.CaptionIT = "";
            this.columnBankId.CaptionDE = "";
            this.columnBankId.Documentation = "Identifikation der Zielbank";
            this.columnBankId.MaxLength=13;
            this.Columns.Add(this.columnBankId);

            this.columnBankKto = new DataColumn("BankKto", typeof(string), null, System.Data.MappingType.Element);
            this.columnBankKto.CaptionFR = "";
            this.columnBankKto.CaptionEN = "";
            this.columnBankKto.CaptionIT = "";
            this.columnBankKto.CaptionDE = "";
            this.columnBankKto.Documentation = "Das Bankkonto der Zielbank";
            this.columnBankKto.MaxLength=25;
            this.Columns.Add(this.columnBankKto);

            this.columnBankNr = new DataColumn("BankNr", typeof(string), null, System.Data.MappingType.Element);
            this.columnBankNr.CaptionFR = "";
            this.columnBankNr.CaptionEN = "";
            this.columnBankNr.CaptionIT = "";
            this.columnBankNr.CaptionDE = "";
            this.columnBankNr.Documentation = "Die BankNr einer internen Bank (Quellbank), mit der OPs von diesem PK bezahlt werden sollen.";
            this.columnBankNr.MaxLength=5;
            this.Columns.Add(this.columnBankNr);

            this.columnBankverbindung = new DataColumn("Bankverbindung", typeof(string), null, System.Data.MappingType.Element);
            this.columnBankverbindung.CaptionFR = "";
            this.columnBankverbindung.CaptionEN = "";
            this.columnBankverbindung.CaptionIT = "";
            this.columnBankverbindung.CaptionDE = "";
            this.columnBankverbindung.Documentation = "Bezeichnung der Standard-Bankverbindung";
            this.columnBankverbindung.MaxLength=13;
            this.Columns.Add(this.columnBankverbindung);

            this.columnBereinigtPer = new DataColumn("BereinigtPer", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.columnBereinigtPer.CaptionFR = "";
            this.columnBereinigtPer.CaptionEN = "";
            this.columnBereinigtPer.CaptionIT = "";
            this.columnBereinigtPer.CaptionDE = "";
            this.columnBereinigtPer.Documentation = "Bis zu diesem Datum ist der Zahlungsverkehr bereinigt.";

            this.Columns.Add(this.columnBereinigtPer);

            this.columnBetragHaben = new DataColumn("BetragHaben", typeof(double), null, System.Data.MappingType.Element);
            this.columnBetragHaben.CaptionFR = "";
            this.columnBetragHaben.CaptionEN = "";
            this.columnBetragHaben.CaptionIT = "";
            this.columnBetragHaben.CaptionDE = "";
            this.columnBetragHaben.Documentation = "Die Summe der Haben-Buchungen, die auf dieses P-Konto gebucht wurden.";

            this.Columns.Add(this.columnBetragHaben);

            this.columnBetragHabenFW = new DataColumn("BetragHabenFW", typeof(double), null, System.Data.MappingType.Element);
            this.columnBetragHabenFW.CaptionFR = "";
            this.columnBetragHabenFW.CaptionEN = "";
            this.columnBetragHabenFW.CaptionIT = "";
            this.columnBetragHabenFW.CaptionDE = "";
            this.columnBetragHabenFW.Documentation = "Die Summe der Fremdwährungs-Haben-Buchungen, die auf dieses P- Konto gebucht wurden.";

            this.Columns.Add(this.columnBetragHabenFW);

            this.columnBetragSoll = new DataColumn("BetragSoll", typeof(double), null, System.Data.MappingType.Element);
            this.columnBetragSoll.CaptionFR = "";
            this.columnBetragSoll.CaptionEN = "";
            this.columnBetragSoll.CaptionIT = "";
            this.columnBetragSoll.CaptionDE = "";
            this.columnBetragSoll.Documentation = "Die Summe der Soll-Buchungen, die auf dieses P-Konto gebucht wurden.";

            this.Columns.Add(this.columnBetragSoll);

            this.columnBetragSollFW = new DataColumn("BetragSollFW", typeof(double), null, System.Data.MappingType.Element);
            this.columnBetragSollFW.CaptionFR = "";
            this.columnBetragSollFW.CaptionEN = "";
            this.columnBetragSollFW.CaptionIT = "";
            this.columnBetragSollFW.CaptionDE = "";
            this.columnBetragSollFW.Documentation = "Die Summe der Fremdwährungs-Soll-Buchungen, die auf dieses P- Konto gebucht wurden.";

            this.Columns.Add(this.columnBetragSollFW);

            this.columnBezeichnung = new DataColumn("Bezeichnung", typeof(string), null, System.Data.MappingType.Element);
            this.columnBezeichnung.CaptionFR = "";
            this.columnBezeichnung.CaptionEN = "";
            this.columnBezeichnung.CaptionIT = "";
            this.columnBezeichnung.CaptionDE = "";
            this.columnBezeichnung.Documentation = "Die Bezeichnung des P-Kontos.";
            this.columnBezeichnung.MaxLength=41;
            this.Columns.Add(this.columnBezeichnung);

            this.columnBudget = new DataColumn("Budget", typeof(double), null, System.Data.MappingType.Element);
            this.columnBudget.CaptionFR = "";
            this.columnBudget.CaptionEN = "";
            this.columnBudget.CaptionIT = "";
            this.columnBudget.CaptionDE = "";
            this.columnBudget.Documentation = "Der Budgetbetrag dieses PKs.";

            this.Columns.Add(this.columnBudget);

            this.columnCode = new DataColumn("Code", typeof(string), null, System.Data.MappingType.Element);
            this.columnCode.CaptionFR = "";
            this.columnCode.CaptionEN = "";
            this.columnCode.CaptionIT = "";
            this.columnCode.CaptionDE = "";
            this.columnCode.Documentation = "Der frei definierbare Code des P-Kontos.";
            this.columnCode.MaxLength=9;
            this.Columns.Add(this.columnCode);

            this.columnDatumCh = new DataColumn("DatumCh", typeof(System.DateTime), null, System.Data.MappingType.Element);
            this.columnDatumCh.CaptionFR = "";
            this.columnDatumCh.CaptionEN = "";
            this.columnDatumCh.CaptionIT = "";
            this.columnDatumCh.CaptionDE = "";
            this.columnDatumCh.Documentation = "Das Datum, an dem dieser Datensatz zuletzt bearbeitet wurde.";

            this.Columns.Add(this.columnDatumCh);

            this.columnDruckInfo = new DataColumn("DruckInfo", typeof(long), null, System.Data.MappingType.Element);
            this.columnDruckInfo.CaptionFR = "";
            this.columnDruckInfo.CaptionEN = "";
            this.columnDruckInfo.CaptionIT = "";
            this.columnDruckInfo.CaptionDE = "";
            this.columnDruckInfo.Documentation = "Die Adress-DruckInfo";

            this.Columns.Add(this.columnDruckInfo);

            this.columnEbppId = new DataColumn("EbppId", typeof(string), null, System.Data.MappingType.Element);
            this.columnEbppId.CaptionFR = "";
            this.columnEbppId.CaptionEN = "";
            this.columnEbppId.CaptionIT = "";
            this.columnEbppId.CaptionDE = "";
            this.columnEbppId.Documentation = "Die EBPP-Teilnehmernummer wird verwendet, wenn ein Kunde Rechnungen auf elektonischem Weg erhalten möchte (EBPP).";
            this.columnEbppId.MaxLength=21;
            this.Columns.Add(this.columnEbppId);

            this.columnEgIdent = new DataColumn("EgIdent", typeof(string), null, System.Data.MappingType.Element);
            this.columnEgIdent.CaptionFR = "";
            this.columnEgIdent.CaptionEN = "";
            this.columnEgIdent.CaptionIT = "";
            this.columnEgIdent.CaptionDE = "";
            this.columnEgIdent.Documentation = "Stellt Bezeichner der EG-konformen MWST bereit";
            this.columnEgIdent.MaxLength=15;
            this.Columns.Add(this.columnEgIdent);

            this.columnGKontoNr = new DataColumn("GKontoNr", typeof(string), null, System.Data.MappingType.Element);
            this.columnGKontoNr.CaptionFR = "";
            this.columnGKontoNr.CaptionEN = "";
            this.columnGKontoNr.CaptionIT = "";
            this.columnGKontoNr.CaptionDE = "";
            this.columnGKontoNr.Documentation = "Ein Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorgeschlagen wird.";
            this.columnGKontoNr.MaxLength=13;
            this.Columns.Add(this.columnGKontoNr);

            this.columnIBAN = new DataColumn("IBAN", typeof(string), null, System.Data.MappingType.Element);
            this.columnIBAN.CaptionFR = "";
            this.columnIBAN.CaptionEN = "";
            this.columnIBAN.CaptionIT = "";
            this.columnIBAN.CaptionDE = "";
            this.columnIBAN.Documentation = "Der IBAN-Account des PK.";
            this.columnIBAN.MaxLength=35;
            this.Columns.Add(this.columnIBAN);

            this.columnIstEinmalKunde = new DataColumn("IstEinmalKunde", typeof(bool), null, System.Data.MappingType.Element);
            this.columnIstEinmalKunde.CaptionFR = "";
            this.columnIstEinmalKunde.CaptionEN = "";
            this.columnIstEinmalKunde.CaptionIT = "";
            this.columnIstEinmalKunde.CaptionDE = "";
            this.columnIstEinmalKunde.Documentation = "Legt fest, ob dieser PK ein Einmalkunde/Einmallieferant ist.";

            this.Columns.Add(this.columnIstEinmalKunde);

            this.columnIstFW = new DataColumn("IstFW", typeof(bool), null, System.Data.MappingType.Element);
            this.columnIstFW.CaptionFR = "";
            this.columnIstFW.CaptionEN = "";
            this.columnIstFW.CaptionIT = "";
            this.columnIstFW.CaptionDE = "";
            this.columnIstFW.Documentation = "Diese Eigenschaft ist \'True\', wenn das Konto (siehe PK.KontoNr), in diesem P-Konto auch ein Fremdwährungs-Konto ist. Diese Eigenschaft wird automatisch nachgeführt, wenn die Konto-Nr geändert wird.";

            this.Columns.Add(this.columnIstFW);

            this.columnIstKredi = new DataColumn("IstKredi", typeof(bool), null, System.Data.MappingType.Element);
            this.columnIstKredi.CaptionFR = "";
            this.columnIstKredi.CaptionEN = "";
            this.columnIstKredi.CaptionIT = "";
            this.columnIstKredi.CaptionDE = "";
            this.columnIstKredi.Documentation = "Diese Property hat den Wert \'True\', wenn es sich um einen Kredi-PK handelt (Einstellung Haben).";

            this.Columns.Add(this.columnIstKredi);

            this.columnKontaktPerson = new DataColumn("KontaktPerson", typeof(string), null, System.Data.MappingType.Element);
            this.columnKontaktPerson.CaptionFR = "";
            this.columnKontaktPerson.CaptionEN = "";
            this.columnKontaktPerson.CaptionIT = "";
            this.columnKontaktPerson.CaptionDE = "";
            this.columnKontaktPerson.Documentation = "Die zuständige Kontakperson für dieses PK.";
            this.columnKontaktPerson.MaxLength=31;
            this.Columns.Add(this.columnKontaktPerson);

            this.columnKontaktTelefon = new DataColumn("KontaktTelefon", typeof(string), null, System.Data.MappingType.Element);
            this.columnKontaktTelefon.CaptionFR = "";
            this.columnKontaktTelefon.CaptionEN = "";
            this.columnKontaktTelefon.CaptionIT = "";
            this.columnKontaktTelefon.CaptionDE = "";
            this.columnKontaktTelefon.Documentation = "Die Telefon-Nr der zuständigen Kontaktperson für dieses PK.";
            this.columnKontaktTelefon.MaxLength=21;
            this.Columns.Add(this.columnKontaktTelefon);

            this.columnKontoNr = new DataColumn("KontoNr", typeof(string), null, System.Data.MappingType.Element);
            this.columnKontoNr.CaptionFR = "";
            this.columnKontoNr.CaptionEN = "";
            this.columnKontoNr.CaptionIT = "";
            this.columnKontoNr.CaptionDE = "";
            this.columnKontoNr.Documentation = "Das Fibu-Konto das mit diesem P-Konto verbunden ist. Normalerweise ist das ein Debitoren-, oder Kreditoren-Sammelkonto. Um das Konto zu ersetzen benützen Sie die Funktion PK.SetKontoNr.";
            this.columnKontoNr.MaxLength=13;
            this.Columns.Add(this.columnKontoNr);

            this.columnKreditlimite = new DataColumn("Kreditlimite", typeof(double), null, System.Data.MappingType.Element);
            this.columnKreditlimite.CaptionFR = "";
            this.columnKreditlimite.CaptionEN = "";
            this.columnKreditlimite.CaptionIT = "";
            this.columnKreditlimite.CaptionDE = "";
            this.columnKreditlimite.Documentation = "Die Kreditlimite dieses PKs.";

            this.Columns.Add(this.columnKreditlimite);

            this.columnKundenNr = new DataColumn("KundenNr", typeof(string), null, System.Data.MappingType.Element);
            this.columnKundenNr.CaptionFR = "";
            this.columnKundenNr.CaptionEN = "";
            this.columnKundenNr.CaptionIT = "";
            this.columnKundenNr.CaptionDE = "";
            this.columnKundenNr.Documentation = "Unsere Kunden-Nr bei diesem Kreditor (P-Konto).";
            this.columnKundenNr.MaxLength=25;
            this.Columns.Add(this.columnKundenNr);

            this.columnKurzname = new DataColumn("Kurzname", typeof(string), null, System.Data.MappingType.Element);
            this.columnKurzname.CaptionFR = "";
            this.columnKurzname.CaptionEN = "";
            this.columnKurzname.CaptionIT = "";
            this.columnKurzname.CaptionDE = "";
            this.columnKurzname.Documentation = "Diese Eigenschaft wird automatisch nachgeführt, wenn die Adresse des PKs geändert wird.";
            this.columnKurzname.MaxLength=11;
            this.Columns.Add(this.columnKurzname);

            this.columnMahngebuehrlock = new DataColumn("Mahngebuehrlock", typeof(long), null, System.Data.MappingType.Element);
            this.columnMahngebuehrlock.CaptionFR = "";
            this.columnMahngebuehrlock.CaptionEN = "";
            this.columnMahngebuehrlock.CaptionIT = "";
            this.columnMahngebuehrlock.CaptionDE = "";
            this.columnMahngebuehrlock.Documentation = "Der Mahnsperr-Code. Wenn diese Eigenschaft auf 1 gesetzt wird, werden OPs von diesem PK nicht gemahnt.";

            this.Columns.Add(this.columnMahngebuehrlock);

            this.columnMahnlock = new DataColumn("Mahnlock", typeof(long), null, System.Data.MappingType.Element);
            this.columnMahnlock.CaptionFR = "";
            this.columnMahnlock.CaptionEN = "";
            this.columnMahnlock.CaptionIT = "";
            this.columnMahnlock.CaptionDE = "";
            this.columnMahnlock.Documentation = "Der Mahnsperr-Code. Wenn diese Eigenschaft auf 1 gesetzt wird, werden OPs von diesem PK nicht gemahnt.";

            this.Columns.Add(this.columnMahnlock);

            this.columnPkIndex = new DataColumn("PkIndex", typeof(string), null, System.Data.MappingType.Element);
            this.columnPkIndex.CaptionFR = "";
            this.columnPkIndex.CaptionEN = "";
            this.columnPkIndex.CaptionIT = "";
            this.columnPkIndex.CaptionDE = "";
            this.columnPkIndex.Documentation = "Index für OCR, ESR-Nummer";
            this.columnPkIndex.MaxLength=17;
            this.Columns.Add(this.columnPkIndex);

            this.columnPkNr = new DataColumn("PkNr", typeof(long), null, System.Data.MappingType.Element);
            this.columnPkNr.CaptionFR = "";
            this.columnPkNr.CaptionEN = "";
            this.columnPkNr.CaptionIT = "";
            this.columnPkNr.CaptionDE = "";
            this.columnPkNr.Documentation = "Die PK-Nr wird benützt, um ein P-Konto eindeutig zu identifizieren.";

            this.Columns.Add(this.columnPkNr);

            this.columnSaldo = new DataColumn("Saldo", typeof(double), null, System.Data.MappingType.Element);
            this.columnSaldo.CaptionFR = "";
            this.columnSaldo.CaptionEN = "";
            this.columnSaldo.CaptionIT = "";
            this.columnSaldo.CaptionDE = "";
            this.columnSaldo.Documentation = "Der Saldo auf diesem P-Konto.";

            this.Columns.Add(this.columnSaldo);

            this.columnSaldoFW = new DataColumn("SaldoFW", typeof(double), null, System.Data.MappingType.Element);
            this.columnSaldoFW.CaptionFR = "";
            this.columnSaldoFW.CaptionEN = "";
            this.columnSaldoFW.CaptionIT = "";
            this.columnSaldoFW.CaptionDE = "";
            this.columnSaldoFW.Documentation = "Der Saldo auf diesem P-Konto in der Fremdwährung. Dieser Wert ist nur gültig, wenn das P-Konto auch ein FW-Konto ist. Siehe PK.IstFW";

            this.Columns.Add(this.columnSaldoFW);

            this.columnUmsatz = new DataColumn("Umsatz", typeof(double), null, System.Data.MappingType.Element);
            this.columnUmsatz.CaptionFR = "";
            this.columnUmsatz.CaptionEN = "";
            this.columnUmsatz.CaptionIT = "";
            this.columnUmsatz.CaptionDE = "";
            this.columnUmsatz.Documentation = "Der Umsatz auf diesem P-Konto.";

            this.Columns.Add(this.columnUmsatz);

            this.columnUmsatz1 = new DataColumn("Umsatz1", typeof(double), null, System.Data.MappingType.Element);
            this.columnUmsatz1.CaptionFR = "";
            this.columnUmsatz1.CaptionEN = "";
            this.columnUmsatz1.CaptionIT = "";
            this.columnUmsatz1.CaptionDE = "";
            this.columnUmsatz1.Documentation = "Der Umsatz des Vorjahres auf diesem P-Konto.";

            this.Columns.Add(this.columnUmsatz1);

            this.columnUmsatz2 = new DataColumn("Umsatz2", typeof(double), null, System.Data.MappingType.Element);
            this.columnUmsatz2.CaptionFR = "";
            this.columnUmsatz2.CaptionEN = "";
            this.columnUmsatz2.CaptionIT = "";
            this.columnUmsatz2.CaptionDE = "";
            this.columnUmsatz2.Documentation = "Der Umsatz des Vor-Vorjahres auf diesem P-Konto.";

            this.Columns.Add(this.columnUmsatz2);

            this.columnVKontoNr = new DataColumn("VKontoNr", typeof(string), null, System.Data.MappingType.Element);
            this.columnVKontoNr.CaptionFR = "";
            this.columnVKontoNr.CaptionEN = "";
            this.columnVKontoNr.CaptionIT = "";
            this.columnVKontoNr.CaptionDE = "";
            this.columnVKontoNr.Documentation = "Ein Fibu-Konto, das als Gegen-Konto für dieses P-Konto vorgeschlagen wird, wenn eine Akonto-Rechnung gebucht wird.";
            this.columnVKontoNr.MaxLength=13;
            this.Columns.Add(this.columnVKontoNr);

            this.columnRechnungsArt = new DataColumn("RechnungsArt", typeof(long), null, System.Data.MappingType.Element);
            this.columnRechnungsArt.CaptionFR = "";
            this.columnRechnungsArt.CaptionEN = "";
            this.columnRechnungsArt.CaptionIT = "";
            this.columnRechnungsArt.CaptionDE = "";
            this.columnRechnungsArt.Documentation = "Mögliche werte sind:\r\n" +
                                                    "0 = manuell (Papier)\r\n" +
                                                    "1 = PayNet\r\n" +
                                                    "2 = YellowBill";

            this.Columns.Add(this.columnRechnungsArt);

            this.columnVortrag = new DataColumn("Vortrag", typeof(double), null, System.Data.MappingType.Element);
            this.columnVortrag.CaptionFR = "";
            this.columnVortrag.CaptionEN = "";
            this.columnVortrag.CaptionIT = "";
            this.columnVortrag.CaptionDE = "";
            this.columnVortrag.Documentation = "Der Saldovortrag des P-Kontos.";

            this.Columns.Add(this.columnVortrag);

            this.columnVortragFW = new DataColumn("VortragFW", typeof(double), null, System.Data.MappingType.Element);
            this.columnVortragFW.CaptionFR = "";
            this.columnVortragFW.CaptionEN = "";
            this.columnVortragFW.CaptionIT = "";
            this.columnVortragFW.CaptionDE = "";
            this.columnVortragFW.Documentation = "Der Saldovortag des P-Kontos in der Fremdwährung. Dieser Wert ist nur gültig, wenn das P-Konto ein FW-PK ist. Siehe PK.IstFW.";

            this.Columns.Add(this.columnVortragFW);

            this.columnZahlungsart = new DataColumn("Zahlungsart", typeof(long), null, System.Data.MappingType.Element);
            this.columnZahlungsart.CaptionFR = "";
            this.columnZahlungsart.CaptionEN = "";
            this.columnZahlungsart.CaptionIT = "";
            this.columnZahlungsart.CaptionDE = "";
            this.columnZahlungsart.Documentation = "Bezeichnet den Default der Zahlungsart dieses PKs. Für Debitoren sind die Zahlungsarten wie folgt:\r\n" +
                                                    "0 - Manuell\r\n" +
                                                    "1 - LSV\r\n" +
                                                    "2 - IBAN/IPI\r\n" +
                                                    "\r\n" +
                                                    "Für Kreditoren sind folgende Codes definiert:\r\n" +
                                                    "0 - Manuell\r\n" +
                                                    "1 - ESR 15-stellig\r\n" +
                                                    "2 - ESR 16-stellig\r\n" +
                                                    "3 - ESR 27-stellig\r\n" +
                                                    "4 - \"Roter\" (Bank)\r\n" +
                                                    "5 - \"Roter\" (Post)\r\n" +
                                                    "6 - \"Roter\" (Treuhand)\r\n" +
                                                    "7 - Postmandat\r\n" +
                                                    "8 - Fremdwährung\r\n" +
                                                    "9 - IBAN/IPI";

            this.Columns.Add(this.columnZahlungsart);

            this.columnZahlungsbedingung = new DataColumn("Zahlungsbedingung", typeof(string), null, System.Data.MappingType.Element);
            this.columnZahlungsbedingung.CaptionFR = "";
            this.columnZahlungsbedingung.CaptionEN = "";
            this.columnZahlungsbedingung.CaptionIT = "";
            this.columnZahlungsbedingung.CaptionDE = "";
            this.columnZahlungsbedingung.Documentation = "Bezeichnet die Default-Zahlungsbedingung";
            this.columnZahlungsbedingung.MaxLength=5;
            this.Columns.Add(this.columnZahlungsbedingung);
            this.Constraints.Add(new UniqueConstraint("PK_Debi_PK", new DataColumn[] {
                            this.columnPkNr}, true));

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


            this.columnBankverbindung.AllowDBNull = true;
            this.columnBankverbindung.ReadOnly = false;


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
            this.columnPkNr.Unique = true;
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


            this.columnRechnungsArt.AllowDBNull = true;
            this.columnRechnungsArt.ReadOnly = false;


            this.columnVortrag.AllowDBNull = true;
            this.columnVortrag.ReadOnly = false;


            this.columnVortragFW.AllowDBNull = true;
            this.columnVortragFW.ReadOnly = false;


            this.columnZahlungsart.AllowDBNull = true;
            this.columnZahlungsart.ReadOnly = false;


            this.columnZahlungsbedingung.AllowDBNull = true;
            this.columnZahlungsbedingung.ReadOnly = false;
        }
        
        public PK_DebiRow NewPK_DebiRow()
        {
            return ((PK_DebiRow)(this.NewRow()));
        }
        
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new PK_DebiRow(builder);
        }
        
        protected override System.Type GetRowType()
        {
            return typeof(PK_DebiRow);
        }
    }
    #endregion
}
}
