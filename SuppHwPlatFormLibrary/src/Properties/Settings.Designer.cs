namespace SuppHwPlatFormLibrary.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // Base address of the lens order sessions web API (CynoVex.Obnovik).
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:18089/v2/sessions")]
        public string SessionsBaseURL {
            get {
                return ((string)(this["SessionsBaseURL"]));
            }
        }
    }
}
