using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("lens-manufacturing-services-right", Namespace="", IsNullable=false)]
public partial class lensManufacturingServiceSideSpec {
    
    private centerthickness centerthicknessField;
    
    private minimumedgethickness minimumedgethicknessField;
    
    private minimumthicknessatdrillhole minimumthicknessatdrillholeField;
    
    private bool additiondownField;
    
    private bool additiondownFieldSpecified;
    
    private curved curvedField;
    
    private decimal basecurveField;
    
    private bool basecurveFieldSpecified;
    
    private object forceddiameterphysicalField;
    
    private object forceddiameteropticalField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("center-thickness")]
    public centerthickness centerthickness {
        get {
            return this.centerthicknessField;
        }
        set {
            this.centerthicknessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("minimum-edge-thickness")]
    public minimumedgethickness minimumedgethickness {
        get {
            return this.minimumedgethicknessField;
        }
        set {
            this.minimumedgethicknessField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("minimum-thickness-at-drillhole")]
    public minimumthicknessatdrillhole minimumthicknessatdrillhole {
        get {
            return this.minimumthicknessatdrillholeField;
        }
        set {
            this.minimumthicknessatdrillholeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("addition-down")]
    public bool additiondown {
        get {
            return this.additiondownField;
        }
        set {
            this.additiondownField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool additiondownSpecified {
        get {
            return this.additiondownFieldSpecified;
        }
        set {
            this.additiondownFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public curved curved {
        get {
            return this.curvedField;
        }
        set {
            this.curvedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("base-curve")]
    public decimal basecurve {
        get {
            return this.basecurveField;
        }
        set {
            this.basecurveField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool basecurveSpecified {
        get {
            return this.basecurveFieldSpecified;
        }
        set {
            this.basecurveFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("forced-diameter-physical", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object forceddiameterphysical {
        get {
            return this.forceddiameterphysicalField;
        }
        set {
            this.forceddiameterphysicalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("forced-diameter-optical", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object forceddiameteroptical {
        get {
            return this.forceddiameteropticalField;
        }
        set {
            this.forceddiameteropticalField = value;
        }
    }
}
