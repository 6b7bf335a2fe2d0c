namespace cepiklib.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string serverCert {
            get {
                return ((string)(this["serverCert"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string fileCert {
            get {
                return ((string)(this["fileCert"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001" +
            "/XMLSchema\"")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string delns {
            get {
                return ((string)(this["delns"]));
            }
        }

        [global::System.Configuration.DefaultSettingValueAttribute("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" >\r\n<soap:Heade" +
            "r></soap:Header>\r\n<soap:Body>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string prefix {
            get {
                return ((string)(this["prefix"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("</soap:Body></soap:Envelope>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string sufix {
            get {
                return ((string)(this["sufix"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\"?>")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string xmlver {
            get {
                return ((string)(this["xmlver"]));
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\CEPIK20\\CEPLIB\\conf.xml")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string konfig {
            get {
                return ((string)(this["konfig"]));
            }
        }
    }
}
