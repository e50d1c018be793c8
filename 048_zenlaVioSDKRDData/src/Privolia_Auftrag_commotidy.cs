#pragma warning disable 1591

namespace zenlaVio.SDK.RD.Data {
    public partial class Privolia_Auftrag : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class commodityDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Re-reads every column field from the table's Columns collection by name, so the
            /// typed accessors point at the columns this instance actually holds. It is meant to
            /// run after the schema is in place, such as after a clone or deserialization, when the
            /// old field references would point at another table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal virtual void InitVars() {
                // DataColumnCollection returns null for a name it does not hold, so a missing or
                // renamed column leaves its field null rather than throwing here. The failure
                // shows up later, when the typed property for that column is used.
                this.columnAutom_ArtikelNr = base.Columns["Autom_ArtikelNr"];
                this.columnArtikelNr = base.Columns["ArtikelNr"];
                // The D, F and E suffixes group the descriptions, units and memos by language,
                // with three description lines for each language.
                this.columnBezeichnungD1 = base.Columns["BezeichnungD1"];
                this.columnBezeichnungD2 = base.Columns["BezeichnungD2"];
                this.columnBezeichnungD3 = base.Columns["BezeichnungD3"];
                this.columnBezeichnungF1 = base.Columns["BezeichnungF1"];
                this.columnBezeichnungF2 = base.Columns["BezeichnungF2"];
                this.columnBezeichnungF3 = base.Columns["BezeichnungF3"];
                this.columnBezeichnungE1 = base.Columns["BezeichnungE1"];
                this.columnBezeichnungE2 = base.Columns["BezeichnungE2"];
                this.columnBezeichnungE3 = base.Columns["BezeichnungE3"];
                this.columnMengenEinheitD = base.Columns["MengenEinheitD"];
                this.columnMengenEinheitF = base.Columns["MengenEinheitF"];
                this.columnMengenEinheitE = base.Columns["MengenEinheitE"];
                this.columnVerkaufseinheit = base.Columns["Verkaufseinheit"];
                // The lowercase field names follow the lowercase column names aktiv and gesperrt.
                // The field names are derived from the column names, so changing the case of one
                // means changing the other.
                this.columnaktiv = base.Columns["aktiv"];
                this.columnEPbewertet = base.Columns["EPbewertet"];
                this.columnEPaktuell = base.Columns["EPaktuell"];
                this.columnEPmix = base.Columns["EPmix"];
                this.columnVP1 = base.Columns["VP1"];
                this.columnVP2 = base.Columns["VP2"];
                this.columnLagerbestand = base.Columns["Lagerbestand"];
                this.columnPhysLagerbestand = base.Columns["PhysLagerbestand"];
                this.columnReserviert = base.Columns["Reserviert"];
                this.columnVerkauft = base.Columns["Verkauft"];
                this.columnAnfangsbestand = base.Columns["Anfangsbestand"];
                this.columnMindestbestand = base.Columns["Mindestbestand"];
                this.columnBestellt = base.Columns["Bestellt"];
                this.columnMaximalbestand = base.Columns["Maximalbestand"];
                this.columnIdealBestand = base.Columns["IdealBestand"];
                this.columnGewicht = base.Columns["Gewicht"];
                this.columnBruttogewicht = base.Columns["Bruttogewicht"];
                this.columnLagerVerbuchung = base.Columns["LagerVerbuchung"];
                this.columnWarengruppe = base.Columns["Warengruppe"];
                this.columnSerieNr = base.Columns["SerieNr"];
                this.columnEANCode = base.Columns["EANCode"];
                this.columnBarCode = base.Columns["BarCode"];
                this.columnMWStCode = base.Columns["MWStCode"];
                this.columnCode = base.Columns["Code"];
                this.columnLagerort = base.Columns["Lagerort"];
                this.columnLagerplatz = base.Columns["Lagerplatz"];
                this.columnProvision = base.Columns["Provision"];
                this.columnErtragsKonto = base.Columns["ErtragsKonto"];
                this.columnKostenstelle = base.Columns["Kostenstelle"];
                this.columnBearbeitung = base.Columns["Bearbeitung"];
                this.columnMutation = base.Columns["Mutation"];
                this.columnMutation_von = base.Columns["Mutation_von"];
                this.columnMemo = base.Columns["Memo"];
                this.columnBildFileName = base.Columns["BildFileName"];
                this.columnAufwandKonto = base.Columns["AufwandKonto"];
                this.columnAufwandKostenstelle = base.Columns["AufwandKostenstelle"];
                this.columnArtikelTyp = base.Columns["ArtikelTyp"];
                this.columngesperrt = base.Columns["gesperrt"];
                this.columnInventurNr = base.Columns["InventurNr"];
                this.columnMemoD = base.Columns["MemoD"];
                this.columnMemoF = base.Columns["MemoF"];
                this.columnMemoE = base.Columns["MemoE"];
                this.columnDefaultLieferant = base.Columns["DefaultLieferant"];
            }
        }
    }
}

#pragma warning restore 1591
