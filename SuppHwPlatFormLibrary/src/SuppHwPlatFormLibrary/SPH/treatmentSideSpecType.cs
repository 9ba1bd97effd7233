namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class treatmentSideSpecType {
        
        private coatingType[] coatingField;
        
        private colorType colorField;
        
        private photoPolaFilterType[] photopolafilterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("coating", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public coatingType[] coating {
            get {
                return this.coatingField;
            }
            set {
                this.coatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public colorType color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("photo-pola-filter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public photoPolaFilterType[] photopolafilter {
            get {
                return this.photopolafilterField;
            }
            set {
                this.photopolafilterField = value;
            }
        }
    }
}
