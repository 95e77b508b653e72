namespace DlaNexo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("438, 309")]
        public global::System.Drawing.Size frmUzytkownicyLicecnji_Size {
            get {
                return ((global::System.Drawing.Size)(this["frmUzytkownicyLicecnji_Size"]));
            }
            set {
                this["frmUzytkownicyLicecnji_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 100")]
        public global::System.Drawing.Point frmUzytkownicyLicecnji_Location {
            get {
                return ((global::System.Drawing.Point)(this["frmUzytkownicyLicecnji_Location"]));
            }
            set {
                this["frmUzytkownicyLicecnji_Location"] = value;
            }
        }
    }
}
