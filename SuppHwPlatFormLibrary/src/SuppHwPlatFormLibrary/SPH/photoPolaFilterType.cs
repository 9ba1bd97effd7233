namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class photoPolaFilterType {
        
        private string photopolafiltercodeField;
        
        private string privatelabelphotopolafiltercodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("photo-pola-filter-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string photopolafiltercode {
            get {
                return this.photopolafiltercodeField;
            }
            set {
                this.photopolafiltercodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("private-label-photo-pola-filter-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string privatelabelphotopolafiltercode {
            get {
                return this.privatelabelphotopolafiltercodeField;
            }
            set {
                this.privatelabelphotopolafiltercodeField = value;
            }
        }
    }
}
