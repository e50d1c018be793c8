/*
 * Binds the commodity table's typed column fields to the columns held in its Columns collection,
 * so other code can reach each column through a field instead of a lookup by string. InitVars does
 * all the work: it looks up each column under a fixed name and casts the result to DataColumn. The
 * assignments share no state and do not depend on each other's order. Warning 1591, about missing
 * XML documentation, is turned off for the file and switched back on at its end.
 */
#pragma warning disable 1591

namespace zenlaVio.SDK.RD.Data {
    public partial class Privolia_Auftrag {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class commodityDataTable : global::System.Collections.IEnumerable {

            /// <summary>
            /// Re-reads every cached column field from base.Columns. Each field holds a reference
            /// to one column object, so this has to run again whenever the collection's columns are
            /// created or replaced; otherwise the fields keep pointing at the old columns. Because
            /// it is internal virtual, a subclass in the same assembly can override it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal virtual void InitVars() {
                // The lookup keys are the exact column names. If a column is renamed in the schema
                // but the string here is not changed, the field no longer finds that column. For
                // example, columnAutom_ArtikelNr is filled only from the column named
                // "Autom_ArtikelNr".
                this.columnAutom_ArtikelNr = (DataColumn)base.Columns["Autom_ArtikelNr"];
                this.columnArtikelNr = (DataColumn)base.Columns["ArtikelNr"];
                this.columnBezeichnungD1 = (DataColumn)base.Columns["BezeichnungD1"];
                this.columnBezeichnungD2 = (DataColumn)base.Columns["BezeichnungD2"];
                this.columnBezeichnungD3 = (DataColumn)base.Columns["BezeichnungD3"];
                this.columnBezeichnungF1 = (DataColumn)base.Columns["BezeichnungF1"];
                this.columnBezeichnungF2 = (DataColumn)base.Columns["BezeichnungF2"];
                this.columnBezeichnungF3 = (DataColumn)base.Columns["BezeichnungF3"];
                this.columnBezeichnungE1 = (DataColumn)base.Columns["BezeichnungE1"];
                this.columnBezeichnungE2 = (DataColumn)base.Columns["BezeichnungE2"];
                this.columnBezeichnungE3 = (DataColumn)base.Columns["BezeichnungE3"];
                // The quantity unit follows the same D, F and E suffix pattern, with one column
                // per suffix and no line numbers.
                this.columnMengenEinheitD = (DataColumn)base.Columns["MengenEinheitD"];
                this.columnMengenEinheitF = (DataColumn)base.Columns["MengenEinheitF"];
                this.columnMengenEinheitE = (DataColumn)base.Columns["MengenEinheitE"];
                this.columnVerkaufseinheit = (DataColumn)base.Columns["Verkaufseinheit"];
                // This name is lowercase, as gesperrt is further down, so the string must be
                // spelled exactly as the column is stored.
                this.columnaktiv = (DataColumn)base.Columns["aktiv"];
                this.columnEPbewertet = (DataColumn)base.Columns["EPbewertet"];
                this.columnEPaktuell = (DataColumn)base.Columns["EPaktuell"];
                this.columnEPmix = (DataColumn)base.Columns["EPmix"];
                this.columnVP1 = (DataColumn)base.Columns["VP1"];
                this.columnVP2 = (DataColumn)base.Columns["VP2"];
                this.columnLagerbestand = (DataColumn)base.Columns["Lagerbestand"];
                this.columnPhysLagerbestand = (DataColumn)base.Columns["PhysLagerbestand"];
                this.columnReserviert = (DataColumn)base.Columns["Reserviert"];
                this.columnVerkauft = (DataColumn)base.Columns["Verkauft"];
                this.columnAnfangsbestand = (DataColumn)base.Columns["Anfangsbestand"];
                this.columnMindestbestand = (DataColumn)base.Columns["Mindestbestand"];
                this.columnBestellt = (DataColumn)base.Columns["Bestellt"];
                this.columnMaximalbestand = (DataColumn)base.Columns["Maximalbestand"];
                this.columnIdealBestand = (DataColumn)base.Columns["IdealBestand"];
                this.columnGewicht = (DataColumn)base.Columns["Gewicht"];
                this.columnBruttogewicht = (DataColumn)base.Columns["Bruttogewicht"];
                this.columnLagerVerbuchung = (DataColumn)base.Columns["LagerVerbuchung"];
                this.columnWarengruppe = (DataColumn)base.Columns["Warengruppe"];
                this.columnSerieNr = (DataColumn)base.Columns["SerieNr"];
                this.columnEANCode = (DataColumn)base.Columns["EANCode"];
                this.columnBarCode = (DataColumn)base.Columns["BarCode"];
                this.columnMWStCode = (DataColumn)base.Columns["MWStCode"];
                this.columnCode = (DataColumn)base.Columns["Code"];
                this.columnLagerort = (DataColumn)base.Columns["Lagerort"];
                this.columnLagerplatz = (DataColumn)base.Columns["Lagerplatz"];
                this.columnProvision = (DataColumn)base.Columns["Provision"];
                this.columnErtragsKonto = (DataColumn)base.Columns["ErtragsKonto"];
                this.columnKostenstelle = (DataColumn)base.Columns["Kostenstelle"];
                this.columnBearbeitung = (DataColumn)base.Columns["Bearbeitung"];
                // Mutation and Mutation_von are separate columns, and each has its own field.
                this.columnMutation = (DataColumn)base.Columns["Mutation"];
                this.columnMutation_von = (DataColumn)base.Columns["Mutation_von"];
                // The plain Memo column is bound on its own, apart from the MemoD, MemoF and MemoE
                // set below.
                this.columnMemo = (DataColumn)base.Columns["Memo"];
                this.columnBildFileName = (DataColumn)base.Columns["BildFileName"];
                this.columnAufwandKonto = (DataColumn)base.Columns["AufwandKonto"];
                this.columnAufwandKostenstelle = (DataColumn)base.Columns["AufwandKostenstelle"];
                this.columnArtikelTyp = (DataColumn)base.Columns["ArtikelTyp"];
                this.columngesperrt = (DataColumn)base.Columns["gesperrt"];
                this.columnInventurNr = (DataColumn)base.Columns["InventurNr"];
                this.columnMemoD = (DataColumn)base.Columns["MemoD"];
                this.columnMemoF = (DataColumn)base.Columns["MemoF"];
                this.columnMemoE = (DataColumn)base.Columns["MemoE"];
                // This is the last binding. A column added to the table needs both a field and its
                // own line here, or this method leaves that field unassigned.
                this.columnDefaultLieferant = (DataColumn)base.Columns["DefaultLieferant"];
            }
        }
    }
}

#pragma warning restore 1591
