namespace ElectronicInvoice.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ElectronicInvoice.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esportazione completata con successo..
        /// </summary>
        internal static string General_ExportSuccessfully {
            get {
                return ResourceManager.GetString("General_ExportSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carica.
        /// </summary>
        internal static string GeneralLoad {
            get {
                return ResourceManager.GetString("GeneralLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiungi.
        /// </summary>
        internal static string GeneralAdd {
            get {
                return ResourceManager.GetString("GeneralAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina.
        /// </summary>
        internal static string GeneralCancel1 {
            get {
                return ResourceManager.GetString("GeneralCancel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Etichette.
        /// </summary>
        internal static string GeneralLabels {
            get {
                return ResourceManager.GetString("GeneralLabels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica.
        /// </summary>
        internal static string GeneralModify {
            get {
                return ResourceManager.GetString("GeneralModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salva.
        /// </summary>
        internal static string GeneralSave {
            get {
                return ResourceManager.GetString("GeneralSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stampa.
        /// </summary>
        internal static string GeneralPrint {
            get {
                return ResourceManager.GetString("GeneralPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esporta.
        /// </summary>
        internal static string GeneralExport {
            get {
                return ResourceManager.GetString("GeneralExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancella filtri.
        /// </summary>
        internal static string GeneralClearFilters {
            get {
                return ResourceManager.GetString("GeneralClearFilters", resourceCulture);
            }
        }
    }
}
