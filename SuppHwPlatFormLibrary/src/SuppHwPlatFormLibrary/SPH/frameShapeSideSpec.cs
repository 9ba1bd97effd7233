namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class frameShapeSideSpec {
        
        private asize asizeField;
        
        private bsize bsizeField;
        
        private ccode ccodeField;
        
        private edsize edsizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("a-size")]
        public asize asize {
            get {
                return this.asizeField;
            }
            set {
                this.asizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("b-size")]
        public bsize bsize {
            get {
                return this.bsizeField;
            }
            set {
                this.bsizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("c-code")]
        public ccode ccode {
            get {
                return this.ccodeField;
            }
            set {
                this.ccodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ed-size")]
        public edsize edsize {
            get {
                return this.edsizeField;
            }
            set {
                this.edsizeField = value;
            }
        }
    }

}
