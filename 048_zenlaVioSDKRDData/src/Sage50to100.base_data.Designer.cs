namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Sage50to100 : DataSet {
        #region Sage50to100.base_dataDataTable
                
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class base_dataDataTable : DataTable, global::System.Collections.IEnumerable
        {
            private void InitClass()
            {
                this.CaptionFR = "";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "";
                this.PluralName = "";
                this.Documentation = "Grunddaten Objekt\r\nDieses Objekt ist nicht Bestandteil des SOK sondern wird eigens für die\r\nMig" +
                    "ration von Sage 50 nach Sage 100 erstellt. Es enthält die Daten über\r\nden zu e" +
                    "rstellenden Mandanten.\r\n\r\nAnpassungen:\r\n09.06.10 ABC:\r\n- Neues Feld Kanton\r\n- Neues" +
                    " Feld Country\r\n- Neues Feld ClearingAccount\r\n10.06.10 ABC:\r\n- Neues Feld DbAcc" +
                    "PrePmt\r\n- Neues Feld CrAccPrePmt\r\n14.06.10 ABC:\r\n- Neues Feld DbAccVatTrans\r\n- " +
                    "Neues Feld CrAccVatTrans\r\n28.06.10 ABC:\r\n- Neues Feld ConnectedOrdering\r\n20.07.10" +
                    " ABC:\r\n- Neues Feld DiscountAccounts\r\n- Neues Feld PaymentAccounts\r\n10.08.10 DEF:" +
                    "\r\n- Neues Feld CapitalGainAndLoss";
                this.columnTitle = new DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTitle.CaptionFR = "";
                this.columnTitle.CaptionEN = "";
                this.columnTitle.CaptionIT = "";
                this.columnTitle.CaptionDE = "";
                this.columnTitle.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-As" +
                    "sistenten (Alle Mandanten).";
                base.Columns.Add(this.columnTitle);
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnName.CaptionFR = "";
                this.columnName.CaptionEN = "";
                this.columnName.CaptionIT = "";
                this.columnName.CaptionDE = "";
                this.columnName.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00001)\r\n\r\nUmsetzung:\r\n- Aufnehmen in" +
                    " Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen.";
                base.Columns.Add(this.columnName);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFirstName.CaptionFR = "";
                this.columnFirstName.CaptionEN = "";
                this.columnFirstName.CaptionIT = "";
                this.columnFirstName.CaptionDE = "";
                this.columnFirstName.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten.";
                base.Columns.Add(this.columnFirstName);
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1.CaptionFR = "";
                this.columnAddress1.CaptionEN = "";
                this.columnAddress1.CaptionIT = "";
                this.columnAddress1.CaptionDE = "";
                this.columnAddress1.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00003)\r\n\r\nUmsetzung:\r\n- Aufnehmen in" +
                    " Migrations-Assistenten (Alle Mandanten). -> Vorgabe holen.";
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2.CaptionFR = "";
                this.columnAddress2.CaptionEN = "";
                this.columnAddress2.CaptionIT = "";
                this.columnAddress2.CaptionDE = "";
                this.columnAddress2.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten.";
                base.Columns.Add(this.columnAddress2);
                this.columnAddress3 = new DataColumn("Address3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress3.CaptionFR = "";
                this.columnAddress3.CaptionEN = "";
                this.columnAddress3.CaptionIT = "";
                this.columnAddress3.CaptionDE = "";
                this.columnAddress3.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnAddress3);
                this.columnZipcode = new DataColumn("Zipcode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipcode.CaptionFR = "";
                this.columnZipcode.CaptionEN = "";
                this.columnZipcode.CaptionIT = "";
                this.columnZipcode.CaptionDE = "";
                this.columnZipcode.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00002) -> Die ersten vier Zeichen.\r\n\r\n" +
                    "Umsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Alle Mandanten). -> Vorgabe" +
                    " holen.";
                base.Columns.Add(this.columnZipcode);
                this.columnTown = new DataColumn("Town", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTown.CaptionFR = "";
                this.columnTown.CaptionEN = "";
                this.columnTown.CaptionIT = "";
                this.columnTown.CaptionDE = "";
                this.columnTown.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00002) -> Ab dem fünften Zeichen.\r\n\r\nU" +
                    "msetzung:\r\n- Aufnehmen in Migrations-Assistenten (Alle Mandanten). -> Vorgabe ho" +
                    "len.";
                base.Columns.Add(this.columnTown);
                this.columnKanton = new DataColumn("Kanton", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnKanton.CaptionFR = "";
                this.columnKanton.CaptionEN = "";
                this.columnKanton.CaptionIT = "";
                this.columnKanton.CaptionDE = "";
                this.columnKanton.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnKanton);
                this.columnCountry = new DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCountry.CaptionFR = "";
                this.columnCountry.CaptionEN = "";
                this.columnCountry.CaptionIT = "";
                this.columnCountry.CaptionDE = "";
                this.columnCountry.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnCountry);
                this.columnPhone1 = new DataColumn("Phone1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone1.CaptionFR = "";
                this.columnPhone1.CaptionEN = "";
                this.columnPhone1.CaptionIT = "";
                this.columnPhone1.CaptionDE = "";
                this.columnPhone1.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnPhone1);
                this.columnPhone2 = new DataColumn("Phone2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone2.CaptionFR = "";
                this.columnPhone2.CaptionEN = "";
                this.columnPhone2.CaptionIT = "";
                this.columnPhone2.CaptionDE = "";
                this.columnPhone2.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnPhone2);
                this.columnMobile = new DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMobile.CaptionFR = "";
                this.columnMobile.CaptionEN = "";
                this.columnMobile.CaptionIT = "";
                this.columnMobile.CaptionDE = "";
                this.columnMobile.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnMobile);
                this.columnFax = new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFax.CaptionFR = "";
                this.columnFax.CaptionEN = "";
                this.columnFax.CaptionIT = "";
                this.columnFax.CaptionDE = "";
                this.columnFax.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnFax);
                this.columnEmail = new DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEmail.CaptionFR = "";
                this.columnEmail.CaptionEN = "";
                this.columnEmail.CaptionIT = "";
                this.columnEmail.CaptionDE = "";
                this.columnEmail.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten.";
                base.Columns.Add(this.columnEmail);
                this.columnInternet = new DataColumn("Internet", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInternet.CaptionFR = "";
                this.columnInternet.CaptionEN = "";
                this.columnInternet.CaptionIT = "";
                this.columnInternet.CaptionDE = "";
                this.columnInternet.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnInternet);
                this.columnVatNbr = new DataColumn("VatNbr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVatNbr.CaptionFR = "";
                this.columnVatNbr.CaptionEN = "";
                this.columnVatNbr.CaptionIT = "";
                this.columnVatNbr.CaptionDE = "";
                this.columnVatNbr.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00026).\r\n\r\nUmsetzung:\r\n- Aufnehmen i" +
                    "n Migrations-Assistenten (Alle Mandanten).";
                base.Columns.Add(this.columnVatNbr);
                this.columnFyStartDtePrev = new DataColumn("FyStartDtePrev", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDtePrev.CaptionFR = "";
                this.columnFyStartDtePrev.CaptionEN = "";
                this.columnFyStartDtePrev.CaptionIT = "";
                this.columnFyStartDtePrev.CaptionDE = "";
                this.columnFyStartDtePrev.Documentation = "Info Privolia-Team:\r\n- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechne" +
                    "t werden.\r\n- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahre" +
                    "n entsprechen, konvertiert werden, so\r\nkann dieses Datum aus dem Prozess heraus " +
                    "ermittelt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Ma" +
                    "ndant). -> Vorgabe holen wenn möglich.";
                base.Columns.Add(this.columnFyStartDtePrev);
                this.columnFyEndDtePrev = new DataColumn("FyEndDtePrev", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDtePrev.CaptionFR = "";
                this.columnFyEndDtePrev.CaptionEN = "";
                this.columnFyEndDtePrev.CaptionIT = "";
                this.columnFyEndDtePrev.CaptionDE = "";
                this.columnFyEndDtePrev.Documentation = "Info Privolia-Team:\r\n- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechne" +
                    "t werden.\r\n- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahre" +
                    "n entsprechen, konvertiert werden, so\r\nkann dieses Datum aus dem Prozess heraus " +
                    "ermittelt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Ma" +
                    "ndant). -> Vorgabe holen wenn möglich.";
                base.Columns.Add(this.columnFyEndDtePrev);
                this.columnFyStartDteCur = new DataColumn("FyStartDteCur", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDteCur.CaptionFR = "";
                this.columnFyStartDteCur.CaptionEN = "";
                this.columnFyStartDteCur.CaptionIT = "";
                this.columnFyStartDteCur.CaptionDE = "";
                this.columnFyStartDteCur.Documentation = "Info Max Muster: Sage 100 Migration Wizard allows this date to be def" +
                    "ined at migration time by the user.\r\nInfo Privolia-Team: Mandant.IniLesen(divers" +
                    "e, 00017).\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). " +
                    "-> Vorgabe holen.";
                base.Columns.Add(this.columnFyStartDteCur);
                this.columnFyEndDteCur = new DataColumn("FyEndDteCur", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDteCur.CaptionFR = "";
                this.columnFyEndDteCur.CaptionEN = "";
                this.columnFyEndDteCur.CaptionIT = "";
                this.columnFyEndDteCur.CaptionDE = "";
                this.columnFyEndDteCur.Documentation = "Info Max Muster: Sage 100 Migration Wizard allows this date to be def" +
                    "ined at migration time by the user.\r\nInfo Privolia-Team: Mandant.IniLesen(divers" +
                    "e, 00018).\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). " +
                    "-> Vorgabe holen.";
                base.Columns.Add(this.columnFyEndDteCur);
                this.columnFyStartDteNext = new DataColumn("FyStartDteNext", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyStartDteNext.CaptionFR = "";
                this.columnFyStartDteNext.CaptionEN = "";
                this.columnFyStartDteNext.CaptionIT = "";
                this.columnFyStartDteNext.CaptionDE = "";
                this.columnFyStartDteNext.Documentation = "Info Privolia-Team:\r\n- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechne" +
                    "t werden.\r\n- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahre" +
                    "n entsprechen, konvertiert werden, so\r\nkann dieses Datum aus dem Prozess heraus " +
                    "ermittelt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Ma" +
                    "ndant). -> Vorgabe holen wenn möglich.";
                base.Columns.Add(this.columnFyStartDteNext);
                this.columnFyEndDteNext = new DataColumn("FyEndDteNext", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnFyEndDteNext.CaptionFR = "";
                this.columnFyEndDteNext.CaptionEN = "";
                this.columnFyEndDteNext.CaptionIT = "";
                this.columnFyEndDteNext.CaptionDE = "";
                this.columnFyEndDteNext.Documentation = "Info Privolia-Team:\r\n- Ist in den Mandanten-Daten nicht ersichtlich. Kann nur errechne" +
                    "t werden.\r\n- Wenn mehrere Mandaten, die im Rechnungswesen ja den Geschäftsjahre" +
                    "n entsprechen, konvertiert werden, so\r\nkann dieses Datum aus dem Prozess heraus " +
                    "ermittelt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Ma" +
                    "ndant). -> Vorgabe holen wenn möglich.";
                base.Columns.Add(this.columnFyEndDteNext);
                this.columnPeriodStartDte = new DataColumn("PeriodStartDte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnPeriodStartDte.CaptionFR = "";
                this.columnPeriodStartDte.CaptionEN = "";
                this.columnPeriodStartDte.CaptionIT = "";
                this.columnPeriodStartDte.CaptionDE = "";
                this.columnPeriodStartDte.Documentation = "Info Max Muster: Wenn ein Datum erfasst wird, sind keine Buchungen v" +
                    "or diesem Datum zulässig.\r\nInfo Privolia-Team: Mandant.IniLesen(diverse, 00019)." +
                    "\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgab" +
                    "e holen.";
                base.Columns.Add(this.columnPeriodStartDte);
                this.columnPeriodEndDte = new DataColumn("PeriodEndDte", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnPeriodEndDte.CaptionFR = "";
                this.columnPeriodEndDte.CaptionEN = "";
                this.columnPeriodEndDte.CaptionIT = "";
                this.columnPeriodEndDte.CaptionDE = "";
                this.columnPeriodEndDte.Documentation = "Info Max Muster: Wenn ein Datum erfasst wird, sind keine Buchungen na" +
                    "ch diesem Datum zulässig.\r\nInfo Privolia-Team: Mandant.IniLesen(diverse, 00020).\r" +
                    "\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Vorgabe " +
                    "holen.";
                base.Columns.Add(this.columnPeriodEndDte);
                this.columnNextDacCode = new DataColumn("NextDacCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnNextDacCode.CaptionFR = "";
                this.columnNextDacCode.CaptionEN = "";
                this.columnNextDacCode.CaptionIT = "";
                this.columnNextDacCode.CaptionDE = "";
                this.columnNextDacCode.Documentation = "Info Max Muster: Alternative: I can figure out one from the existing on" +
                    "es.\r\nInfo Privolia-Team:\r\n- Bei reinem ReWe-Betrieb: Mandant.IniLesen(debitoren, " +
                    "00005) -> Liefert die letzte PK-Nr.\r\n- Wie sieht Struktur Kunde - PK - Kontakte " +
                    "in Sage 100 aus. -> Es gibt nur den PK.\r\n- Bei Auftrags-Betrieb kann der Kunden-Z" +
                    "ähler geholt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro " +
                    "Mandant). -> Vorgabe holen (Je nach Betrieb).";
                base.Columns.Add(this.columnNextDacCode);
                this.columnNextCacCode = new DataColumn("NextCacCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnNextCacCode.CaptionFR = "";
                this.columnNextCacCode.CaptionEN = "";
                this.columnNextCacCode.CaptionIT = "";
                this.columnNextCacCode.CaptionDE = "";
                this.columnNextCacCode.Documentation = "Info Max Muster: Alternative: I can figure out one from the existing on" +
                    "es.\r\nInfo Privolia-Team:\r\n- Bei reinem ReWe-Betrieb: Mandant.IniLesen(kreditoren," +
                    " 00005) -> Liefert die letzte PK-Nr.\r\n- Wie sieht Struktur Lieferant - PK - Kont" +
                    "akte in Sage 100 aus. -> Es gibt nur den PK.\r\n- Bei Auftrags-Betrieb kann der Lie" +
                    "feranten-Zähler geholt werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assist" +
                    "enten (Pro Mandant). -> Vorgabe holen (Je nach Betrieb).";
                base.Columns.Add(this.columnNextCacCode);
                this.columnNextVouNbrFtr = new DataColumn("NextVouNbrFtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrFtr.CaptionFR = "";
                this.columnNextVouNbrFtr.CaptionEN = "";
                this.columnNextVouNbrFtr.CaptionIT = "";
                this.columnNextVouNbrFtr.CaptionDE = "";
                this.columnNextVouNbrFtr.Documentation = "Info Max Muster: Alternative: I can figure out one from the existing on" +
                    "es.\r\nInfo Privolia-Team:\r\n- Mandant.IniLesen(Nummernkreise, 00025) (Allgemein) ->" +
                    " Liefert die letzte Beleg-Nr. bei reiner Fibubuchung...\r\n- Problem ist jedoch, d" +
                    "ass in der Buchungsmaske irgend eine Belegnummer eingetragen werden kann und auch" +
                    "\r\nirgend ein Nummern-Kreis gewählt werden kann. Der Anwender hat also die volle " +
                    "Freiheit.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -" +
                    "> Vorgabe holen.";
                base.Columns.Add(this.columnNextVouNbrFtr);
                this.columnNextVouNbrDtr = new DataColumn("NextVouNbrDtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrDtr.CaptionFR = "";
                this.columnNextVouNbrDtr.CaptionEN = "";
                this.columnNextVouNbrDtr.CaptionIT = "";
                this.columnNextVouNbrDtr.CaptionDE = "";
                this.columnNextVouNbrDtr.Documentation = "Info Max Muster: Alternative: I can figure out one from the existing on" +
                    "es.\r\nInfo Privolia-Team:\r\nBei OP-Erfassung in ReWe:\r\n" +
                    "==========" + "==========" + "=====" +
                    "\r\nOP-Nr kommt aus Mandant.IniLesen(Debitoren, 00001) -> Liefert die letzte OP-Nr" +
                    ".\r\nBeleg-Nummer kommt aus Mandant.IniLesen(Nummernkreise, 00023) (Debitoren) -> Lie" +
                    "fert die letzte Beleg-Nr.\r\nbei Rechnung(Debi)-Maske.\r\n\r\nBei OP-Erfassung in Auf" +
                    "trag (Option Belegnummer = OP-Nr Auftrag [Standard]):\r\n" +
                    "==========" + "==========" + "==========" + "==========" + "==========" + "==========" + "==========" + "======" +
                    "\r\nOP-Nr kommt von Auftr" +
                    "ag, aus dem definierten Nummernkreis.\r\nBeleg-Nummer kommt ebenfalls aus dem Auft" +
                    "rag und entspricht der OP-Nr.\r\n\r\nBei OP-Erfassung in Auftrag (Option Belegnummer" +
                    " = Fibu-Belegnummern-Zähler):\r\n" +
                    "==========" + "==========" + "==========" + "==========" + "==========" + "==========" + "==========" + "======" +
                    "\r\nOP-Nr kommt aus Auftrag, aus dem definierten Numme" +
                    "rnkreis.\r\nBeleg-Nummer kommt aus Mandant.IniLesen(Nummernkreise, 00023) (Debitoren)" +
                    "\r\n\r\nAnalyse:\r\n- Beim reinen Fibu-Betrieb können die Informationen aus den Nummern" +
                    "kreisen geholt werden. Aber auch hier\r\nkann die Konfiguration geändert werden.\r\n-" +
                    " Beim manuellen Bezahlen von OP's wird eine Belegnumer vorgeschlagen. Diese kann a" +
                    "ber überschrieben werden.\r\nHierbei wird jedoch die doppelte Vergabe ohne Gegenmeld" +
                    "ung verhindert. Beim Dropdown-Feld kann aber auch\r\nein Nummernkreis gewählt werden" +
                    ", dann wird die Nummer des gewählten Nummernkreises genommen.\r\n- Der Ausgleich (Zah" +
                    "lung) eines OP's hat nie die gleiche Beleg-Nummer wie die Entstehungsbuchung.\r\n- S" +
                    "pielt noch der Auftrag hinein, wird die Vergabe der Beleg-Nummer willkürlich, da di" +
                    "e verwendeten Beleg-Nummern\r\nnicht in einen Zähler zurück geschrieben werden.\r\n- F" +
                    "azit: Die Werte, die man aus dem Mandant.IniLesen herausholt, sind zwar nett, aber" +
                    " verlässlich sind diese nicht.\r\n- Das Beleg-Objekt hat nur die Möglichkeit über eine" +
                    " Beleg-Nummer gesucht zu werden. Ein sequenzielles Scannen ist\r\nnicht möglich. Um " +
                    "eine Liste der Belege zu erhalten müsste man indirekt über die Buchungen sequenzie" +
                    "ll scannen.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -" +
                    "> Vorgabe holen (welche?).";
                base.Columns.Add(this.columnNextVouNbrDtr);
                this.columnNextVouNbrCtr = new DataColumn("NextVouNbrCtr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextVouNbrCtr.CaptionFR = "";
                this.columnNextVouNbrCtr.CaptionEN = "";
                this.columnNextVouNbrCtr.CaptionIT = "";
                this.columnNextVouNbrCtr.CaptionDE = "";
                this.columnNextVouNbrCtr.Documentation = "Info Max Muster: Alternative: I can figure out one from the existing on" +
                    "es.\r\nInfo Privolia-Team:\r\n- Problemeatik analog Belegnr. Kunden, jedoch weniger k" +
                    "omplex.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> V" +
                    "orgabe holen (welche? Je nach Betrieb?).";
                base.Columns.Add(this.columnNextVouNbrCtr);
                this.columnNextArtCode = new DataColumn("NextArtCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNextArtCode.CaptionFR = "";
                this.columnNextArtCode.CaptionEN = "";
                this.columnNextArtCode.CaptionIT = "";
                this.columnNextArtCode.CaptionDE = "";
                this.columnNextArtCode.Documentation = "Info Max Muster: Muss mit einer Nummer enden.\r\nInfo Privolia-Team:\r\n- Pro" +
                    "blematik ist nur relervant bei Verwendung mit Auftrag.\r\n- Die höchste Artikel-Nr" +
                    ". kann angeliefert werde. Es kann jedoch nicht garantiert werden, dass diese\r\nmit" +
                    " einem nummerischen Teil endet.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assist" +
                    "enten (Pro Mandant). -> Vorgabe holen aus Auftrag.";
                base.Columns.Add(this.columnNextArtCode);
                this.columnVatMode = new DataColumn("VatMode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnVatMode.CaptionFR = "";
                this.columnVatMode.CaptionEN = "";
                this.columnVatMode.CaptionIT = "";
                this.columnVatMode.CaptionDE = "";
                this.columnVatMode.Documentation = "Info Max Muster:\r\n- Alternative: Sage 100 Migration Wizard displays the Mw" +
                    "St-Methode window, but does not\r\nallow to select between Vereinbart/Vereinnahmt/" +
                    "Saldosteuer; modifying Sage 100 to allow\r\nselection by the user (under his respo" +
                    "nsibility) could be a solution...\r\nInfo Privolia-Team:\r\n- Peter Beispiel ist dran. -" +
                    "> Taxcor-Modul erzeugt ein Log-File im Mandanten-Verzeichnis. Somit ist\r\ndie Methode" +
                    " \"vereinnahmt\" eindeutig erkann. Für die Methode \"Saldobesteuerung\" muss noch ein" +
                    " Flag\r\ngefunden werden.\r\nResultat Abklärung: Es kann nicht schlüssig herausgefund" +
                    "en werden, welche Methode verwendet wird.\r\n-> Somit kann die Methode nur über den" +
                    " Assistenten in Erfahrung gebracht werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrat" +
                    "ions-Assistenten (Pro Mandant). -> Keine Vorgabe.\r\n0 = Vereinbahrt / 1 = Vereinnah" +
                    "mt / 2 = Saldobesteuerung";
                base.Columns.Add(this.columnVatMode);
                this.columnDbAccColl = new DataColumn("DbAccColl", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccColl.CaptionFR = "";
                this.columnDbAccColl.CaptionEN = "";
                this.columnDbAccColl.CaptionIT = "";
                this.columnDbAccColl.CaptionDE = "";
                this.columnDbAccColl.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe.Betrieb wird das Konto auf dem Kunden gespeich" +
                    "ert. Default-Wert kann nicht definiert werden.\r\n- Bei Auftrags-Betrieb wird das S" +
                    "ammelkonto durch den Kunden bestimmt. Default-Wert kann auf der Kunden-Maske\r\ndefi" +
                    "niert werden.\r\n- In Sage 100 kann ohne diese Vorgabe gearbeitet werden. Spätestens " +
                    "beim Belegerfassen wird reklamiert.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Ass" +
                    "istenten (Pro Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnDbAccColl);
                this.columnDbAccSales = new DataColumn("DbAccSales", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccSales.CaptionFR = "";
                this.columnDbAccSales.CaptionEN = "";
                this.columnDbAccSales.CaptionIT = "";
                this.columnDbAccSales.CaptionDE = "";
                this.columnDbAccSales.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird das Konto pro Kunde gespeichert.\r" +
                    "\n- Bei Auftrags-Betrieb wird das Gegenkonto durch die Beleg-Position bestimmt. ->" +
                    " Artikelstamm, Artikel-Maske\r\nkann Default-Werte definieren.\r\n- In Sage 100 kann" +
                    " ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamier" +
                    "t.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default" +
                    " kann nicht geholt werden.";
                base.Columns.Add(this.columnDbAccSales);
                this.columnDbAccPmtDisc = new DataColumn("DbAccPmtDisc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPmtDisc.CaptionFR = "";
                this.columnDbAccPmtDisc.CaptionEN = "";
                this.columnDbAccPmtDisc.CaptionIT = "";
                this.columnDbAccPmtDisc.CaptionDE = "";
                this.columnDbAccPmtDisc.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb: Mandant.IniLesen(Debitoren, 00002).\r" +
                    "\n- Bei Auftrags-Betrieb ist das Skonto-Konto im Beleg definiert und kommt aus den" +
                    " Zahlungs-Bedingungen.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro" +
                    " Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnDbAccPmtDisc);
                this.columnDbAccPmt = new DataColumn("DbAccPmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPmt.CaptionFR = "";
                this.columnDbAccPmt.CaptionEN = "";
                this.columnDbAccPmt.CaptionIT = "";
                this.columnDbAccPmt.CaptionDE = "";
                this.columnDbAccPmt.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird das Zahlungskonto durch die Bankve" +
                    "rbindung bestimmt.\r\n- Bei Auftrags-Betrieb wird das Zahlungskonto durch die Bankve" +
                    "rbindung auf dem Beleg bestimmt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assiste" +
                    "nten (Pro Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnDbAccPmt);
                this.columnDbAccPrePmt = new DataColumn("DbAccPrePmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccPrePmt.CaptionFR = "";
                this.columnDbAccPrePmt.CaptionEN = "";
                this.columnDbAccPrePmt.CaptionIT = "";
                this.columnDbAccPrePmt.CaptionDE = "";
                this.columnDbAccPrePmt.Documentation = "Info Privolia-Team:\r\n- Wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n- Aufne" +
                    "hmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden" +
                    ".";
                base.Columns.Add(this.columnDbAccPrePmt);
                this.columnDbVatCode = new DataColumn("DbVatCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbVatCode.CaptionFR = "";
                this.columnDbVatCode.CaptionEN = "";
                this.columnDbVatCode.CaptionIT = "";
                this.columnDbVatCode.CaptionDE = "";
                this.columnDbVatCode.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb ist der MwSt-Code mit den Konten verbund" +
                    "en.\r\n- Bei Auftrags-Betrieb ist der MWst-Code mit den Artikeln verbunden. Hier kann" +
                    " ein Defaultwert definiert werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-Betrieb geholt werden" +
                    ".";
                base.Columns.Add(this.columnDbVatCode);
                this.columnDbPayDelayCode = new DataColumn("DbPayDelayCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbPayDelayCode.CaptionFR = "";
                this.columnDbPayDelayCode.CaptionEN = "";
                this.columnDbPayDelayCode.CaptionIT = "";
                this.columnDbPayDelayCode.CaptionDE = "";
                this.columnDbPayDelayCode.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird die Zahlungsbedingung pro Kunde" +
                    " gespeichert. -> Keine Vorgabe.\r\n- Bei Auftrags-Betrieb wird die Zahlungsbedingun" +
                    "g durch den Verkaufsbeleg bestimmt. -> Kundenstamm. Hier kann auf\r\nder Kunden-Mask" +
                    "e ein Default-Wert definiert werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Ass" +
                    "istenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-Betrieb geholt werd" +
                    "en.";
                base.Columns.Add(this.columnDbPayDelayCode);
                this.columnCrAccColl = new DataColumn("CrAccColl", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccColl.CaptionFR = "";
                this.columnCrAccColl.CaptionEN = "";
                this.columnCrAccColl.CaptionIT = "";
                this.columnCrAccColl.CaptionDE = "";
                this.columnCrAccColl.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe.Betrieb wird das Konto auf dem Lieferanten gespe" +
                    "ichert. Default-Wert kann nicht definiert werden.\r\n- Bei Auftrags-Betrieb wird da" +
                    "s Sammelkonto durch den Lieferanten bestimmt. Default-Wert kann auf der Lieferanten" +
                    "-Maske\r\ndefiniert werden.\r\n- In Sage 100 kann ohne diese Vorgabe gearbeitet werden" +
                    ". Spätestens beim Belegerfassen wird reklamiert.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Mi" +
                    "grations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnCrAccColl);
                this.columnCrAccPurch = new DataColumn("CrAccPurch", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPurch.CaptionFR = "";
                this.columnCrAccPurch.CaptionEN = "";
                this.columnCrAccPurch.CaptionIT = "";
                this.columnCrAccPurch.CaptionDE = "";
                this.columnCrAccPurch.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird das Konto pro Lieferant gespeicher" +
                    "t.\r\n- Bei Auftrags-Betrieb wird das Gegenkonto durch die Beleg-Position bestimmt." +
                    " -> Artikelstamm, Artikel-Maske\r\nkann Default-Werte definieren.\r\n- In Sage 100 ka" +
                    "nn ohne diese Vorgabe gearbeitet werden. Spätestens beim Belegerfassen wird reklamie" +
                    "rt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant). -> Default" +
                    " kann nicht geholt werden.";
                base.Columns.Add(this.columnCrAccPurch);
                this.columnCrAccPmtDisc = new DataColumn("CrAccPmtDisc", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPmtDisc.CaptionFR = "";
                this.columnCrAccPmtDisc.CaptionEN = "";
                this.columnCrAccPmtDisc.CaptionIT = "";
                this.columnCrAccPmtDisc.CaptionDE = "";
                this.columnCrAccPmtDisc.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb: Mandant.IniLesen(Kreditoren, 00002).\r" +
                    "\n- Bei Auftrags-Betrieb ist das Skonto-Konto im Beleg definiert und kommt aus den" +
                    " Zahlungs-Bedingungen.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro" +
                    " Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnCrAccPmtDisc);
                this.columnCrVatCode = new DataColumn("CrVatCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrVatCode.CaptionFR = "";
                this.columnCrVatCode.CaptionEN = "";
                this.columnCrVatCode.CaptionIT = "";
                this.columnCrVatCode.CaptionDE = "";
                this.columnCrVatCode.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb ist der MwSt-Code mit den Konten verbund" +
                    "en.\r\n- Bei Auftrags-Betrieb ist der MWst-Code mit den Artikeln verbunden. Hier kann" +
                    " ein Defaultwert definiert werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Pro Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnCrVatCode);
                this.columnCrAccPmt = new DataColumn("CrAccPmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPmt.CaptionFR = "";
                this.columnCrAccPmt.CaptionEN = "";
                this.columnCrAccPmt.CaptionIT = "";
                this.columnCrAccPmt.CaptionDE = "";
                this.columnCrAccPmt.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird das Zahlungskonto durch die Bankve" +
                    "rbindung bestimmt.\r\n- Bei Auftrags-Betrieb wird das Zahlungskonto durch die Bankve" +
                    "rbindung auf dem Beleg bestimmt.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assiste" +
                    "nten (Pro Mandant). -> Default kann nicht geholt werden.";
                base.Columns.Add(this.columnCrAccPmt);
                this.columnCrAccPrePmt = new DataColumn("CrAccPrePmt", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccPrePmt.CaptionFR = "";
                this.columnCrAccPrePmt.CaptionEN = "";
                this.columnCrAccPrePmt.CaptionIT = "";
                this.columnCrAccPrePmt.CaptionDE = "";
                this.columnCrAccPrePmt.Documentation = "Info Privolia-Team:\r\n- Wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:\r\n- Aufne" +
                    "hmen in Migrations-Assistenten (Pro Mandant). -> Default kann nicht geholt werden" +
                    ".";
                base.Columns.Add(this.columnCrAccPrePmt);
                this.columnCrPayDelayCode = new DataColumn("CrPayDelayCode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnCrPayDelayCode.CaptionFR = "";
                this.columnCrPayDelayCode.CaptionEN = "";
                this.columnCrPayDelayCode.CaptionIT = "";
                this.columnCrPayDelayCode.CaptionDE = "";
                this.columnCrPayDelayCode.Documentation = "Info Privolia-Team:\r\n- Bei reinem ReWe-Betrieb wird die Zahlungsbedingung pro Lief" +
                    "erant gespeichert. -> Keine Vorgabe.\r\n- Bei Auftrags-Betrieb wird die Zahlungsbe" +
                    "dingung durch den Einkaufsbeleg bestimmt. -> Lieferantenstamm.\r\nHier kann auf der" +
                    " Lieferanten-Maske ein Default-Wert definiert werden.\r\n\r\nUmsetzung:\r\n- Aufnehme" +
                    "n in Migrations-Assistenten (Pro Mandant). -> Default kann kompliziert bei Auftrag-" +
                    "Betrieb geholt werden.";
                base.Columns.Add(this.columnCrPayDelayCode);
                this.columnRoundMode = new DataColumn("RoundMode", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnRoundMode.CaptionFR = "";
                this.columnRoundMode.CaptionEN = "";
                this.columnRoundMode.CaptionIT = "";
                this.columnRoundMode.CaptionDE = "";
                this.columnRoundMode.Documentation = "Info Privolia-Team:\r\n- Entspricht keiner Einstellung in Privolia.\r\n\r\nUmsetzung:\r\n- " +
                    "Aufnehmen in Migrations-Assistenten (Pro Mandant).\r\n0 = Zeilentotal / 1 = Dokumen" +
                    "tentotal";
                base.Columns.Add(this.columnRoundMode);
                this.columnIsRoundigVisible = new DataColumn("IsRoundigVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnIsRoundigVisible.CaptionFR = "";
                this.columnIsRoundigVisible.CaptionEN = "";
                this.columnIsRoundigVisible.CaptionIT = "";
                this.columnIsRoundigVisible.CaptionDE = "";
                this.columnIsRoundigVisible.Documentation = "Info Privolia-Team:\r\n- Entspricht keiner Einstellung in Privolia.\r\n\r\nUmsetzung:\r\n- " +
                    "Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnIsRoundigVisible);
                this.columnCapitalGainAndLoss = new DataColumn("CapitalGainAndLoss", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCapitalGainAndLoss.CaptionFR = "";
                this.columnCapitalGainAndLoss.CaptionEN = "";
                this.columnCapitalGainAndLoss.CaptionIT = "";
                this.columnCapitalGainAndLoss.CaptionDE = "";
                this.columnCapitalGainAndLoss.Documentation = "Info Privolia-Team:\r\n- Entspricht keiner Einstellung in Privolia.\r\n\r\nUmsetzung:\r\n- " +
                    "Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnCapitalGainAndLoss);
                this.columnFycAccount = new DataColumn("FycAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFycAccount.CaptionFR = "";
                this.columnFycAccount.CaptionEN = "";
                this.columnFycAccount.CaptionIT = "";
                this.columnFycAccount.CaptionDE = "";
                this.columnFycAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:" +
                    "\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnFycAccount);
                this.columnFyoAccount = new DataColumn("FyoAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFyoAccount.CaptionFR = "";
                this.columnFyoAccount.CaptionEN = "";
                this.columnFyoAccount.CaptionIT = "";
                this.columnFyoAccount.CaptionDE = "";
                this.columnFyoAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:" +
                    "\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnFyoAccount);
                this.columnDbAccVatTrans = new DataColumn("DbAccVatTrans", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDbAccVatTrans.CaptionFR = "";
                this.columnDbAccVatTrans.CaptionEN = "";
                this.columnDbAccVatTrans.CaptionIT = "";
                this.columnDbAccVatTrans.CaptionDE = "";
                this.columnDbAccVatTrans.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:" +
                    "\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnDbAccVatTrans);
                this.columnCrAccVatTrans = new DataColumn("CrAccVatTrans", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCrAccVatTrans.CaptionFR = "";
                this.columnCrAccVatTrans.CaptionEN = "";
                this.columnCrAccVatTrans.CaptionIT = "";
                this.columnCrAccVatTrans.CaptionDE = "";
                this.columnCrAccVatTrans.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:" +
                    "\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnCrAccVatTrans);
                this.columnClearingAccount = new DataColumn("ClearingAccount", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnClearingAccount.CaptionFR = "";
                this.columnClearingAccount.CaptionEN = "";
                this.columnClearingAccount.CaptionIT = "";
                this.columnClearingAccount.CaptionDE = "";
                this.columnClearingAccount.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n\r\nUmsetzung:" +
                    "\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnClearingAccount);
                this.columnDebitText = new DataColumn("DebitText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDebitText.CaptionFR = "";
                this.columnDebitText.CaptionEN = "";
                this.columnDebitText.CaptionIT = "";
                this.columnDebitText.CaptionDE = "";
                this.columnDebitText.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n- Lösung -> fi" +
                    "xer Wert.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnDebitText);
                this.columnCreditText = new DataColumn("CreditText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCreditText.CaptionFR = "";
                this.columnCreditText.CaptionEN = "";
                this.columnCreditText.CaptionIT = "";
                this.columnCreditText.CaptionDE = "";
                this.columnCreditText.Documentation = "Info Privolia-Team:\r\n- Information wird in Sage 50 nicht gespeichert.\r\n- Lösung -> f" +
                    "ixer Wert.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnCreditText);
                this.columnLastVatRecap = new DataColumn("LastVatRecap", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                this.columnLastVatRecap.CaptionFR = "";
                this.columnLastVatRecap.CaptionEN = "";
                this.columnLastVatRecap.CaptionIT = "";
                this.columnLastVatRecap.CaptionDE = "";
                this.columnLastVatRecap.Documentation = "Info Privolia-Team:\r\n- Wert nicht gefunden.\r\n- Wie wichtig ist dieser Wert?\r\n\r\nUmset" +
                    "zung:\r\n- Aufnehmen in Migrations-Assistenten (Pro Mandant).";
                base.Columns.Add(this.columnLastVatRecap);
                this.columnReserveCur = new DataColumn("ReserveCur", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnReserveCur.CaptionFR = "";
                this.columnReserveCur.CaptionEN = "";
                this.columnReserveCur.CaptionIT = "";
                this.columnReserveCur.CaptionDE = "";
                this.columnReserveCur.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(diverse, 00011)\r\n\r\nUmsetzung:\r\n- Aufnehmen" +
                    " in Migrations-Assistenten -> Vorgabe holen -> Nicht mutierbar, nur Info.";
                base.Columns.Add(this.columnReserveCur);
                this.columnConnectedOrdering = new DataColumn("ConnectedOrdering", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnConnectedOrdering.CaptionFR = "";
                this.columnConnectedOrdering.CaptionEN = "";
                this.columnConnectedOrdering.CaptionIT = "";
                this.columnConnectedOrdering.CaptionDE = "";
                this.columnConnectedOrdering.Documentation = "Info Privolia-Team:\r\n- Mandant.IniLesen(700, 8)\r\n\r\nUmsetzung:\r\n- Verwendung " +
                    "nur als unsichtbares Feld im Hintergrund.";
                base.Columns.Add(this.columnConnectedOrdering);
                this.columnDiscountAccounts = new DataColumn("DiscountAccounts", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnDiscountAccounts.CaptionFR = "";
                this.columnDiscountAccounts.CaptionEN = "";
                this.columnDiscountAccounts.CaptionIT = "";
                this.columnDiscountAccounts.CaptionDE = "";
                this.columnDiscountAccounts.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n- In Sage 100 werden die Skonto-Buchunge" +
                    "n speziell markiert. Um diese Information zu generieren\r\nkönnen im Assistenten d" +
                    "ie Skonto-Konten erfasst werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migrations-Assis" +
                    "tenten (Alle Mandanten).\r\n- Die einzelnen Konten werden kommasepareted aufgefüht." +
                    " \"1010, 1020, 1030\"";
                base.Columns.Add(this.columnDiscountAccounts);
                this.columnPaymentAccounts = new DataColumn("PaymentAccounts", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPaymentAccounts.CaptionFR = "";
                this.columnPaymentAccounts.CaptionEN = "";
                this.columnPaymentAccounts.CaptionIT = "";
                this.columnPaymentAccounts.CaptionDE = "";
                this.columnPaymentAccounts.Documentation = "Info Privolia-Team:\r\n- Information fehlt.\r\n- In Sage 100 werden die Zahlungs-Buch" +
                    "ungen speziell markiert. Um diese Information zu generieren\r\nkönnen im Assistent" +
                    "en die Zahlungs-Konten erfasst werden.\r\n\r\nUmsetzung:\r\n- Aufnehmen in Migration" +
                    "s-Assistenten (Alle Mandanten).\r\n- Die einzelnen Konten werden kommasepareted aufg" +
                    "efüht. \"1010, 1020, 1030\"";
                base.Columns.Add(this.columnPaymentAccounts);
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
                this.columnNextDacCode.AllowDBNull = false;
                this.columnNextDacCode.ReadOnly = false;
                this.columnNextCacCode.AllowDBNull = false;
                this.columnNextCacCode.ReadOnly = false;
                this.columnNextVouNbrFtr.AllowDBNull = false;
                this.columnNextVouNbrFtr.ReadOnly = false;
                this.columnNextVouNbrDtr.AllowDBNull = false;
                this.columnNextVouNbrDtr.ReadOnly = false;
                this.columnNextVouNbrCtr.AllowDBNull = false;
                this.columnNextVouNbrCtr.ReadOnly = false;
                this.columnNextArtCode.AllowDBNull = true;
                this.columnNextArtCode.ReadOnly = false;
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
                this.columnReserveCur.ReadOnly = false;
                this.columnConnectedOrdering.AllowDBNull = true;
                this.columnConnectedOrdering.ReadOnly = false;
                this.columnDiscountAccounts.AllowDBNull = true;
                this.columnDiscountAccounts.ReadOnly = false;
                this.columnPaymentAccounts.AllowDBNull = true;
                this.columnPaymentAccounts.ReadOnly = false;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
