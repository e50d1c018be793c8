namespace MahnToolEx.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MahnToolBL {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MahnToolBL() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MahnToolEx.Resources.MahnToolBL", typeof(MahnToolBL).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen
        ///   Threads für alle Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        // !!! Begin Auto Replace IDS_ !!!
        internal static string IDS_DIALOG_BETRBEGEHREN {
            get {
                return ResourceManager.GetString("IDS_DIALOG_BETRBEGEHREN", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_BETRCHECK {
            get {
                return ResourceManager.GetString("IDS_DIALOG_BETRCHECK", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_BETRPLUS {
            get {
                return ResourceManager.GetString("IDS_DIALOG_BETRPLUS", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_COLLECTA_ONLINE {
            get {
                return ResourceManager.GetString("IDS_DIALOG_COLLECTA_ONLINE", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_COLLECTA_RATGEBER {
            get {
                return ResourceManager.GetString("IDS_DIALOG_COLLECTA_RATGEBER", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_GRP_DEBITORENMANAGEMENT {
            get {
                return ResourceManager.GetString("IDS_DIALOG_GRP_DEBITORENMANAGEMENT", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_INKASSO_EXISTS {
            get {
                return ResourceManager.GetString("IDS_DIALOG_INKASSO_EXISTS", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_LINK_COLLECTA_REGISTRATION {
            get {
                return ResourceManager.GetString("IDS_DIALOG_LINK_COLLECTA_REGISTRATION", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_MSG_MORE_THEN_ONE_PK_SELECTED {
            get {
                return ResourceManager.GetString("IDS_DIALOG_MSG_MORE_THEN_ONE_PK_SELECTED", resourceCulture);
            }
        }
        
        internal static string IDS_DIALOG_MSG_NO_CLAIMS_AVAILABLE {
            get {
                return ResourceManager.GetString("IDS_DIALOG_MSG_NO_CLAIMS_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string IDS_FROM {
            get {
                return ResourceManager.GetString("IDS_FROM", resourceCulture);
            }
        }
        
        internal static string IDS_MAHNLISTE_GRID_COLUMN_TITLE_INKASSO {
            get {
                return ResourceManager.GetString("IDS_MAHNLISTE_GRID_COLUMN_TITLE_INKASSO", resourceCulture);
            }
        }
        
        internal static string IDS_MAHNUNG {
            get {
                return ResourceManager.GetString("IDS_MAHNUNG", resourceCulture);
            }
        }
        
        internal static string IDS_MAHNUNG_PER_EMAIL_ANREDE {
            get {
                return ResourceManager.GetString("IDS_MAHNUNG_PER_EMAIL_ANREDE", resourceCulture);
            }
        }
        
        internal static string IDS_MAHNUNG_PER_EMAIL_NO_REMINDERS_FOUND {
            get {
                return ResourceManager.GetString("IDS_MAHNUNG_PER_EMAIL_NO_REMINDERS_FOUND", resourceCulture);
            }
        }
        
        internal static string IDS_MAHNUNG_PER_EMAIL_NOT_ALL_REMINDERS_SENT_BYEMAIL {
            get {
                return ResourceManager.GetString("IDS_MAHNUNG_PER_EMAIL_NOT_ALL_REMINDERS_SENT_BYEMAIL", resourceCulture);
            }
        }

        internal static string sMsg_001 {
            get {
                return ResourceManager.GetString("sMsg_001", resourceCulture);
            }
        }
        
        internal static string sMsg_002 {
            get {
                return ResourceManager.GetString("sMsg_002", resourceCulture);
            }
        }
        
        internal static string sMsg_003 {
            get {
                return ResourceManager.GetString("sMsg_003", resourceCulture);
            }
        }
        
        internal static string sMsg_004 {
            get {
                return ResourceManager.GetString("sMsg_004", resourceCulture);
            }
        }
        
        internal static string sMsg_005 {
            get {
                return ResourceManager.GetString("sMsg_005", resourceCulture);
            }
        }
        
        internal static string sMsg_006 {
            get {
                return ResourceManager.GetString("sMsg_006", resourceCulture);
            }
        }
        
        internal static string sMsg_007 {
            get {
                return ResourceManager.GetString("sMsg_007", resourceCulture);
            }
        }
        
        internal static string sMsg_008 {
            get {
                return ResourceManager.GetString("sMsg_008", resourceCulture);
            }
        }
        
        internal static string sMsg_009 {
            get {
                return ResourceManager.GetString("sMsg_009", resourceCulture);
            }
        }
        
        internal static string sMsg_010 {
            get {
                return ResourceManager.GetString("sMsg_010", resourceCulture);
            }
        }
        
        internal static string sMsg_011 {
            get {
                return ResourceManager.GetString("sMsg_011", resourceCulture);
            }
        }
        
        internal static string sMsg_012 {
            get {
                return ResourceManager.GetString("sMsg_012", resourceCulture);
            }
        }
        
        internal static string sMsg_013 {
            get {
                return ResourceManager.GetString("sMsg_013", resourceCulture);
            }
        }
        
        internal static string sMsg_014 {
            get {
                return ResourceManager.GetString("sMsg_014", resourceCulture);
            }
        }
        
        internal static string sMsg_015 {
            get {
                return ResourceManager.GetString("sMsg_015", resourceCulture);
            }
        }
        

        internal static string sMsg_016 {
            get {
                return ResourceManager.GetString("sMsg_016", resourceCulture);
            }
        }
        

        internal static string sMsg_017 {
            get {
                return ResourceManager.GetString("sMsg_017", resourceCulture);
            }
        }
        

        internal static string sMsg_018 {
            get {
                return ResourceManager.GetString("sMsg_018", resourceCulture);
            }
        }
        

        internal static string sMsg_019 {
            get {
                return ResourceManager.GetString("sMsg_019", resourceCulture);
            }
        }
        

        internal static string sMsg_020 {
            get {
                return ResourceManager.GetString("sMsg_020", resourceCulture);
            }
        }
        

        internal static string sMsg_021 {
            get {
                return ResourceManager.GetString("sMsg_021", resourceCulture);
            }
        }

        // !!! End Auto Replace IDS_ !!!
        
        internal static string sTitle {
            get {
                return ResourceManager.GetString("sTitle", resourceCulture);
            }
        }
    }
}
