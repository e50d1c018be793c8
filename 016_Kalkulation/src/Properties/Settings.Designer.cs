namespace Kalkulation.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True;True;True;True;True;True;True;True;True;True;")]
        public string Aufgaben_ChkBoxVal {
            get {
                return ((string)(this["Aufgaben_ChkBoxVal"]));
            }
            set {
                this["Aufgaben_ChkBoxVal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3;3;3;3;30;")]
        public string Aufgaben_DaysCnt {
            get {
                return ((string)(this["Aufgaben_DaysCnt"]));
            }
            set {
                this["Aufgaben_DaysCnt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Aufgaben_TabOfUser {
            get {
                return ((int)(this["Aufgaben_TabOfUser"]));
            }
            set {
                this["Aufgaben_TabOfUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0;0;0")]
        public string Chefuebersicht1Charttyp {
            get {
                return ((string)(this["Chefuebersicht1Charttyp"]));
            }
            set {
                this["Chefuebersicht1Charttyp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0;0;0")]
        public string Chefuebersicht2Charttyp {
            get {
                return ((string)(this["Chefuebersicht2Charttyp"]));
            }
            set {
                this["Chefuebersicht2Charttyp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0;0;0")]
        public string Chefuebersicht3Charttyp {
            get {
                return ((string)(this["Chefuebersicht3Charttyp"]));
            }
            set {
                this["Chefuebersicht3Charttyp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0;0;0")]
        public string Chefuebersicht4Charttyp {
            get {
                return ((string)(this["Chefuebersicht4Charttyp"]));
            }
            set {
                this["Chefuebersicht4Charttyp"] = value;
            }
        }
    }
}
