namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class posShiftCartesianType {
        
        private horizontalmoving horizontalmovingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("horizontal-moving")]
        public horizontalmoving horizontalmoving {
            get {
                return this.horizontalmovingField;
            }
            set {
                this.horizontalmovingField = value;
            }
        }
    }
}
