using System.Xml.Serialization;
using SuppHwPlatFormLibrary.SPH;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("lens-treatments", Namespace="", IsNullable=false)]
public partial class treatmentsType {
    
    private treatmentSideSpecType lenstreatmentsrightField;
    
    private treatmentSideSpecType lenstreatmentsleftField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-treatments-right", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public treatmentSideSpecType lenstreatmentsright {
        get {
            return this.lenstreatmentsrightField;
        }
        set {
            this.lenstreatmentsrightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-treatments-left", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public treatmentSideSpecType lenstreatmentsleft {
        get {
            return this.lenstreatmentsleftField;
        }
        set {
            this.lenstreatmentsleftField = value;
        }
    }
}
