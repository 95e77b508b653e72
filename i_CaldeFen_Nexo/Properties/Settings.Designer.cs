namespace i_CaldeFen_Nexo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Połączenie z bazą firmy (Get_Connection okna ParametryPolaczeniaNexo, zaszyfrowane).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PolaczenieNexo {
            get {
                return ((string)(this["PolaczenieNexo"]));
            }
            set {
                this["PolaczenieNexo"] = value;
            }
        }
        
        /// <summary>
        /// Użytkownik nexo (Get_User okna ParametryPolaczeniaNexo, zaszyfrowany).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UzytkownikNexo {
            get {
                return ((string)(this["UzytkownikNexo"]));
            }
            set {
                this["UzytkownikNexo"] = value;
            }
        }
        
        /// <summary>
        /// Pobrana licencja: klucz, data ważności i numer licencji (zaszyfrowane).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Licencja {
            get {
                return ((string)(this["Licencja"]));
            }
            set {
                this["Licencja"] = value;
            }
        }
    }
}
