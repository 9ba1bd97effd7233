using System.Xml.Serialization;
using SuppHwPlatFormLibrary.SPH;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("frame-consumer-relation", Namespace="", IsNullable=false)]
public partial class frameconsumerrelation {
    
    private frameConsumerRelationSideSpecType frameconsumerrelationrightField;
    
    private frameConsumerRelationSideSpecType frameconsumerrelationleftField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-consumer-relation-right", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameConsumerRelationSideSpecType frameconsumerrelationright {
        get {
            return this.frameconsumerrelationrightField;
        }
        set {
            this.frameconsumerrelationrightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-consumer-relation-left", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameConsumerRelationSideSpecType frameconsumerrelationleft {
        get {
            return this.frameconsumerrelationleftField;
        }
        set {
            this.frameconsumerrelationleftField = value;
        }
    }
}
