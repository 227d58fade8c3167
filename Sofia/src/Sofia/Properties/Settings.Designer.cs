namespace Sofia.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Servidor de actualizaciones y licencias (Sofia.exe.config puede apuntarlo a otro, p. ej. http://127.0.0.1:8765/).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/")]
        public string UrlServidor {
            get {
                return ((string)(this["UrlServidor"]));
            }
        }

        /// <summary>
        /// Servidor de la gestoría a la que FormTramitarTALRITEC envía los certificados.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.gestoria-ejemplo.example/sofia-online/certificados/")]
        public string UrlGestoria {
            get {
                return ((string)(this["UrlGestoria"]));
            }
        }
    }
}
