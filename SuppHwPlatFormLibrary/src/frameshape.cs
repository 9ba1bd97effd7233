using System.Xml.Serialization;
using SuppHwPlatFormLibrary.SPH;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("frame-shape", Namespace="", IsNullable=false)]
public partial class frameshape {
    
    private string frameshapecodeField;
    
    private frameShapeAltDefinitionType frameshapealtdefinitionField;
    
    private frameShapeAdditionalParametersType frameshapeadditionalparametersField;
    
    private string frametypecodeField;
    
    private frameShapeSideSpec frameshaperightField;
    
    private frameShapeSideSpec frameshapeleftField;
    
    private framedbl framedblField;
    
    private tracer tracerField;
    
    private frameshapeOrigin originField;
    
    private bool originFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape-code")]
    public string frameshapecode {
        get {
            return this.frameshapecodeField;
        }
        set {
            this.frameshapecodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape-alt-definition", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameShapeAltDefinitionType frameshapealtdefinition {
        get {
            return this.frameshapealtdefinitionField;
        }
        set {
            this.frameshapealtdefinitionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape-additional-parameters", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameShapeAdditionalParametersType frameshapeadditionalparameters {
        get {
            return this.frameshapeadditionalparametersField;
        }
        set {
            this.frameshapeadditionalparametersField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-type-code")]
    public string frametypecode {
        get {
            return this.frametypecodeField;
        }
        set {
            this.frametypecodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape-right", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameShapeSideSpec frameshaperight {
        get {
            return this.frameshaperightField;
        }
        set {
            this.frameshaperightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape-left", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public frameShapeSideSpec frameshapeleft {
        get {
            return this.frameshapeleftField;
        }
        set {
            this.frameshapeleftField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-dbl")]
    public framedbl framedbl {
        get {
            return this.framedblField;
        }
        set {
            this.framedblField = value;
        }
    }
    
    /// <remarks/>
    public tracer tracer {
        get {
            return this.tracerField;
        }
        set {
            this.tracerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public frameshapeOrigin origin {
        get {
            return this.originField;
        }
        set {
            this.originField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool originSpecified {
        get {
            return this.originFieldSpecified;
        }
        set {
            this.originFieldSpecified = value;
        }
    }
}
