namespace Solnotia.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_Body {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_Body"]));
            }
            set {
                this["Listtbl_Body"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_Header {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_Header"]));
            }
            set {
                this["Listtbl_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_Kala {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_Kala"]));
            }
            set {
                this["Listtbl_Kala"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_Kharidar {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_Kharidar"]));
            }
            set {
                this["Listtbl_Kharidar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ListView_Body {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ListView_Body"]));
            }
            set {
                this["ListView_Body"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ListView_Header {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ListView_Header"]));
            }
            set {
                this["ListView_Header"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection vKala {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["vKala"]));
            }
            set {
                this["vKala"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection vStuffIDs {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["vStuffIDs"]));
            }
            set {
                this["vStuffIDs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_User {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_User"]));
            }
            set {
                this["Listtbl_User"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ListSearchHeader {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ListSearchHeader"]));
            }
            set {
                this["ListSearchHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection Listtbl_MultiCom {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Listtbl_MultiCom"]));
            }
            set {
                this["Listtbl_MultiCom"] = value;
            }
        }
    }
}
