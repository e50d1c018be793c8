using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using System.Collections.Generic;

namespace zenlaVio.SDK.RD.Data
{
	public partial class Privolia_Auftrag : DataSet {
        
        public partial class commodityDataTable : DataTable, System.Collections.IEnumerable {

            private void InitClass() {


                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "commodities";
                this.Documentation = @"Artikel Objekt
Dieses Objekt stellt einen Artikel im der Auftragsbearbeitung dar.
Die Daten entsprechen dem aktuellen Zustand wie er im Augenblick des Exports vorliegt.
Die gilt insbesondere für den Physischen Lagerbestand.";


                this.columnAutom_ArtikelNr = new DataColumn("Autom_ArtikelNr", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnAutom_ArtikelNr.CaptionFR = "";
                this.columnAutom_ArtikelNr.CaptionEN = "";
                this.columnAutom_ArtikelNr.CaptionIT = "";
                this.columnAutom_ArtikelNr.CaptionDE = "Aut. Artikel Nr.";
                this.columnAutom_ArtikelNr.Documentation=@"Autom_ArtikelNr : Identity
Vom System vergebene eindeutige Nummer.";
                base.Columns.Add(this.columnAutom_ArtikelNr);


                this.columnArtikelNr = new DataColumn("ArtikelNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnArtikelNr.CaptionFR = "";
                this.columnArtikelNr.CaptionEN = "";
                this.columnArtikelNr.CaptionIT = "";
                this.columnArtikelNr.CaptionDE = "Artikelnummer";
                this.columnArtikelNr.Documentation=@"ArtNr : String[20]
Vom Anwender oder aut. vergebene Artikelnummer.";
                base.Columns.Add(this.columnArtikelNr);

                this.columnBezeichnungD1 = new DataColumn("BezeichnungD1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungD1.CaptionFR = "";
                this.columnBezeichnungD1.CaptionEN = "";
                this.columnBezeichnungD1.CaptionIT = "";
                this.columnBezeichnungD1.CaptionDE = "BezeichnungD1";
                this.columnBezeichnungD1.Documentation=@"BezeichnungD1 : String[50]
Artikelbezeichnung Zeile 1 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD1);

                this.columnBezeichnungD2 = new DataColumn("BezeichnungD2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungD2.CaptionFR = "";
                this.columnBezeichnungD2.CaptionEN = "";
                this.columnBezeichnungD2.CaptionIT = "";
                this.columnBezeichnungD2.CaptionDE = "BezeichnungD2";
                this.columnBezeichnungD2.Documentation=@"BezeichnungD2 : String[50]
Artikelbezeichnung Zeile 2 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD2);

                this.columnBezeichnungD3 = new DataColumn("BezeichnungD3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungD3.CaptionFR = "";
                this.columnBezeichnungD3.CaptionEN = "";
                this.columnBezeichnungD3.CaptionIT = "";
                this.columnBezeichnungD3.CaptionDE = "BezeichnungD3";
                this.columnBezeichnungD3.Documentation=@"BezeichnungD3 : String[50]
Artikelbezeichnung Zeile 3 in erster Sprache.";
                base.Columns.Add(this.columnBezeichnungD3);

                this.columnBezeichnungF1 = new DataColumn("BezeichnungF1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungF1.CaptionFR = "";
                this.columnBezeichnungF1.CaptionEN = "";
                this.columnBezeichnungF1.CaptionIT = "";
                this.columnBezeichnungF1.CaptionDE = "BezeichnungF1";
                this.columnBezeichnungF1.Documentation=@"BezeichnungF1 : String[50]
Artikelbezeichnung Zeile 1 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF1);

                this.columnBezeichnungF2 = new DataColumn("BezeichnungF2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungF2.CaptionFR = "";
                this.columnBezeichnungF2.CaptionEN = "";
                this.columnBezeichnungF2.CaptionIT = "";
                this.columnBezeichnungF2.CaptionDE = "BezeichnungF2";
                this.columnBezeichnungF2.Documentation=@"BezeichnungF2 : String[50]
Artikelbezeichnung Zeile 2 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF2);

                this.columnBezeichnungF3 = new DataColumn("BezeichnungF3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungF3.CaptionFR = "";
                this.columnBezeichnungF3.CaptionEN = "";
                this.columnBezeichnungF3.CaptionIT = "";
                this.columnBezeichnungF3.CaptionDE = "BezeichnungF3";
                this.columnBezeichnungF3.Documentation=@"BezeichnungF3 : String[50]
Artikelbezeichnung Zeile 3 in zweiter Sprache.";
                base.Columns.Add(this.columnBezeichnungF3);

                this.columnBezeichnungE1 = new DataColumn("BezeichnungE1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungE1.CaptionFR = "";
                this.columnBezeichnungE1.CaptionEN = "";
                this.columnBezeichnungE1.CaptionIT = "";
                this.columnBezeichnungE1.CaptionDE = "BezeichnungE1";
                this.columnBezeichnungE1.Documentation=@"BezeichnungE1 : String[50]
Artikelbezeichnung Zeile 1 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE1);

                this.columnBezeichnungE2 = new DataColumn("BezeichnungE2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungE2.CaptionFR = "";
                this.columnBezeichnungE2.CaptionEN = "";
                this.columnBezeichnungE2.CaptionIT = "";
                this.columnBezeichnungE2.CaptionDE = "BezeichnungE2";
                this.columnBezeichnungE2.Documentation=@"BezeichnungE2 : String[50]
Artikelbezeichnung Zeile 2 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE2);

                this.columnBezeichnungE3 = new DataColumn("BezeichnungE3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBezeichnungE3.CaptionFR = "";
                this.columnBezeichnungE3.CaptionEN = "";
                this.columnBezeichnungE3.CaptionIT = "";
                this.columnBezeichnungE3.CaptionDE = "BezeichnungE3";
                this.columnBezeichnungE3.Documentation=@"BezeichnungE3 : String[50]
Artikelbezeichnung Zeile 3 in dritter Sprache.";
                base.Columns.Add(this.columnBezeichnungE3);

                this.columnMengenEinheitD = new DataColumn("MengenEinheitD", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMengenEinheitD.CaptionFR = "";
                this.columnMengenEinheitD.CaptionEN = "";
                this.columnMengenEinheitD.CaptionIT = "";
                this.columnMengenEinheitD.CaptionDE = "MengenEinheitD";
                this.columnMengenEinheitD.Documentation=@"MengenEinheitD : String[8]
Megeneinheit in erster Sprache.";
                base.Columns.Add(this.columnMengenEinheitD);

                this.columnMengenEinheitF = new DataColumn("MengenEinheitF", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMengenEinheitF.CaptionFR = "";
                this.columnMengenEinheitF.CaptionEN = "";
                this.columnMengenEinheitF.CaptionIT = "";
                this.columnMengenEinheitF.CaptionDE = "MengenEinheitF";
                this.columnMengenEinheitF.Documentation=@"MengenEinheitF : String[8]
Megeneinheit in zweiter Sprache.";
                base.Columns.Add(this.columnMengenEinheitF);

                this.columnMengenEinheitE = new DataColumn("MengenEinheitE", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMengenEinheitE.CaptionFR = "";
                this.columnMengenEinheitE.CaptionEN = "";
                this.columnMengenEinheitE.CaptionIT = "";
                this.columnMengenEinheitE.CaptionDE = "MengenEinheitE";
                this.columnMengenEinheitE.Documentation=@"MengenEinheitE : String[8]
Megeneinheit in dritter Sprache.";
                base.Columns.Add(this.columnMengenEinheitE);

                this.columnVerkaufseinheit = new DataColumn("Verkaufseinheit", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVerkaufseinheit.CaptionFR = "";
                this.columnVerkaufseinheit.CaptionEN = "";
                this.columnVerkaufseinheit.CaptionIT = "";
                this.columnVerkaufseinheit.CaptionDE = "Verkaufseinheit";
                this.columnVerkaufseinheit.Documentation=@"Verkaufseinheit : double
Faktor gegenüber der Lagereinheit, wie der Artikel in der Belegposition eingetragen wird.
Standardwert = 1.";
                base.Columns.Add(this.columnVerkaufseinheit);

                this.columnaktiv = new DataColumn("aktiv", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnaktiv.CaptionFR = "";
                this.columnaktiv.CaptionEN = "";
                this.columnaktiv.CaptionIT = "";
                this.columnaktiv.CaptionDE = "aktiv";
                this.columnaktiv.Documentation=@"aktiv : boolean
Entsprechend wird der Artikel in der Maske enabled oder disabled dargestellt.";
                base.Columns.Add(this.columnaktiv);

                this.columnEPbewertet = new DataColumn("EPbewertet", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnEPbewertet.CaptionFR = "";
                this.columnEPbewertet.CaptionEN = "";
                this.columnEPbewertet.CaptionIT = "";
                this.columnEPbewertet.CaptionDE = "EPbewertet";
                this.columnEPbewertet.Documentation=@"EPbewertet : double
Manuell eingetragener Wert für den Einstandspreis.";
                base.Columns.Add(this.columnEPbewertet);

                this.columnEPaktuell = new DataColumn("EPaktuell", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnEPaktuell.CaptionFR = "";
                this.columnEPaktuell.CaptionEN = "";
                this.columnEPaktuell.CaptionIT = "";
                this.columnEPaktuell.CaptionDE = "EPaktuell";
                this.columnEPaktuell.Documentation=@"EPaktuell : double
Der zuletzt verwendete Einstandspreis beim Lagereingang.";
                base.Columns.Add(this.columnEPaktuell);

                this.columnEPmix = new DataColumn("EPmix", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnEPmix.CaptionFR = "";
                this.columnEPmix.CaptionEN = "";
                this.columnEPmix.CaptionIT = "";
                this.columnEPmix.CaptionDE = "EPmix";
                this.columnEPmix.Documentation=@"EPmix : double
Der aktuell berechnete Einstandspreis, der aus den Lageringängen berechnet wurde.";
                base.Columns.Add(this.columnEPmix);

                this.columnVP1 = new DataColumn("VP1", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVP1.CaptionFR = "";
                this.columnVP1.CaptionEN = "";
                this.columnVP1.CaptionIT = "";
                this.columnVP1.CaptionDE = "VP1";
                this.columnVP1.Documentation=@"VP1 : double
Erster manuell eingetragener Verkauspreis.";
                base.Columns.Add(this.columnVP1);

                this.columnVP2 = new DataColumn("VP2", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVP2.CaptionFR = "";
                this.columnVP2.CaptionEN = "";
                this.columnVP2.CaptionIT = "";
                this.columnVP2.CaptionDE = "VP2";
                this.columnVP2.Documentation=@"VP2 : double
Zweiter manuell eingetragener Verkauspreis.";
                base.Columns.Add(this.columnVP2);

                this.columnLagerbestand = new DataColumn("Lagerbestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnLagerbestand.CaptionFR = "";
                this.columnLagerbestand.CaptionEN = "";
                this.columnLagerbestand.CaptionIT = "";
                this.columnLagerbestand.CaptionDE = "Lagerbestand";
                this.columnLagerbestand.Documentation=@"Lagerbestand : double
Anzahl der zur Disposition verfügbaren Artikel. PhysLagerbestand - Reserviert = Lagerbestand.";
                base.Columns.Add(this.columnLagerbestand);

                this.columnPhysLagerbestand = new DataColumn("PhysLagerbestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnPhysLagerbestand.CaptionFR = "";
                this.columnPhysLagerbestand.CaptionEN = "";
                this.columnPhysLagerbestand.CaptionIT = "";
                this.columnPhysLagerbestand.CaptionDE = "PhysLagerbestand";
                this.columnPhysLagerbestand.Documentation=@"PhysLagerbestand : double
Effektiv im Lager befindliche Artikel. Lagerbestand + Reserviert = PhysLagerbestand.";
                base.Columns.Add(this.columnPhysLagerbestand);

                this.columnReserviert = new DataColumn("Reserviert", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnReserviert.CaptionFR = "";
                this.columnReserviert.CaptionEN = "";
                this.columnReserviert.CaptionIT = "";
                this.columnReserviert.CaptionDE = "Reserviert";
                this.columnReserviert.Documentation=@"Reserviert : double
Für Kunden reservierte Artikel. PhysLagerbestand - Lagerbestand = Reserviert.";
                base.Columns.Add(this.columnReserviert);

                this.columnVerkauft = new DataColumn("Verkauft", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVerkauft.CaptionFR = "";
                this.columnVerkauft.CaptionEN = "";
                this.columnVerkauft.CaptionIT = "";
                this.columnVerkauft.CaptionDE = "Verkauft";
                this.columnVerkauft.Documentation=@"Verkauft : double
Bisher verkaufte Artikel.";
                base.Columns.Add(this.columnVerkauft);

                this.columnAnfangsbestand = new DataColumn("Anfangsbestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnAnfangsbestand.CaptionFR = "";
                this.columnAnfangsbestand.CaptionEN = "";
                this.columnAnfangsbestand.CaptionIT = "";
                this.columnAnfangsbestand.CaptionDE = "Anfangsbestand";
                this.columnAnfangsbestand.Documentation=@"Anfangsbestand : double
Saldovortrag.";
                base.Columns.Add(this.columnAnfangsbestand);

                this.columnMindestbestand = new DataColumn("Mindestbestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnMindestbestand.CaptionFR = "";
                this.columnMindestbestand.CaptionEN = "";
                this.columnMindestbestand.CaptionIT = "";
                this.columnMindestbestand.CaptionDE = "Mindestbestand";
                this.columnMindestbestand.Documentation=@"Mindestbestand : double
Bestellwesen. Minimaler Lagerbestand.";
                base.Columns.Add(this.columnMindestbestand);

                this.columnBestellt = new DataColumn("Bestellt", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBestellt.CaptionFR = "";
                this.columnBestellt.CaptionEN = "";
                this.columnBestellt.CaptionIT = "";
                this.columnBestellt.CaptionDE = "Bestellt";
                this.columnBestellt.Documentation=@"Bestellt : double
Bestellwesen. Offene Bestellungen.";
                base.Columns.Add(this.columnBestellt);

                this.columnMaximalbestand = new DataColumn("Maximalbestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnMaximalbestand.CaptionFR = "";
                this.columnMaximalbestand.CaptionEN = "";
                this.columnMaximalbestand.CaptionIT = "";
                this.columnMaximalbestand.CaptionDE = "Maximalbestand";
                this.columnMaximalbestand.Documentation=@"Maximalbestand : double
Bestellwesen. Maximaler Lagerbestand.";
                base.Columns.Add(this.columnMaximalbestand);

                this.columnIdealBestand = new DataColumn("IdealBestand", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnIdealBestand.CaptionFR = "";
                this.columnIdealBestand.CaptionEN = "";
                this.columnIdealBestand.CaptionIT = "";
                this.columnIdealBestand.CaptionDE = "IdealBestand";
                this.columnIdealBestand.Documentation=@"IdealBestand : double
Bestellwesen. Idealer Lagerbestand.";
                base.Columns.Add(this.columnIdealBestand);

                this.columnGewicht = new DataColumn("Gewicht", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnGewicht.CaptionFR = "";
                this.columnGewicht.CaptionEN = "";
                this.columnGewicht.CaptionIT = "";
                this.columnGewicht.CaptionDE = "Gewicht";
                this.columnGewicht.Documentation=@"Gewicht : double
Gewicht pro Lagereinheit.";
                base.Columns.Add(this.columnGewicht);

                this.columnBruttogewicht = new DataColumn("Bruttogewicht", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBruttogewicht.CaptionFR = "";
                this.columnBruttogewicht.CaptionEN = "";
                this.columnBruttogewicht.CaptionIT = "";
                this.columnBruttogewicht.CaptionDE = "Bruttogewicht";
                this.columnBruttogewicht.Documentation=@"Bruttogewicht : double
Gewicht inkl. Verpackung pro Lagereinheit.";
                base.Columns.Add(this.columnBruttogewicht);

                this.columnLagerVerbuchung = new DataColumn("LagerVerbuchung", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnLagerVerbuchung.CaptionFR = "";
                this.columnLagerVerbuchung.CaptionEN = "";
                this.columnLagerVerbuchung.CaptionIT = "";
                this.columnLagerVerbuchung.CaptionDE = "LagerVerbuchung";
                this.columnLagerVerbuchung.Documentation=@"LagerVerbuchung : boolean
Artikel wird am Lager verbucht. Dienstleistungen werden z.B. nicht am Lager geführt.";
                base.Columns.Add(this.columnLagerVerbuchung);

                this.columnWarengruppe = new DataColumn("Warengruppe", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnWarengruppe.CaptionFR = "";
                this.columnWarengruppe.CaptionEN = "";
                this.columnWarengruppe.CaptionIT = "";
                this.columnWarengruppe.CaptionDE = "Warengruppe";
                this.columnWarengruppe.Documentation=@"Warengruppe : String[15]
Zugeordnete Warengruppe.";
                base.Columns.Add(this.columnWarengruppe);

                this.columnSerieNr = new DataColumn("SerieNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnSerieNr.CaptionFR = "";
                this.columnSerieNr.CaptionEN = "";
                this.columnSerieNr.CaptionIT = "";
                this.columnSerieNr.CaptionDE = "SerieNr";
                this.columnSerieNr.Documentation=@"SerieNr : String[20]
Seriennummer.";
                base.Columns.Add(this.columnSerieNr);

                this.columnEANCode = new DataColumn("EANCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEANCode.CaptionFR = "";
                this.columnEANCode.CaptionEN = "";
                this.columnEANCode.CaptionIT = "";
                this.columnEANCode.CaptionDE = "EANCode";
                this.columnEANCode.Documentation=@"EANCode : String[25]
EANCode.";
                base.Columns.Add(this.columnEANCode);

                this.columnBarCode = new DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBarCode.CaptionFR = "";
                this.columnBarCode.CaptionEN = "";
                this.columnBarCode.CaptionIT = "";
                this.columnBarCode.CaptionDE = "BarCode";
                this.columnBarCode.Documentation=@"BarCode : String[25]
BarCode.";
                base.Columns.Add(this.columnBarCode);

                this.columnMWStCode = new DataColumn("MWStCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMWStCode.CaptionFR = "";
                this.columnMWStCode.CaptionEN = "";
                this.columnMWStCode.CaptionIT = "";
                this.columnMWStCode.CaptionDE = "MWStCode";
                this.columnMWStCode.Documentation=@"MWStCode : String[5]
Ertrags-MWStCode der diesem Artikel zugeordnet ist.
Verweis auf Resource vat.SteuerID.";
                base.Columns.Add(this.columnMWStCode);

                this.columnCode = new DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCode.CaptionFR = "";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "Code";
                this.columnCode.Documentation=@"Code : String[20]
Selections-Code.";
                base.Columns.Add(this.columnCode);

                this.columnLagerort = new DataColumn("Lagerort", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLagerort.CaptionFR = "";
                this.columnLagerort.CaptionEN = "";
                this.columnLagerort.CaptionIT = "";
                this.columnLagerort.CaptionDE = "Lagerort";
                this.columnLagerort.Documentation=@"Lagerort : String[15]
Lagerort.";
                base.Columns.Add(this.columnLagerort);

                this.columnLagerplatz = new DataColumn("Lagerplatz", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLagerplatz.CaptionFR = "";
                this.columnLagerplatz.CaptionEN = "";
                this.columnLagerplatz.CaptionIT = "";
                this.columnLagerplatz.CaptionDE = "Lagerplatz";
                this.columnLagerplatz.Documentation=@"Lagerplatz : String[15]
Lagerplatz.";
                base.Columns.Add(this.columnLagerplatz);

                this.columnProvision = new DataColumn("Provision", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnProvision.CaptionFR = "";
                this.columnProvision.CaptionEN = "";
                this.columnProvision.CaptionIT = "";
                this.columnProvision.CaptionDE = "Provision";
                this.columnProvision.Documentation=@"Provision : boolean
Provisionsberechtigt.";
                base.Columns.Add(this.columnProvision);

                this.columnErtragsKonto = new DataColumn("ErtragsKonto", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnErtragsKonto.CaptionFR = "";
                this.columnErtragsKonto.CaptionEN = "";
                this.columnErtragsKonto.CaptionIT = "";
                this.columnErtragsKonto.CaptionDE = "ErtragsKonto";
                this.columnErtragsKonto.Documentation=@"ErtragsKonto : String[13]
ErtragsKonto. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnErtragsKonto);

                this.columnKostenstelle = new DataColumn("Kostenstelle", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnKostenstelle.CaptionFR = "";
                this.columnKostenstelle.CaptionEN = "";
                this.columnKostenstelle.CaptionIT = "";
                this.columnKostenstelle.CaptionDE = "Kostenstelle";
                this.columnKostenstelle.Documentation=@"Kostenstelle : String[13]
Ertrag Kostenstelle. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnKostenstelle);

                this.columnBearbeitung = new DataColumn("Bearbeitung", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnBearbeitung.CaptionFR = "";
                this.columnBearbeitung.CaptionEN = "";
                this.columnBearbeitung.CaptionIT = "";
                this.columnBearbeitung.CaptionDE = "Bearbeitung";
                this.columnBearbeitung.Documentation=@"Bearbeitung : date
Zeitpunkt der letzten Bearbeitung.";
                base.Columns.Add(this.columnBearbeitung);

                this.columnMutation = new DataColumn("Mutation", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnMutation.CaptionFR = "";
                this.columnMutation.CaptionEN = "";
                this.columnMutation.CaptionIT = "";
                this.columnMutation.CaptionDE = "Mutation";
                this.columnMutation.Documentation=@"Mutation : date
Zeitpunkt der letzten Mutation.";
                base.Columns.Add(this.columnMutation);

                this.columnMutation_von = new DataColumn("Mutation_von", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMutation_von.CaptionFR = "";
                this.columnMutation_von.CaptionEN = "";
                this.columnMutation_von.CaptionIT = "";
                this.columnMutation_von.CaptionDE = "Mutation_von";
                this.columnMutation_von.Documentation=@"Mutation_von : string[5]
Mitarbeiterkürzel, der die Mutation vorgenommen hat.";
                base.Columns.Add(this.columnMutation_von);

                this.columnMemo = new DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMemo.CaptionFR = "";
                this.columnMemo.CaptionEN = "";
                this.columnMemo.CaptionIT = "";
                this.columnMemo.CaptionDE = "Memo";
                this.columnMemo.Documentation=@"Memo : string[X]
Mehrzeiliger Info-Text.";
                base.Columns.Add(this.columnMemo);

                this.columnBildFileName = new DataColumn("BildFileName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBildFileName.CaptionFR = "";
                this.columnBildFileName.CaptionEN = "";
                this.columnBildFileName.CaptionIT = "";
                this.columnBildFileName.CaptionDE = "BildFileName";
                this.columnBildFileName.Documentation=@"BildFileName : string[253]
Filename inkl. Pfad zum Artikelbild.";
                base.Columns.Add(this.columnBildFileName);

                this.columnAufwandKonto = new DataColumn("AufwandKonto", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAufwandKonto.CaptionFR = "";
                this.columnAufwandKonto.CaptionEN = "";
                this.columnAufwandKonto.CaptionIT = "";
                this.columnAufwandKonto.CaptionDE = "AufwandKonto";
                this.columnAufwandKonto.Documentation=@"AufwandKonto : String[13]
AufwandKonto. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnAufwandKonto);

                this.columnAufwandKostenstelle = new DataColumn("AufwandKostenstelle", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAufwandKostenstelle.CaptionFR = "";
                this.columnAufwandKostenstelle.CaptionEN = "";
                this.columnAufwandKostenstelle.CaptionIT = "";
                this.columnAufwandKostenstelle.CaptionDE = "AufwandKostenstelle";
                this.columnAufwandKostenstelle.Documentation=@"AufwandKostenstelle : String[13]
Aufwand Kostenstelle. Verweis in Resource account.KontoNr";
                base.Columns.Add(this.columnAufwandKostenstelle);

                this.columnArtikelTyp = new DataColumn("ArtikelTyp", typeof(long), null, global::System.Data.MappingType.Element);
                this.columnArtikelTyp.CaptionFR = "";
                this.columnArtikelTyp.CaptionEN = "";
                this.columnArtikelTyp.CaptionIT = "";
                this.columnArtikelTyp.CaptionDE = "ArtikelTyp";
                this.columnArtikelTyp.Documentation=@"ArtikelTyp : integer
0=Einzelartikel / 2=Stückliste";
                base.Columns.Add(this.columnArtikelTyp);

                this.columngesperrt = new DataColumn("gesperrt", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columngesperrt.CaptionFR = "";
                this.columngesperrt.CaptionEN = "";
                this.columngesperrt.CaptionIT = "";
                this.columngesperrt.CaptionDE = "gesperrt";
                this.columngesperrt.Documentation=@"gesperrt : boolean
Artikel durch Inventur gesperrt.";
                base.Columns.Add(this.columngesperrt);

                this.columnInventurNr = new DataColumn("InventurNr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInventurNr.CaptionFR = "";
                this.columnInventurNr.CaptionEN = "";
                this.columnInventurNr.CaptionIT = "";
                this.columnInventurNr.CaptionDE = "InventurNr";
                this.columnInventurNr.Documentation=@"InventurNr : String[25]
Inventur die den Artikel sperrt.";
                base.Columns.Add(this.columnInventurNr);

                this.columnMemoD = new DataColumn("MemoD", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMemoD.CaptionFR = "";
                this.columnMemoD.CaptionEN = "";
                this.columnMemoD.CaptionIT = "";
                this.columnMemoD.CaptionDE = "MemoD";
                this.columnMemoD.Documentation=@"MemoD : string[X]
Mehrzeiliger Info-Text für die erste Sprache, der in einen Beleg aufgenommen wird.";
                base.Columns.Add(this.columnMemoD);

                this.columnMemoF = new DataColumn("MemoF", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMemoF.CaptionFR = "";
                this.columnMemoF.CaptionEN = "";
                this.columnMemoF.CaptionIT = "";
                this.columnMemoF.CaptionDE = "MemoF";
                this.columnMemoF.Documentation=@"MemoF : string[X]
Mehrzeiliger Info-Text für die zweite Sprache, der in einen Beleg aufgenommen wird.";
                base.Columns.Add(this.columnMemoF);

                this.columnMemoE = new DataColumn("MemoE", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMemoE.CaptionFR = "";
                this.columnMemoE.CaptionEN = "";
                this.columnMemoE.CaptionIT = "";
                this.columnMemoE.CaptionDE = "MemoE";
                this.columnMemoE.Documentation=@"MemoE : string[X]
Mehrzeiliger Info-Text für die dritte Sprache, der in einen Beleg aufgenommen wird.";
                base.Columns.Add(this.columnMemoE);

                this.columnDefaultLieferant = new DataColumn("DefaultLieferant", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDefaultLieferant.CaptionFR = "";
                this.columnDefaultLieferant.CaptionEN = "";
                this.columnDefaultLieferant.CaptionIT = "";
                this.columnDefaultLieferant.CaptionDE = "DefaultLieferant";
                this.columnDefaultLieferant.Documentation=@"MemoE : string[X]
Gibt den default lieferant an.";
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
