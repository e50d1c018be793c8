#pragma warning disable 1591

namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Sage50to100 : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class commodityDataTable : DataTable, global::System.Collections.IEnumerable {
            
            private void InitClass() {
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "";
                this.Documentation = ("Artikel Objekt\r\nDieses Objekt stellt einen Artikel im der Auftragsbearbeitung dar.\r\nDie Dat" +
                        "en entsprechen dem aktuellen Zustand wie er im Augenblick des Exports vorliegt.\r" +
                        "\nDie gilt insbesondere für den Physischen Lagerbestand.");
                this.columnAutom_ArtikelNr = new DataColumn("Autom_ArtikelNr", typeof(global::System.Int64),
                            null, global::System.Data.MappingType.Element);
                columnAutom_ArtikelNr.CaptionFR = "";
                columnAutom_ArtikelNr.CaptionEN = "";
                columnAutom_ArtikelNr.CaptionIT = "";
                columnAutom_ArtikelNr.CaptionDE = "";
                columnAutom_ArtikelNr.Documentation = "Autom_ArtikelNr : Identity\r\nVom System vergebene eindeutige Nummer.";
                base.Columns.Add(this.columnAutom_ArtikelNr);
                this.columnArtikelNr = new DataColumn("ArtikelNr", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnArtikelNr.CaptionFR = "";
                columnArtikelNr.CaptionEN = "";
                columnArtikelNr.CaptionIT = "";
                columnArtikelNr.CaptionDE = "";
                columnArtikelNr.Documentation = "ArtNr : String[20]\r\nVom Anwender oder aut. vergebene Artikelnummer.";
                base.Columns.Add(this.columnArtikelNr);
                this.columnBezeichnungD1 = new DataColumn("BezeichnungD1", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungD1.CaptionFR = "";
                columnBezeichnungD1.CaptionEN = "";
                columnBezeichnungD1.CaptionIT = "";
                columnBezeichnungD1.CaptionDE = "";
                columnBezeichnungD1.Documentation = "BezeichnungD1 : String[50]\r\nArtikelbezeichnung Zeile 1 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD1);
                this.columnBezeichnungD2 = new DataColumn("BezeichnungD2", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungD2.CaptionFR = "";
                columnBezeichnungD2.CaptionEN = "";
                columnBezeichnungD2.CaptionIT = "";
                columnBezeichnungD2.CaptionDE = "";
                columnBezeichnungD2.Documentation = "BezeichnungD2 : String[50]\r\nArtikelbezeichnung Zeile 2 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD2);
                this.columnBezeichnungD3 = new DataColumn("BezeichnungD3", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungD3.CaptionFR = "";
                columnBezeichnungD3.CaptionEN = "";
                columnBezeichnungD3.CaptionIT = "";
                columnBezeichnungD3.CaptionDE = "";
                columnBezeichnungD3.Documentation = "BezeichnungD3 : String[50]\r\nArtikelbezeichnung Zeile 3 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD3);
                this.columnBezeichnungF1 = new DataColumn("BezeichnungF1", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungF1.CaptionFR = "";
                columnBezeichnungF1.CaptionEN = "";
                columnBezeichnungF1.CaptionIT = "";
                columnBezeichnungF1.CaptionDE = "";
                columnBezeichnungF1.Documentation = "BezeichnungF1 : String[50]\r\nArtikelbezeichnung Zeile 1 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF1);
                this.columnBezeichnungF2 = new DataColumn("BezeichnungF2", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungF2.CaptionFR = "";
                columnBezeichnungF2.CaptionEN = "";
                columnBezeichnungF2.CaptionIT = "";
                columnBezeichnungF2.CaptionDE = "";
                columnBezeichnungF2.Documentation = "BezeichnungF2 : String[50]\r\nArtikelbezeichnung Zeile 2 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF2);
                this.columnBezeichnungF3 = new DataColumn("BezeichnungF3", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungF3.CaptionFR = "";
                columnBezeichnungF3.CaptionEN = "";
                columnBezeichnungF3.CaptionIT = "";
                columnBezeichnungF3.CaptionDE = "";
                columnBezeichnungF3.Documentation = "BezeichnungF3 : String[50]\r\nArtikelbezeichnung Zeile 3 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF3);
                this.columnBezeichnungE1 = new DataColumn("BezeichnungE1", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungE1.CaptionFR = "";
                columnBezeichnungE1.CaptionEN = "";
                columnBezeichnungE1.CaptionIT = "";
                columnBezeichnungE1.CaptionDE = "";
                columnBezeichnungE1.Documentation = "BezeichnungE1 : String[50]\r\nArtikelbezeichnung Zeile 1 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE1);
                this.columnBezeichnungE2 = new DataColumn("BezeichnungE2", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungE2.CaptionFR = "";
                columnBezeichnungE2.CaptionEN = "";
                columnBezeichnungE2.CaptionIT = "";
                columnBezeichnungE2.CaptionDE = "";
                columnBezeichnungE2.Documentation = "BezeichnungE2 : String[50]\r\nArtikelbezeichnung Zeile 2 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE2);
                this.columnBezeichnungE3 = new DataColumn("BezeichnungE3", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBezeichnungE3.CaptionFR = "";
                columnBezeichnungE3.CaptionEN = "";
                columnBezeichnungE3.CaptionIT = "";
                columnBezeichnungE3.CaptionDE = "";
                columnBezeichnungE3.Documentation = "BezeichnungE3 : String[50]\r\nArtikelbezeichnung Zeile 3 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE3);
                this.columnMengenEinheitD = new DataColumn("MengenEinheitD", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnMengenEinheitD.CaptionFR = "";
                columnMengenEinheitD.CaptionEN = "";
                columnMengenEinheitD.CaptionIT = "";
                columnMengenEinheitD.CaptionDE = "";
                columnMengenEinheitD.Documentation = "MengenEinheitD : String[8]\r\nMegeneinheit in erster Sprache.";
                base.Columns.Add(this.columnMengenEinheitD);
                this.columnMengenEinheitF = new DataColumn("MengenEinheitF", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnMengenEinheitF.CaptionFR = "";
                columnMengenEinheitF.CaptionEN = "";
                columnMengenEinheitF.CaptionIT = "";
                columnMengenEinheitF.CaptionDE = "";
                columnMengenEinheitF.Documentation = "MengenEinheitF : String[8]\r\nMegeneinheit in zweiter Sprache.";
                base.Columns.Add(this.columnMengenEinheitF);
                this.columnMengenEinheitE = new DataColumn("MengenEinheitE", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnMengenEinheitE.CaptionFR = "";
                columnMengenEinheitE.CaptionEN = "";
                columnMengenEinheitE.CaptionIT = "";
                columnMengenEinheitE.CaptionDE = "";
                columnMengenEinheitE.Documentation = "MengenEinheitE : String[8]\r\nMegeneinheit in dritter Sprache.";
                base.Columns.Add(this.columnMengenEinheitE);
                this.columnVerkaufseinheit = new DataColumn("Verkaufseinheit", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnVerkaufseinheit.CaptionFR = "";
                columnVerkaufseinheit.CaptionEN = "";
                columnVerkaufseinheit.CaptionIT = "";
                columnVerkaufseinheit.CaptionDE = "";
                columnVerkaufseinheit.Documentation = "Verkaufseinheit : double\r\nFaktor gegenüber der Lagereinheit, wie der Artikel in der" +
                        " Belegposition eingetragen wird.\r\nStandardwert = 1.";
                base.Columns.Add(this.columnVerkaufseinheit);
                this.columnaktiv = new DataColumn("aktiv", typeof(global::System.Boolean), null,
                            global::System.Data.MappingType.Element);
                columnaktiv.CaptionFR = "";
                columnaktiv.CaptionEN = "";
                columnaktiv.CaptionIT = "";
                columnaktiv.CaptionDE = "";
                columnaktiv.Documentation = "aktiv : boolean\r\nEntsprechend wird der Artikel in der Maske enabled oder disabled dargestel" +
                        "lt.";
                base.Columns.Add(this.columnaktiv);
                this.columnEPbewertet = new DataColumn("EPbewertet", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnEPbewertet.CaptionFR = "";
                columnEPbewertet.CaptionEN = "";
                columnEPbewertet.CaptionIT = "";
                columnEPbewertet.CaptionDE = "";
                columnEPbewertet.Documentation = "EPbewertet : double\r\nManuell eingetragener Wert für den Einstandspreis.";
                base.Columns.Add(this.columnEPbewertet);
                this.columnEPaktuell = new DataColumn("EPaktuell", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnEPaktuell.CaptionFR = "";
                columnEPaktuell.CaptionEN = "";
                columnEPaktuell.CaptionIT = "";
                columnEPaktuell.CaptionDE = "";
                columnEPaktuell.Documentation = "EPaktuell : double\r\nDer zuletzt verwendete Einstandspreis beim Lagereingang.";
                base.Columns.Add(this.columnEPaktuell);
                this.columnEPmix = new DataColumn("EPmix", typeof(global::System.Decimal), null,
                            global::System.Data.MappingType.Element);
                columnEPmix.CaptionFR = "";
                columnEPmix.CaptionEN = "";
                columnEPmix.CaptionIT = "";
                columnEPmix.CaptionDE = "";
                columnEPmix.Documentation = "EPmix : double\r\nDer aktuell berechnete Einstandspreis, der aus den Lageringängen berech" +
                        "net wurde.";
                base.Columns.Add(this.columnEPmix);
                this.columnVP1 = new DataColumn("VP1", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
                columnVP1.CaptionFR = "";
                columnVP1.CaptionEN = "";
                columnVP1.CaptionIT = "";
                columnVP1.CaptionDE = "";
                columnVP1.Documentation = "VP1 : double\r\nErster manuell eingetragener Verkauspreis.";
                base.Columns.Add(this.columnVP1);
                this.columnVP2 = new DataColumn("VP2", typeof(global::System.Decimal), null, global::System.Data.MappingType.Element);
                columnVP2.CaptionFR = "";
                columnVP2.CaptionEN = "";
                columnVP2.CaptionIT = "";
                columnVP2.CaptionDE = "";
                columnVP2.Documentation = "VP2 : double\r\nZweiter manuell eingetragener Verkauspreis.";
                base.Columns.Add(this.columnVP2);
                this.columnLagerbestand = new DataColumn("Lagerbestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnLagerbestand.CaptionFR = "";
                columnLagerbestand.CaptionEN = "";
                columnLagerbestand.CaptionIT = "";
                columnLagerbestand.CaptionDE = "";
                columnLagerbestand.Documentation = "Lagerbestand : double\r\nAnzahl der zur Disposition verfügbaren Artikel. PhysLagerbe" +
                        "stand - Reserviert = Lagerbestand.";
                base.Columns.Add(this.columnLagerbestand);
                this.columnPhysLagerbestand = new DataColumn("PhysLagerbestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnPhysLagerbestand.CaptionFR = "";
                columnPhysLagerbestand.CaptionEN = "";
                columnPhysLagerbestand.CaptionIT = "";
                columnPhysLagerbestand.CaptionDE = "";
                columnPhysLagerbestand.Documentation = "PhysLagerbestand : double\r\nEffektiv im Lager befindliche Artikel. Lagerbestand +" +
                        " Reserviert = PhysLagerbestand.";
                base.Columns.Add(this.columnPhysLagerbestand);
                this.columnReserviert = new DataColumn("Reserviert", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnReserviert.CaptionFR = "";
                columnReserviert.CaptionEN = "";
                columnReserviert.CaptionIT = "";
                columnReserviert.CaptionDE = "";
                columnReserviert.Documentation = "Reserviert : double\r\nFür Kunden reservierte Artikel. PhysLagerbestand - Lagerbestand " +
                        "= Reserviert.";
                base.Columns.Add(this.columnReserviert);
                this.columnVerkauft = new DataColumn("Verkauft", typeof(global::System.Decimal), null,
                            global::System.Data.MappingType.Element);
                columnVerkauft.CaptionFR = "";
                columnVerkauft.CaptionEN = "";
                columnVerkauft.CaptionIT = "";
                columnVerkauft.CaptionDE = "";
                columnVerkauft.Documentation = "Verkauft : double\r\nBisher verkaufte Artikel.";
                base.Columns.Add(this.columnVerkauft);
                this.columnAnfangsbestand = new DataColumn("Anfangsbestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnAnfangsbestand.CaptionFR = "";
                columnAnfangsbestand.CaptionEN = "";
                columnAnfangsbestand.CaptionIT = "";
                columnAnfangsbestand.CaptionDE = "";
                columnAnfangsbestand.Documentation = "Anfangsbestand : double\r\nSaldovortrag.";
                base.Columns.Add(this.columnAnfangsbestand);
                this.columnMindestbestand = new DataColumn("Mindestbestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnMindestbestand.CaptionFR = "";
                columnMindestbestand.CaptionEN = "";
                columnMindestbestand.CaptionIT = "";
                columnMindestbestand.CaptionDE = "";
                columnMindestbestand.Documentation = "Mindestbestand : double\r\nBestellwesen. Minimaler Lagerbestand.";
                base.Columns.Add(this.columnMindestbestand);
                this.columnBestellt = new DataColumn("Bestellt", typeof(global::System.Decimal), null,
                            global::System.Data.MappingType.Element);
                columnBestellt.CaptionFR = "";
                columnBestellt.CaptionEN = "";
                columnBestellt.CaptionIT = "";
                columnBestellt.CaptionDE = "";
                columnBestellt.Documentation = "Bestellt : double\r\nBestellwesen. Offene Bestellungen.";
                base.Columns.Add(this.columnBestellt);
                this.columnMaximalbestand = new DataColumn("Maximalbestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnMaximalbestand.CaptionFR = "";
                columnMaximalbestand.CaptionEN = "";
                columnMaximalbestand.CaptionIT = "";
                columnMaximalbestand.CaptionDE = "";
                columnMaximalbestand.Documentation = "Maximalbestand : double\r\nBestellwesen. Maximaler Lagerbestand.";
                base.Columns.Add(this.columnMaximalbestand);
                this.columnIdealBestand = new DataColumn("IdealBestand", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnIdealBestand.CaptionFR = "";
                columnIdealBestand.CaptionEN = "";
                columnIdealBestand.CaptionIT = "";
                columnIdealBestand.CaptionDE = "";
                columnIdealBestand.Documentation = "IdealBestand : double\r\nBestellwesen. Idealer Lagerbestand.";
                base.Columns.Add(this.columnIdealBestand);
                this.columnGewicht = new DataColumn("Gewicht", typeof(global::System.Decimal), null,
                            global::System.Data.MappingType.Element);
                columnGewicht.CaptionFR = "";
                columnGewicht.CaptionEN = "";
                columnGewicht.CaptionIT = "";
                columnGewicht.CaptionDE = "";
                columnGewicht.Documentation = "Gewicht : double\r\nGewicht pro Lagereinheit.";
                base.Columns.Add(this.columnGewicht);
                this.columnBruttogewicht = new DataColumn("Bruttogewicht", typeof(global::System.Decimal),
                            null, global::System.Data.MappingType.Element);
                columnBruttogewicht.CaptionFR = "";
                columnBruttogewicht.CaptionEN = "";
                columnBruttogewicht.CaptionIT = "";
                columnBruttogewicht.CaptionDE = "";
                columnBruttogewicht.Documentation = "Bruttogewicht : double\r\nGewicht inkl. Verpackung pro Lagereinheit.";
                base.Columns.Add(this.columnBruttogewicht);
                this.columnLagerVerbuchung = new DataColumn("LagerVerbuchung", typeof(global::System.Boolean),
                            null, global::System.Data.MappingType.Element);
                columnLagerVerbuchung.CaptionFR = "";
                columnLagerVerbuchung.CaptionEN = "";
                columnLagerVerbuchung.CaptionIT = "";
                columnLagerVerbuchung.CaptionDE = "";
                columnLagerVerbuchung.Documentation = "LagerVerbuchung : boolean\r\nArtikel wird am Lager verbucht. Dienstleistungen werden " +
                        "z.B. nicht am Lager geführt.";
                base.Columns.Add(this.columnLagerVerbuchung);
                this.columnWarengruppe = new DataColumn("Warengruppe", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnWarengruppe.CaptionFR = "";
                columnWarengruppe.CaptionEN = "";
                columnWarengruppe.CaptionIT = "";
                columnWarengruppe.CaptionDE = "";
                columnWarengruppe.Documentation = "Warengruppe : String[15]\r\nZugeordnete Warengruppe.";
                base.Columns.Add(this.columnWarengruppe);
                this.columnSerieNr = new DataColumn("SerieNr", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnSerieNr.CaptionFR = "";
                columnSerieNr.CaptionEN = "";
                columnSerieNr.CaptionIT = "";
                columnSerieNr.CaptionDE = "";
                columnSerieNr.Documentation = "SerieNr : String[20]\r\nSeriennummer.";
                base.Columns.Add(this.columnSerieNr);
                this.columnEANCode = new DataColumn("EANCode", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnEANCode.CaptionFR = "";
                columnEANCode.CaptionEN = "";
                columnEANCode.CaptionIT = "";
                columnEANCode.CaptionDE = "";
                columnEANCode.Documentation = "EANCode : String[25]\r\nEANCode.";
                base.Columns.Add(this.columnEANCode);
                this.columnBarCode = new DataColumn("BarCode", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnBarCode.CaptionFR = "";
                columnBarCode.CaptionEN = "";
                columnBarCode.CaptionIT = "";
                columnBarCode.CaptionDE = "";
                columnBarCode.Documentation = "BarCode : String[25]\r\nBarCode.";
                base.Columns.Add(this.columnBarCode);
                this.columnMWStCode = new DataColumn("MWStCode", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnMWStCode.CaptionFR = "";
                columnMWStCode.CaptionEN = "";
                columnMWStCode.CaptionIT = "";
                columnMWStCode.CaptionDE = "";
                columnMWStCode.Documentation = "MWStCode : String[5]\r\nErtrags-MWStCode der diesem Artikel zugeordnet ist.\r\nVerweis auf " +
                        "Resource vat.SteuerID.";
                base.Columns.Add(this.columnMWStCode);
                this.columnCode = new DataColumn("Code", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                columnCode.CaptionFR = "";
                columnCode.CaptionEN = "";
                columnCode.CaptionIT = "";
                columnCode.CaptionDE = "";
                columnCode.Documentation = "Code : String[20]\r\nSelections-Code.";
                base.Columns.Add(this.columnCode);
                this.columnLagerort = new DataColumn("Lagerort", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnLagerort.CaptionFR = "";
                columnLagerort.CaptionEN = "";
                columnLagerort.CaptionIT = "";
                columnLagerort.CaptionDE = "";
                columnLagerort.Documentation = "Lagerort : String[15]\r\nLagerort.";
                base.Columns.Add(this.columnLagerort);
                this.columnLagerplatz = new DataColumn("Lagerplatz", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnLagerplatz.CaptionFR = "";
                columnLagerplatz.CaptionEN = "";
                columnLagerplatz.CaptionIT = "";
                columnLagerplatz.CaptionDE = "";
                columnLagerplatz.Documentation = "Lagerplatz : String[15]\r\nLagerplatz.";
                base.Columns.Add(this.columnLagerplatz);
                this.columnProvision = new DataColumn("Provision", typeof(global::System.Boolean), null,
                            global::System.Data.MappingType.Element);
                columnProvision.CaptionFR = "";
                columnProvision.CaptionEN = "";
                columnProvision.CaptionIT = "";
                columnProvision.CaptionDE = "";
                columnProvision.Documentation = "Provision : boolean\r\nProvisionsberechtigt.";
                base.Columns.Add(this.columnProvision);
                this.columnErtragsKonto = new DataColumn("ErtragsKonto", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnErtragsKonto.CaptionFR = "";
                columnErtragsKonto.CaptionEN = "";
                columnErtragsKonto.CaptionIT = "";
                columnErtragsKonto.CaptionDE = "";
                columnErtragsKonto.Documentation = "ErtragsKonto : String[13]\r\nErtragsKonto. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnErtragsKonto);
                this.columnKostenstelle = new DataColumn("Kostenstelle", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnKostenstelle.CaptionFR = "";
                columnKostenstelle.CaptionEN = "";
                columnKostenstelle.CaptionIT = "";
                columnKostenstelle.CaptionDE = "";
                columnKostenstelle.Documentation = "Kostenstelle : String[13]\r\nErtrag Kostenstelle. Verweis in Resource account.KontoN" +
                        "r";
                base.Columns.Add(this.columnKostenstelle);
                this.columnBearbeitung = new DataColumn("Bearbeitung", typeof(global::System.DateTime),
                            null, global::System.Data.MappingType.Element);
                columnBearbeitung.CaptionFR = "";
                columnBearbeitung.CaptionEN = "";
                columnBearbeitung.CaptionIT = "";
                columnBearbeitung.CaptionDE = "";
                columnBearbeitung.Documentation = "Bearbeitung : date\r\nZeitpunkt der letzten Bearbeitung.";
                base.Columns.Add(this.columnBearbeitung);
                this.columnMutation = new DataColumn("Mutation", typeof(global::System.DateTime),
                            null, global::System.Data.MappingType.Element);
                columnMutation.CaptionFR = "";
                columnMutation.CaptionEN = "";
                columnMutation.CaptionIT = "";
                columnMutation.CaptionDE = "";
                columnMutation.Documentation = "Mutation : date\r\nZeitpunkt der letzten Mutation.";
                base.Columns.Add(this.columnMutation);
                this.columnMutation_von = new DataColumn("Mutation_von", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnMutation_von.CaptionFR = "";
                columnMutation_von.CaptionEN = "";
                columnMutation_von.CaptionIT = "";
                columnMutation_von.CaptionDE = "";
                columnMutation_von.Documentation = "Mutation_von : string[5]\r\nMitarbeiterkürzel, der die Mutation vorgenommen hat.";
                base.Columns.Add(this.columnMutation_von);
                this.columnMemo = new DataColumn("Memo", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnMemo.CaptionFR = "";
                columnMemo.CaptionEN = "";
                columnMemo.CaptionIT = "";
                columnMemo.CaptionDE = "";
                columnMemo.Documentation = "Memo : string[X]\r\nMehrzeiliger Info-Text.";
                base.Columns.Add(this.columnMemo);
                this.columnBildFileName = new DataColumn("BildFileName", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnBildFileName.CaptionFR = "";
                columnBildFileName.CaptionEN = "";
                columnBildFileName.CaptionIT = "";
                columnBildFileName.CaptionDE = "";
                columnBildFileName.Documentation = "BildFileName : string[253]\r\nFilename inkl. Pfad zum Artikelbild.";
                base.Columns.Add(this.columnBildFileName);
                this.columnAufwandKonto = new DataColumn("AufwandKonto", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnAufwandKonto.CaptionFR = "";
                columnAufwandKonto.CaptionEN = "";
                columnAufwandKonto.CaptionIT = "";
                columnAufwandKonto.CaptionDE = "";
                columnAufwandKonto.Documentation = "AufwandKonto : String[13]\r\nAufwandKonto. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnAufwandKonto);
                this.columnAufwandKostenstelle = new DataColumn("AufwandKostenstelle", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnAufwandKostenstelle.CaptionFR = "";
                columnAufwandKostenstelle.CaptionEN = "";
                columnAufwandKostenstelle.CaptionIT = "";
                columnAufwandKostenstelle.CaptionDE = "";
                columnAufwandKostenstelle.Documentation = "AufwandKostenstelle : String[13]\r\nAufwand Kostenstelle. Verweis in Resource " +
                        "account.KontoNr";
                base.Columns.Add(this.columnAufwandKostenstelle);
                this.columnArtikelTyp = new DataColumn("ArtikelTyp", typeof(global::System.Int64),
                            null, global::System.Data.MappingType.Element);
                columnArtikelTyp.CaptionFR = "";
                columnArtikelTyp.CaptionEN = "";
                columnArtikelTyp.CaptionIT = "";
                columnArtikelTyp.CaptionDE = "";
                columnArtikelTyp.Documentation = "ArtikelTyp : integer\r\n0=Einzelartikel / 2=Stückliste";
                base.Columns.Add(this.columnArtikelTyp);
                this.columngesperrt = new DataColumn("gesperrt", typeof(global::System.Boolean), null,
                            global::System.Data.MappingType.Element);
                columngesperrt.CaptionFR = "";
                columngesperrt.CaptionEN = "";
                columngesperrt.CaptionIT = "";
                columngesperrt.CaptionDE = "";
                columngesperrt.Documentation = "gesperrt : boolean\r\nArtikel durch Inventur gesperrt.";
                base.Columns.Add(this.columngesperrt);
                this.columnInventurNr = new DataColumn("InventurNr", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnInventurNr.CaptionFR = "";
                columnInventurNr.CaptionEN = "";
                columnInventurNr.CaptionIT = "";
                columnInventurNr.CaptionDE = "";
                columnInventurNr.Documentation = "InventurNr : String[25]\r\nInventur die den Artikel sperrt.";
                base.Columns.Add(this.columnInventurNr);
                this.columnMemoD = new DataColumn("MemoD", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnMemoD.CaptionFR = "";
                columnMemoD.CaptionEN = "";
                columnMemoD.CaptionIT = "";
                columnMemoD.CaptionDE = "";
                columnMemoD.Documentation = ("MemoD : string[X]\r\nMehrzeiliger Info-Text für die erste Sprache, der in einen Bele" +
                        "g aufgenommen wird.");
                base.Columns.Add(this.columnMemoD);
                this.columnMemoF = new DataColumn("MemoF", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnMemoF.CaptionFR = "";
                columnMemoF.CaptionEN = "";
                columnMemoF.CaptionIT = "";
                columnMemoF.CaptionDE = "";
                columnMemoF.Documentation = ("MemoF : string[X]\r\nMehrzeiliger Info-Text für die zweite Sprache, der in einen Bele" +
                        "g aufgenommen wird.");
                base.Columns.Add(this.columnMemoF);
                this.columnMemoE = new DataColumn("MemoE", typeof(global::System.String), null,
                            global::System.Data.MappingType.Element);
                columnMemoE.CaptionFR = "";
                columnMemoE.CaptionEN = "";
                columnMemoE.CaptionIT = "";
                columnMemoE.CaptionDE = "";
                columnMemoE.Documentation = ("MemoE : string[X]\r\nMehrzeiliger Info-Text für die dritte Sprache, der in einen Bele" +
                        "g aufgenommen wird.");
                base.Columns.Add(this.columnMemoE);
                this.columnDefaultLieferant = new DataColumn("DefaultLieferant", typeof(global::System.String),
                            null, global::System.Data.MappingType.Element);
                columnDefaultLieferant.CaptionFR = "";
                columnDefaultLieferant.CaptionEN = "";
                columnDefaultLieferant.CaptionIT = "";
                columnDefaultLieferant.CaptionDE = "";
                columnDefaultLieferant.Documentation = "MemoE : string[X]\r\nGibt den default lieferant an.";
                base.Columns.Add(this.columnDefaultLieferant);
                this.columnAutom_ArtikelNr.AllowDBNull = false;
                this.columnAutom_ArtikelNr.ReadOnly = false;
                this.columnArtikelNr.AllowDBNull = false;
                this.columnArtikelNr.ReadOnly = false;
                this.columnBezeichnungD1.AllowDBNull = false;
                this.columnBezeichnungD1.ReadOnly = false;
                this.columnBezeichnungD2.AllowDBNull = true;
                this.columnBezeichnungD2.ReadOnly = false;
                this.columnBezeichnungD3.AllowDBNull = true;
                this.columnBezeichnungD3.ReadOnly = false;
                this.columnBezeichnungF1.AllowDBNull = true;
                this.columnBezeichnungF1.ReadOnly = false;
                this.columnBezeichnungF2.AllowDBNull = true;
                this.columnBezeichnungF2.ReadOnly = false;
                this.columnBezeichnungF3.AllowDBNull = true;
                this.columnBezeichnungF3.ReadOnly = false;
                this.columnBezeichnungE1.AllowDBNull = true;
                this.columnBezeichnungE1.ReadOnly = false;
                this.columnBezeichnungE2.AllowDBNull = true;
                this.columnBezeichnungE2.ReadOnly = false;
                this.columnBezeichnungE3.AllowDBNull = true;
                this.columnBezeichnungE3.ReadOnly = false;
                this.columnMengenEinheitD.AllowDBNull = true;
                this.columnMengenEinheitD.ReadOnly = false;
                this.columnMengenEinheitF.AllowDBNull = true;
                this.columnMengenEinheitF.ReadOnly = false;
                this.columnMengenEinheitE.AllowDBNull = true;
                this.columnMengenEinheitE.ReadOnly = false;
                this.columnVerkaufseinheit.AllowDBNull = true;
                this.columnVerkaufseinheit.ReadOnly = false;
                this.columnaktiv.AllowDBNull = false;
                this.columnaktiv.ReadOnly = false;
                this.columnEPbewertet.AllowDBNull = true;
                this.columnEPbewertet.ReadOnly = false;
                this.columnEPaktuell.AllowDBNull = false;
                this.columnEPaktuell.ReadOnly = false;
                this.columnEPmix.AllowDBNull = false;
                this.columnEPmix.ReadOnly = false;
                this.columnVP1.AllowDBNull = false;
                this.columnVP1.ReadOnly = false;
                this.columnVP2.AllowDBNull = false;
                this.columnVP2.ReadOnly = false;
                this.columnLagerbestand.AllowDBNull = false;
                this.columnLagerbestand.ReadOnly = false;
                this.columnPhysLagerbestand.AllowDBNull = false;
                this.columnPhysLagerbestand.ReadOnly = false;
                this.columnReserviert.AllowDBNull = false;
                this.columnReserviert.ReadOnly = false;
                this.columnVerkauft.AllowDBNull = false;
                this.columnVerkauft.ReadOnly = false;
                this.columnAnfangsbestand.AllowDBNull = true;
                this.columnAnfangsbestand.ReadOnly = false;
                this.columnMindestbestand.AllowDBNull = true;
                this.columnMindestbestand.ReadOnly = false;
                this.columnBestellt.AllowDBNull = true;
                this.columnBestellt.ReadOnly = false;
                this.columnMaximalbestand.AllowDBNull = true;
                this.columnMaximalbestand.ReadOnly = false;
                this.columnIdealBestand.AllowDBNull = true;
                this.columnIdealBestand.ReadOnly = false;
                this.columnGewicht.AllowDBNull = true;
                this.columnGewicht.ReadOnly = false;
                this.columnBruttogewicht.AllowDBNull = true;
                this.columnBruttogewicht.ReadOnly = false;
                this.columnLagerVerbuchung.AllowDBNull = false;
                this.columnLagerVerbuchung.ReadOnly = false;
                this.columnWarengruppe.AllowDBNull = true;
                this.columnWarengruppe.ReadOnly = false;
                this.columnSerieNr.AllowDBNull = true;
                this.columnSerieNr.ReadOnly = false;
                this.columnEANCode.AllowDBNull = true;
                this.columnEANCode.ReadOnly = false;
                this.columnBarCode.AllowDBNull = true;
                this.columnBarCode.ReadOnly = false;
                this.columnMWStCode.AllowDBNull = false;
                this.columnMWStCode.ReadOnly = false;
                this.columnCode.AllowDBNull = true;
                this.columnCode.ReadOnly = false;
                this.columnLagerort.AllowDBNull = true;
                this.columnLagerort.ReadOnly = false;
                this.columnLagerplatz.AllowDBNull = true;
                this.columnLagerplatz.ReadOnly = false;
                this.columnProvision.AllowDBNull = true;
                this.columnProvision.ReadOnly = false;
                this.columnErtragsKonto.AllowDBNull = false;
                this.columnErtragsKonto.ReadOnly = false;
                this.columnKostenstelle.AllowDBNull = true;
                this.columnKostenstelle.ReadOnly = false;
                this.columnBearbeitung.AllowDBNull = true;
                this.columnBearbeitung.ReadOnly = false;
                this.columnMutation.AllowDBNull = true;
                this.columnMutation.ReadOnly = false;
                this.columnMutation_von.AllowDBNull = true;
                this.columnMutation_von.ReadOnly = false;
                this.columnMemo.AllowDBNull = true;
                this.columnMemo.ReadOnly = false;
                this.columnBildFileName.AllowDBNull = true;
                this.columnBildFileName.ReadOnly = false;
                this.columnAufwandKonto.AllowDBNull = false;
                this.columnAufwandKonto.ReadOnly = false;
                this.columnAufwandKostenstelle.AllowDBNull = true;
                this.columnAufwandKostenstelle.ReadOnly = false;
                this.columnArtikelTyp.AllowDBNull = false;
                this.columnArtikelTyp.ReadOnly = false;
                this.columngesperrt.AllowDBNull = false;
                this.columngesperrt.ReadOnly = false;
                this.columnInventurNr.AllowDBNull = true;
                this.columnInventurNr.ReadOnly = false;
                this.columnMemoD.AllowDBNull = true;
                this.columnMemoD.ReadOnly = false;
                this.columnMemoF.AllowDBNull = true;
                this.columnMemoF.ReadOnly = false;
                this.columnMemoE.AllowDBNull = true;
                this.columnMemoE.ReadOnly = false;
                this.columnDefaultLieferant.AllowDBNull = true;
                this.columnDefaultLieferant.ReadOnly = false;
            }
        }
    }
}

#pragma warning restore 1591
