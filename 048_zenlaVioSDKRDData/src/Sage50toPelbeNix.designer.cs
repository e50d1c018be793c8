namespace zenlaVio.SDK.RD.Data {
    public partial class Sage50toPelbeNix : DataSet {
        
        public partial class op_krediDataTable : DataTable, global::System.Collections.IEnumerable {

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

            private DataColumn columnDatumCH;

            private DataColumn columnFaellig;

            private DataColumn columnFibuDatum;

            private DataColumn columnGFNr;

            private DataColumn columnIBAN;

            private DataColumn columnIstFW;

            private DataColumn columnIstKredi;

            private DataColumn columnMahnDatum;

            private DataColumn columnMahnStufe;

            private DataColumn columnOpNr;

            private DataColumn columnOPTyp;

            private DataColumn columnRechnungsart;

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

            private void InitClass() {
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "";
                this.Documentation = "OP Objekt\r\n(Offener Posten) Mit diesem Objekt können KrediNT OPs\r\nbearbeitet werden. Dieses Objekt wird mit der Funktion Mandant.NeuOP\r\nerstellt.";
                this.columnAdrId = new DataColumn("AdrId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAdrId.CaptionFR = "";
                this.columnAdrId.CaptionEN = "";
                this.columnAdrId.CaptionIT = "";
                this.columnAdrId.CaptionDE = "";
                this.columnAdrId.Documentation = "AdrId : String[13]\r\nDie Adressid";
                base.Columns.Add(this.columnAdrId);
                this.columnAnzHaben = new DataColumn("AnzHaben", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzHaben.CaptionFR = "";
                this.columnAnzHaben.CaptionEN = "";
                this.columnAnzHaben.CaptionIT = "";
                this.columnAnzHaben.CaptionDE = "";
                this.columnAnzHaben.Documentation = "AnzHaben : Integer (nur Lesen)\r\nDie Anzahl der Haben-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnAnzHaben);
                this.columnAnzSoll = new DataColumn("AnzSoll", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzSoll.CaptionFR = "";
                this.columnAnzSoll.CaptionEN = "";
                this.columnAnzSoll.CaptionIT = "";
                this.columnAnzSoll.CaptionDE = "";
                this.columnAnzSoll.Documentation = "AnzSoll : Integer (nur Lesen)\r\nDie Anzahl der Soll-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnAnzSoll);
                this.columnAnzZahlungen = new DataColumn("AnzZahlungen", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAnzZahlungen.CaptionFR = "";
                this.columnAnzZahlungen.CaptionEN = "";
                this.columnAnzZahlungen.CaptionIT = "";
                this.columnAnzZahlungen.CaptionDE = "";
                this.columnAnzZahlungen.Documentation = "AnzZahlungen : Integer\r\nDie Anzahl der Teilzahlungen, die schon gemacht wurden mit diesem\r\nOP.";
                base.Columns.Add(this.columnAnzZahlungen);
                this.columnBankId = new DataColumn("BankId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankId.CaptionFR = "";
                this.columnBankId.CaptionEN = "";
                this.columnBankId.CaptionIT = "";
                this.columnBankId.CaptionDE = "";
                this.columnBankId.Documentation = "BankId : String[13]\r\nIdentifikation der Zielbank. Entspricht in der Maske dem Feld Clearing-Nr.";
                base.Columns.Add(this.columnBankId);
                this.columnBankKto = new DataColumn("BankKto", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankKto.CaptionFR = "";
                this.columnBankKto.CaptionEN = "";
                this.columnBankKto.CaptionIT = "";
                this.columnBankKto.CaptionDE = "";
                this.columnBankKto.Documentation = "BankKto : String[25]\r\nDas Bankkonto der Zielbank. Entspricht auf der Maske dem Feld Bank-/Postkonto";
                base.Columns.Add(this.columnBankKto);
                this.columnBankNr = new DataColumn("BankNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBankNr.CaptionFR = "";
                this.columnBankNr.CaptionEN = "";
                this.columnBankNr.CaptionIT = "";
                this.columnBankNr.CaptionDE = "";
                this.columnBankNr.Documentation = "BankNr : String[5]\r\nDie BankNr einer internen Bank (Quellbank), mit der dieser OPs bezahlt\r\nwerden sollen.";
                base.Columns.Add(this.columnBankNr);
                this.columnBetragFaktura = new DataColumn("BetragFaktura", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragFaktura.CaptionFR = "";
                this.columnBetragFaktura.CaptionEN = "";
                this.columnBetragFaktura.CaptionIT = "";
                this.columnBetragFaktura.CaptionDE = "";
                this.columnBetragFaktura.Documentation = "BetragFaktura : Currency\r\nDer Rechnungs- bzw. Fakturabetrag des OPs.";
                base.Columns.Add(this.columnBetragFaktura);
                this.columnBetragFakturaFW = new DataColumn("BetragFakturaFW", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragFakturaFW.CaptionFR = "";
                this.columnBetragFakturaFW.CaptionEN = "";
                this.columnBetragFakturaFW.CaptionIT = "";
                this.columnBetragFakturaFW.CaptionDE = "";
                this.columnBetragFakturaFW.Documentation = "BetragFakturaFW : Currency\r\nDer Rechnungs- bzw. Fakturabetrag des OPs in der Fremdwährung.";
                base.Columns.Add(this.columnBetragFakturaFW);
                this.columnBetragHaben = new DataColumn("BetragHaben", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragHaben.CaptionFR = "";
                this.columnBetragHaben.CaptionEN = "";
                this.columnBetragHaben.CaptionIT = "";
                this.columnBetragHaben.CaptionDE = "";
                this.columnBetragHaben.Documentation = "BetragHaben : Currency (nur Lesen)\r\nDie Summe der Haben-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragHaben);
                this.columnBetragHabenFW = new DataColumn("BetragHabenFW", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragHabenFW.CaptionFR = "";
                this.columnBetragHabenFW.CaptionEN = "";
                this.columnBetragHabenFW.CaptionIT = "";
                this.columnBetragHabenFW.CaptionDE = "";
                this.columnBetragHabenFW.Documentation = "BetragHabenFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Haben-Buchungen, die auf diesen OP\r\ngebucht wurden.";
                base.Columns.Add(this.columnBetragHabenFW);
                this.columnBetragSoll = new DataColumn("BetragSoll", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragSoll.CaptionFR = "";
                this.columnBetragSoll.CaptionEN = "";
                this.columnBetragSoll.CaptionIT = "";
                this.columnBetragSoll.CaptionDE = "";
                this.columnBetragSoll.Documentation = "BetragSoll : Currency (nur Lesen)\r\nDie Summe der Soll-Buchungen, die auf diesen OP gebucht wurden.";
                base.Columns.Add(this.columnBetragSoll);
                this.columnBetragSollFW = new DataColumn("BetragSollFW", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBetragSollFW.CaptionFR = "";
                this.columnBetragSollFW.CaptionEN = "";
                this.columnBetragSollFW.CaptionIT = "";
                this.columnBetragSollFW.CaptionDE = "";
                this.columnBetragSollFW.Documentation = "BetragSollFW : Currency (nur Lesen)\r\nDie Summe der Fremdwährungs-Soll-Buchungen, die auf diesen OP\r\ngebucht wurden.";
                base.Columns.Add(this.columnBetragSollFW);
                this.columnCode = new DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCode.CaptionFR = "";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "";
                this.columnCode.Documentation = "Code : String[11]\r\nDer frei definierbare Code des OPs.";
                base.Columns.Add(this.columnCode);
                this.columnDatum = new DataColumn("Datum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDatum.CaptionFR = "";
                this.columnDatum.CaptionEN = "";
                this.columnDatum.CaptionIT = "";
                this.columnDatum.CaptionDE = "";
                this.columnDatum.Documentation = "Datum : Date\r\nDas Rechnungsdatum des OPs. (Gebrauchen bei Mahungen, etc.)";
                base.Columns.Add(this.columnDatum);
                this.columnDatumCH = new DataColumn("DatumCH", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnDatumCH.CaptionFR = "";
                this.columnDatumCH.CaptionEN = "";
                this.columnDatumCH.CaptionIT = "";
                this.columnDatumCH.CaptionDE = "";
                this.columnDatumCH.Documentation = "DatumCh : Date\r\nDas Datum, an dem dieser Datensatzt zuletzt bearbeitet wurde.";
                base.Columns.Add(this.columnDatumCH);
                this.columnFaellig = new DataColumn("Faellig", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFaellig.CaptionFR = "";
                this.columnFaellig.CaptionEN = "";
                this.columnFaellig.CaptionIT = "";
                this.columnFaellig.CaptionDE = "";
                this.columnFaellig.Documentation = "Faellig : Date\r\nDas Faelligkeitsdatum. Dieses Datum kann verwendet werden, um die\r\nFälligkeit eines OP auf ein absolutes Datum zu setzen. Die Funktion\r\nOP.CalcFaellig wird dieses Datum nehmen, wenn dessen Wert nicht 0\r\nist.";
                base.Columns.Add(this.columnFaellig);
                this.columnFibuDatum = new DataColumn("FibuDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFibuDatum.CaptionFR = "";
                this.columnFibuDatum.CaptionEN = "";
                this.columnFibuDatum.CaptionIT = "";
                this.columnFibuDatum.CaptionDE = "";
                this.columnFibuDatum.Documentation = "FibuDatum : Date\r\nDas FibuDatum des OPs (entspricht dem Datum der\r\nEntstehungsbuchung).";
                base.Columns.Add(this.columnFibuDatum);
                this.columnGFNr = new DataColumn("GFNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnGFNr.CaptionFR = "";
                this.columnGFNr.CaptionEN = "";
                this.columnGFNr.CaptionIT = "";
                this.columnGFNr.CaptionDE = "";
                this.columnGFNr.Documentation = "GFNr : Long\r\nDie GFNr (Geschäftsfall-Nr) der Entstehungsbuchung dieses OPs.";
                base.Columns.Add(this.columnGFNr);
                this.columnIBAN = new DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnIBAN.CaptionFR = "";
                this.columnIBAN.CaptionEN = "";
                this.columnIBAN.CaptionIT = "";
                this.columnIBAN.CaptionDE = "";
                this.columnIBAN.Documentation = "IBAN : String[35]\r\nDer IBAN-Account des OPs.";
                base.Columns.Add(this.columnIBAN);
                this.columnIstFW = new DataColumn("IstFW", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIstFW.CaptionFR = "";
                this.columnIstFW.CaptionEN = "";
                this.columnIstFW.CaptionIT = "";
                this.columnIstFW.CaptionDE = "";
                this.columnIstFW.Documentation = "IstFW : Boolean (nur Lesen)\r\nDiese Eigenschaft ist 'True', wenn das P-Konto (siehe OP.PKNr), in\r\ndiesem OP ein Fremdwährungs-Konto ist.";
                base.Columns.Add(this.columnIstFW);
                this.columnIstKredi = new DataColumn("IstKredi", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIstKredi.CaptionFR = "";
                this.columnIstKredi.CaptionEN = "";
                this.columnIstKredi.CaptionIT = "";
                this.columnIstKredi.CaptionDE = "";
                this.columnIstKredi.Documentation = "IstKredi : Boolean (nur Lesen)\r\nDiese Property hat den Wert 'True', wenn es sich um einen Kredi-OP\r\nhandelt (Einstellung Haben).";
                base.Columns.Add(this.columnIstKredi);
                this.columnMahnDatum = new DataColumn("MahnDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnMahnDatum.CaptionFR = "";
                this.columnMahnDatum.CaptionEN = "";
                this.columnMahnDatum.CaptionIT = "";
                this.columnMahnDatum.CaptionDE = "";
                this.columnMahnDatum.Documentation = "MahnDatum : Date\r\nDas Datum der letzten Mahnung.";
                base.Columns.Add(this.columnMahnDatum);
                this.columnMahnStufe = new DataColumn("MahnStufe", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnMahnStufe.CaptionFR = "";
                this.columnMahnStufe.CaptionEN = "";
                this.columnMahnStufe.CaptionIT = "";
                this.columnMahnStufe.CaptionDE = "";
                this.columnMahnStufe.Documentation = "MahnStufe : Integer\r\nDie Mahn-Stufe des OPs.";
                base.Columns.Add(this.columnMahnStufe);
                this.columnOpNr = new DataColumn("OpNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnOpNr.CaptionFR = "";
                this.columnOpNr.CaptionEN = "";
                this.columnOpNr.CaptionIT = "";
                this.columnOpNr.CaptionDE = "";
                this.columnOpNr.Documentation = "OPNr : String[13] (Index)\r\nDie OP-Nr wird benützt, um einen OP eindeutig zu identifizieren.";
                base.Columns.Add(this.columnOpNr);
                this.columnOPTyp = new DataColumn("OPTyp", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnOPTyp.CaptionFR = "";
                this.columnOPTyp.CaptionEN = "";
                this.columnOPTyp.CaptionIT = "";
                this.columnOPTyp.CaptionDE = "";
                this.columnOPTyp.Documentation = "OpTyp : Integer\r\nDer Type des OPs. Folgenden Typen sind definiert:\r\n0 - Normaler OP.\r\n1 - Akonto-/Vorauszahlungs OP.";
                base.Columns.Add(this.columnOPTyp);
                this.columnRechnungsart = new DataColumn("Rechnungsart", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnRechnungsart.CaptionFR = "";
                this.columnRechnungsart.CaptionEN = "";
                this.columnRechnungsart.CaptionIT = "";
                this.columnRechnungsart.CaptionDE = "";
                this.columnRechnungsart.Documentation = "Rechnungsart : int\r\nMögliche werte sind:\r\n0 = manuell (Papier)\r\n1 = PayNet\r\n2 = YellowBill";
                base.Columns.Add(this.columnRechnungsart);
                this.columnPkNr = new DataColumn("PkNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnPkNr.CaptionFR = "";
                this.columnPkNr.CaptionEN = "";
                this.columnPkNr.CaptionIT = "";
                this.columnPkNr.CaptionDE = "";
                this.columnPkNr.Documentation = "PKNr : Long\r\nDie PK-Nr des P-Kontos mit der dieser OP verbunden ist.";
                base.Columns.Add(this.columnPkNr);
                this.columnReferenz = new DataColumn("Referenz", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnReferenz.CaptionFR = "";
                this.columnReferenz.CaptionEN = "";
                this.columnReferenz.CaptionIT = "";
                this.columnReferenz.CaptionDE = "";
                this.columnReferenz.Documentation = "Referenz : String[27] (Index)\r\nDie Referenz-Nr des OPs. Diese Nummer ist normalerweise die ESR-Nr\r\noder ein Index für den DTA Zahlungsverkehr.";
                base.Columns.Add(this.columnReferenz);
                this.columnSaldo = new DataColumn("Saldo", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnSaldo.CaptionFR = "";
                this.columnSaldo.CaptionEN = "";
                this.columnSaldo.CaptionIT = "";
                this.columnSaldo.CaptionDE = "";
                this.columnSaldo.Documentation = "Saldo : Currency (nur Lesen)\r\nDer Saldo (Offener Betrag) auf diesem OP. Wenn der Saldo negativ ist,\r\ndann stellt der OP eine Gutschrift dar.";
                base.Columns.Add(this.columnSaldo);
                this.columnSaldoFW = new DataColumn("SaldoFW", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnSaldoFW.CaptionFR = "";
                this.columnSaldoFW.CaptionEN = "";
                this.columnSaldoFW.CaptionIT = "";
                this.columnSaldoFW.CaptionDE = "";
                this.columnSaldoFW.Documentation = "SaldoFW : Currency (nur Lesen)\r\nDer Saldo (Offener Betrag) auf diesem OP in der Fremdwährung.\r\nDieser Wert ist nur gültig, wenn der OP ein FW-OP ist. Siehe OP.IstFW";
                base.Columns.Add(this.columnSaldoFW);
                this.columnStatus = new DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element);
                this.columnStatus.CaptionFR = "";
                this.columnStatus.CaptionEN = "";
                this.columnStatus.CaptionIT = "";
                this.columnStatus.CaptionDE = "";
                this.columnStatus.Documentation = "Status : Short (nur Lesen)\r\nDer Zahlungs-Status des OPs. Folgende Werte sind möglich:\r\n0 - OP noch offen\r\n1 - OP zur Zahlung vorgeschlagen\r\n2 - OP bezahlt und abgeschlossen.";
                base.Columns.Add(this.columnStatus);
                this.columnSteuerID = new DataColumn("SteuerID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSteuerID.CaptionFR = "";
                this.columnSteuerID.CaptionEN = "";
                this.columnSteuerID.CaptionIT = "";
                this.columnSteuerID.CaptionDE = "";
                this.columnSteuerID.Documentation = "SteuerID : String[5]\r\nDer Kürzel eines Steuersatzes, mit dem dieser OP verbunden ist.";
                base.Columns.Add(this.columnSteuerID);
                this.columnText = new DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnText.CaptionFR = "";
                this.columnText.CaptionEN = "";
                this.columnText.CaptionIT = "";
                this.columnText.CaptionDE = "";
                this.columnText.Documentation = "Text : String[31]\r\nDie Buchungstext des OP.";
                base.Columns.Add(this.columnText);
                this.columnVortrag = new DataColumn("Vortrag", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVortrag.CaptionFR = "";
                this.columnVortrag.CaptionEN = "";
                this.columnVortrag.CaptionIT = "";
                this.columnVortrag.CaptionDE = "";
                this.columnVortrag.Documentation = "Vortrag : Currency\r\nDer Saldovortrag des OPs.";
                base.Columns.Add(this.columnVortrag);
                this.columnVortragFW = new DataColumn("VortragFW", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVortragFW.CaptionFR = "";
                this.columnVortragFW.CaptionEN = "";
                this.columnVortragFW.CaptionIT = "";
                this.columnVortragFW.CaptionDE = "";
                this.columnVortragFW.Documentation = "VortragFW : Currency\r\nDer Saldovortag des OPs in der Fremdwährung. Dieser Wert ist nur\r\ngültig, wenn das OP ein FW-OP ist. Siehe OP.IstFW.";
                base.Columns.Add(this.columnVortragFW);
                this.columnVorerfassen = new DataColumn("Vorerfassen", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnVorerfassen.CaptionFR = "";
                this.columnVorerfassen.CaptionEN = "";
                this.columnVorerfassen.CaptionIT = "";
                this.columnVorerfassen.CaptionDE = "";
                this.columnVorerfassen.Documentation = "Vorerfassen : BOOL\r\nHandelt es sich um eine Vorerfassung?";
                base.Columns.Add(this.columnVorerfassen);
                this.columnZahlDatum = new DataColumn("ZahlDatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnZahlDatum.CaptionFR = "";
                this.columnZahlDatum.CaptionEN = "";
                this.columnZahlDatum.CaptionIT = "";
                this.columnZahlDatum.CaptionDE = "";
                this.columnZahlDatum.Documentation = "ZahlDatum : Date\r\nDas Datum der letzten Zahlung";
                base.Columns.Add(this.columnZahlDatum);
                this.columnZahlungsart = new DataColumn("Zahlungsart", typeof(int), null, global::System.Data.MappingType.Element);
                this.columnZahlungsart.CaptionFR = "";
                this.columnZahlungsart.CaptionEN = "";
                this.columnZahlungsart.CaptionIT = "";
                this.columnZahlungsart.CaptionDE = "";
                this.columnZahlungsart.Documentation = "Zahlungsart : int\r\nBezeichnet die Zahlungsart dieses OPs. Für Debitoren-Rechnungen\r\nsind die Zahlungsarten wie folgt:\r\n0 - Manuell\r\n1 - LSV\r\n2 - IBAN/IPI\r\n3 - LSV+\r\n\r\nFür Kreditoren-Rechnungen sind folgende Codes definiert:\r\n0 - Manuell\r\n1 - ESR 15-stellig\r\n2 - ESR 16-stellig\r\n3 - ESR 27-stellig\r\n4 - \"Roter\" (Bank)\r\n5 - \"Roter\" (Post)\r\n6 - \"Roter\" (Treuhand)\r\n7 - Postmandat\r\n8 - Fremdwährung\r\n9 - IBAN/IPI";
                base.Columns.Add(this.columnZahlungsart);
                this.columnZahlungslaufNr = new DataColumn("ZahlungslaufNr", typeof(int), null, global::System.Data.MappingType.Element);
                this.columnZahlungslaufNr.CaptionFR = "";
                this.columnZahlungslaufNr.CaptionEN = "";
                this.columnZahlungslaufNr.CaptionIT = "";
                this.columnZahlungslaufNr.CaptionDE = "";
                this.columnZahlungslaufNr.Documentation = "ZahlungslaufNr : int\r\nDie Nummer des Zahlungslaufes, in dem der OP ist, oder 0.";
                base.Columns.Add(this.columnZahlungslaufNr);
                this.columnZbID = new DataColumn("ZbID", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZbID.CaptionFR = "";
                this.columnZbID.CaptionEN = "";
                this.columnZbID.CaptionIT = "";
                this.columnZbID.CaptionDE = "";
                this.columnZbID.Documentation = "ZbID : String[5]\r\nDie Zahlungsbedingung des OPs.";
                base.Columns.Add(this.columnZbID);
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
                this.columnDatumCH.AllowDBNull = true;
                this.columnDatumCH.ReadOnly = false;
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
                this.columnMahnDatum.AllowDBNull = true;
                this.columnMahnDatum.ReadOnly = false;
                this.columnMahnStufe.AllowDBNull = true;
                this.columnMahnStufe.ReadOnly = false;
                this.columnOpNr.AllowDBNull = false;
                this.columnOpNr.ReadOnly = false;
                this.columnOPTyp.AllowDBNull = true;
                this.columnOPTyp.ReadOnly = false;
                this.columnRechnungsart.AllowDBNull = true;
                this.columnRechnungsart.ReadOnly = false;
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
            }

            public Sage50toPelbeNix.op_krediRow Newop_krediRow() {
                return ((Sage50toPelbeNix.op_krediRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Sage50toPelbeNix.op_krediRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Sage50toPelbeNix.op_krediRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.op_krediRowChanged != null)) {
                    this.op_krediRowChanged(this, new Sage50toPelbeNix.op_krediRowChangeEvent(((Sage50toPelbeNix.op_krediRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.op_krediRowChanging != null)) {
                    this.op_krediRowChanging(this, new Sage50toPelbeNix.op_krediRowChangeEvent(((Sage50toPelbeNix.op_krediRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.op_krediRowDeleted != null)) {
                    this.op_krediRowDeleted(this, new Sage50toPelbeNix.op_krediRowChangeEvent(((Sage50toPelbeNix.op_krediRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.op_krediRowDeleting != null)) {
                    this.op_krediRowDeleting(this, new Sage50toPelbeNix.op_krediRowChangeEvent(((Sage50toPelbeNix.op_krediRow)(e.Row)), e.Action));
                }
            }

            public void Removeop_krediRow(Sage50toPelbeNix.op_krediRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class op_krediRow : DataRow {

            private op_krediDataTable tableop_kredi;

            internal op_krediRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableop_kredi = ((op_krediDataTable)(this.Table));
            }

            public string AdrId {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.AdrIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.AdrIdColumn] = value;
                }
            }
        }
    }
}
