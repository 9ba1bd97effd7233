namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class posShiftType {
        
        private posShiftCartesianType itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cartesian", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public posShiftCartesianType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
