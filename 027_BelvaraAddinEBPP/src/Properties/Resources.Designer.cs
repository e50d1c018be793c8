namespace Belvara.Addin.EBPP.Properties {
    /// <summary>
    ///   Strongly-typed and parameterized string resources, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generated automatically by the tool.
    // Class generated via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Belvara.Addin.EBPP.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Addin_EBPP {
            get {
                object obj = ResourceManager.GetObject("Addin_EBPP", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die EBPP-Verarbeitung kann einzelne Rechnungsrückläufer aus eBilling oder Buchungsdateien von Rewe/PostFinance verarbeiten. Alternativ können ganze Ordner mit den o.a. Dateien nacheinander abgearbeitet werden.. Änderungen werden immer in den Zahlungsstatus der Rechnungen  eingetragen (hinzubuchen/stornieren). Optional kann bei Anlieferung aus eBilling die DocuArchiv-Ablage der Rechnungen angepasst werden oder bereits vorhandene Zahlungen und/oder Bankgebühren automatisch angezeigt und vor dem Hinzubuchen auch geändert werden..
        /// </summary>
        internal static string AddinDesc {
            get {
                return ResourceManager.GetString("AddinDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betrag.
        /// </summary>
        internal static string Amount {
            get {
                return ResourceManager.GetString("Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programm wird aufgerufen....
        /// </summary>
        internal static string ApplicationStr {
            get {
                return ResourceManager.GetString("ApplicationStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Betrag.
        /// </summary>
        internal static string Betrag {
            get {
                return ResourceManager.GetString("Betrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die markierten Rechnungen wurden erfolgreich zur Zahlung hinzugebucht. Nachfolgend werden die Kundenabfragen zur Ablage angezeigt.
        /// </summary>
        internal static string CountSuccess {
            get {
                return ResourceManager.GetString("CountSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gutschriftsmeldung.
        /// </summary>
        internal static string CreditAdvice {
            get {
                return ResourceManager.GetString("CreditAdvice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Kundenablage für diesen Beleg(Adresse {0}) wird beim Hinzubuchen automatisch angelegt bzw. aktualisiert.\n Hinweis: Die Kundenablage kann an diesem Arbeitsplatz möglicherweise noch nicht angezeigt werden, wenn das neue Ablageelement nicht zum aktuellen System HomeMandant oder PSP passt oder die Berechtigungen des betreffenden Benutzers nicht ausreichen..
        /// </summary>
        internal static string DaExists {
            get {
                return ResourceManager.GetString("DaExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gelöscht.
        /// </summary>
        internal static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Billing.
        /// </summary>
        internal static string EBilling {
            get {
                return ResourceManager.GetString("EBilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eingang.
        /// </summary>
        internal static string Eingang {
            get {
                return ResourceManager.GetString("Eingang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Anlegen/Ändern der Ablage. Bitte Systemverwalter benachrichtigen!.
        /// </summary>
        internal static string ErrorAblage {
            get {
                return ResourceManager.GetString("ErrorAblage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler bei Ablage finden. Bitte Systemverwalter benachrichtigen!.
        /// </summary>
        internal static string ErrorAblageFind {
            get {
                return ResourceManager.GetString("ErrorAblageFind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Anlegen der Ablageeinträge für Kundenabfragen. Bitte Systemverwalter benachrichtigen!.
        /// </summary>
        internal static string ErrorAblageInsert {
            get {
                return ResourceManager.GetString("ErrorAblageInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abbruch wegen Dateityp.
        /// </summary>
        internal static string ErrorExport {
            get {
                return ResourceManager.GetString("ErrorExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Öffnen der Datei : {0}.
        /// </summary>
        internal static string ErrorOpen {
            get {
                return ResourceManager.GetString("ErrorOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Anlegen der Ablage: Bitte Systemverwalter benachrichtigen !.
        /// </summary>
        internal static string ErrorReceive {
            get {
                return ResourceManager.GetString("ErrorReceive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Löschen der Ablage.
        /// </summary>
        internal static string ErrorUndo {
            get {
                return ResourceManager.GetString("ErrorUndo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Öffnen der Datei.
        /// </summary>
        internal static string ErrorUnknown {
            get {
                return ResourceManager.GetString("ErrorUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ESR.
        /// </summary>
        internal static string ESR {
            get {
                return ResourceManager.GetString("ESR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ordner mit PDF/DAT wählen.
        /// </summary>
        internal static string FolderExport {
            get {
                return ResourceManager.GetString("FolderExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rechnung.
        /// </summary>
        internal static string Invoice {
            get {
                return ResourceManager.GetString("Invoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte immer nur eine PDF-Datei gleichzeitig auswählen.
        /// </summary>
        internal static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log-Datei.
        /// </summary>
        internal static string LogView {
            get {
                return ResourceManager.GetString("LogView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es ist ein Fehler aufgetreten, die Belegnummer kann nicht gespeichert werden, bitte den Systemverwalter informieren!.
        /// </summary>
        internal static string MatchingDA {
            get {
                return ResourceManager.GetString("MatchingDA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Beleg ist zur Zahlung zugeordnet, zeige Ablage.
        /// </summary>
        internal static string MatchingDone {
            get {
                return ResourceManager.GetString("MatchingDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es ist ein Fehler aufgetreten, die Belegnummer kann nicht gespeichert werden, bitte den Systemverwalter informieren!.
        /// </summary>
        internal static string MatchingOP {
            get {
                return ResourceManager.GetString("MatchingOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Art der EBPP-Meldung.
        /// </summary>
        internal static string MsgType {
            get {
                return ResourceManager.GetString("MsgType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Zahlung wurde hinzugebucht, der Zahlungsstatus ist &apos;bezahlt&apos;.
        /// </summary>
        internal static string NewOp {
            get {
                return ResourceManager.GetString("NewOp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Zahlung ist schon gebucht, der letzte Status ist &apos;bezahlt&apos;.
        /// </summary>
        internal static string NoOp {
            get {
                return ResourceManager.GetString("NoOp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine PDF-Datei in diesem Verzeichnis vorhanden.
        /// </summary>
        internal static string NoPdfFile {
            get {
                return ResourceManager.GetString("NoPdfFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nicht bearbeitet.
        /// </summary>
        internal static string NotProcessed {
            get {
                return ResourceManager.GetString("NotProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nummer.
        /// </summary>
        internal static string Nummer {
            get {
                return ResourceManager.GetString("Nummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offene Posten in diesem Verzeichnis vorhanden.
        /// </summary>
        internal static string OpExists {
            get {
                return ResourceManager.GetString("OpExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OP-Status.
        /// </summary>
        internal static string OpStatus {
            get {
                return ResourceManager.GetString("OpStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bezahlt.
        /// </summary>
        internal static string Payed {
            get {
                return ResourceManager.GetString("Payed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF-Ansicht.
        /// </summary>
        internal static string PDFView {
            get {
                return ResourceManager.GetString("PDFView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string PKName {
            get {
                return ResourceManager.GetString("PKName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PK-Nr.
        /// </summary>
        internal static string PKNr {
            get {
                return ResourceManager.GetString("PKNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RechnungsNr..
        /// </summary>
        internal static string RechnungsNr {
            get {
                return ResourceManager.GetString("RechnungsNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Storno wurde schon durchgeführt, der Zahlungsstatus ist &apos;storniert&apos;.
        /// </summary>
        internal static string RechungBereitsStorniert {
            get {
                return ResourceManager.GetString("RechungBereitsStorniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abgelehnt.
        /// </summary>
        internal static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ablehnungsmeldung.
        /// </summary>
        internal static string Rejection {
            get {
                return ResourceManager.GetString("Rejection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AL-Import.
        /// </summary>
        internal static string Rewe {
            get {
                return ResourceManager.GetString("Rewe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belegnummer suchen :.
        /// </summary>
        internal static string SearchBeleg {
            get {
                return ResourceManager.GetString("SearchBeleg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ende-Datum der Suche :.
        /// </summary>
        internal static string SearchEnddate {
            get {
                return ResourceManager.GetString("SearchEnddate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MwSt-Nr. der Gläubigerfirma von/bis :.
        /// </summary>
        internal static string SearchGF {
            get {
                return ResourceManager.GetString("SearchGF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geschäftsjahr der OP von/bis :.
        /// </summary>
        internal static string SearchJahr {
            get {
                return ResourceManager.GetString("SearchJahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offener Posten finden.
        /// </summary>
        internal static string SearchOP {
            get {
                return ResourceManager.GetString("SearchOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name enthält :.
        /// </summary>
        internal static string SearchPKName {
            get {
                return ResourceManager.GetString("SearchPKName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personenkonto-Nr. des Schuldners von/bis :.
        /// </summary>
        internal static string SearchPKNr {
            get {
                return ResourceManager.GetString("SearchPKNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belegdatum der OP von :.
        /// </summary>
        internal static string SearchRechDate {
            get {
                return ResourceManager.GetString("SearchRechDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rechnungsnummer der Gläubigerfirma von/bis :.
        /// </summary>
        internal static string SearchRechNr {
            get {
                return ResourceManager.GetString("SearchRechNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start-Datum der Suche :.
        /// </summary>
        internal static string SearchStartdate {
            get {
                return ResourceManager.GetString("SearchStartdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storno.
        /// </summary>
        internal static string Storno {
            get {
                return ResourceManager.GetString("Storno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Tip :
        ///Die EBPP-Verarbeitung kann einzelne Rechnungsrückläufer aus eBilling oder Buchungsdateien von Rewe/PostFinance verarbeiten.
        ///Alternativ können ganze Ordner mit den o.a. Dateien nacheinander abgearbeitet werden.
        ///Änderungen werden immer in den Zahlungsstatus der Rechnungen   eingetragen (hinzubuchen/stornieren). 
        ///Optional kann bei Anlieferung aus eBilling die DocuArchiv-Ablage der Rechnungen angepasst werden oder bereits vorhandene Zahlungen und/oder Bankgebühren automatisch angezeigt und vor dem Hinzubuchen auch geändert werden..
        /// </summary>
        internal static string Tip {
            get {
                return ResourceManager.GetString("Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die DocuArchiv-Ablage wurde wieder entfernt, der Beleg ist wieder &quot;normal&quot;.
        /// </summary>
        internal static string UndoMatching {
            get {
                return ResourceManager.GetString("UndoMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        internal static string UndoSuccess {
            get {
                return ResourceManager.GetString("UndoSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letzten OP-Status Löschen.
        /// </summary>
        internal static string UndoTitle {
            get {
                return ResourceManager.GetString("UndoTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verarbeitung.
        /// </summary>
        internal static string Verarbeitung {
            get {
                return ResourceManager.GetString("Verarbeitung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML-Ansicht.
        /// </summary>
        internal static string XMLView {
            get {
                return ResourceManager.GetString("XMLView", resourceCulture);
            }
        }
    }
}
