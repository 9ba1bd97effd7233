namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class frameShapeAdditionalParametersType {
        
        private string framemakercodeField;
        
        private string framenamecodeField;
        
        private string frameeyesizeField;
        
        private string nominaldblField;
        
        private string framecolorcodeField;
        
        private string framepatternField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-maker-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string framemakercode {
            get {
                return this.framemakercodeField;
            }
            set {
                this.framemakercodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-name-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string framenamecode {
            get {
                return this.framenamecodeField;
            }
            set {
                this.framenamecodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-eye-size", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string frameeyesize {
            get {
                return this.frameeyesizeField;
            }
            set {
                this.frameeyesizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nominal-dbl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string nominaldbl {
            get {
                return this.nominaldblField;
            }
            set {
                this.nominaldblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-color-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string framecolorcode {
            get {
                return this.framecolorcodeField;
            }
            set {
                this.framecolorcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-pattern", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string framepattern {
            get {
                return this.framepatternField;
            }
            set {
                this.framepatternField = value;
            }
        }
    }
}
