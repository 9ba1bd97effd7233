namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class coatingType {
        
        private string coatingcodeField;
        
        private string privatelabelcoatingcodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("coating-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coatingcode {
            get {
                return this.coatingcodeField;
            }
            set {
                this.coatingcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("private-label-coating-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string privatelabelcoatingcode {
            get {
                return this.privatelabelcoatingcodeField;
            }
            set {
                this.privatelabelcoatingcodeField = value;
            }
        }
    }
}
