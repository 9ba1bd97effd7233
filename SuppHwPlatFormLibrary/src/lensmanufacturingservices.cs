using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("lens-manufacturing-services", Namespace="", IsNullable=false)]
public partial class lensmanufacturingservices {
    
    private lensManufacturingServiceSideSpec lensmanufacturingservicesrightField;
    
    private lensManufacturingServiceSideSpec lensmanufacturingservicesleftField;
    
    private bool nothinningprismField;
    
    private bool nothinningprismFieldSpecified;
    
    private bool slaboffField;
    
    private bool slaboffFieldSpecified;
    
    private centerthicknessoptimization centerthicknessoptimizationField;
    
    private lensmanufacturingservicesWeightadjustment weightadjustmentField;
    
    private bool weightadjustmentFieldSpecified;
    
    private frosted frostedField;
    
    private bool frostedFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-manufacturing-services-right")]
    public lensManufacturingServiceSideSpec lensmanufacturingservicesright {
        get {
            return this.lensmanufacturingservicesrightField;
        }
        set {
            this.lensmanufacturingservicesrightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-manufacturing-services-left")]
    public lensManufacturingServiceSideSpec lensmanufacturingservicesleft {
        get {
            return this.lensmanufacturingservicesleftField;
        }
        set {
            this.lensmanufacturingservicesleftField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("no-thinning-prism")]
    public bool nothinningprism {
        get {
            return this.nothinningprismField;
        }
        set {
            this.nothinningprismField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool nothinningprismSpecified {
        get {
            return this.nothinningprismFieldSpecified;
        }
        set {
            this.nothinningprismFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("slab-off")]
    public bool slaboff {
        get {
            return this.slaboffField;
        }
        set {
            this.slaboffField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool slaboffSpecified {
        get {
            return this.slaboffFieldSpecified;
        }
        set {
            this.slaboffFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("center-thickness-optimization")]
    public centerthicknessoptimization centerthicknessoptimization {
        get {
            return this.centerthicknessoptimizationField;
        }
        set {
            this.centerthicknessoptimizationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("weight-adjustment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lensmanufacturingservicesWeightadjustment weightadjustment {
        get {
            return this.weightadjustmentField;
        }
        set {
            this.weightadjustmentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool weightadjustmentSpecified {
        get {
            return this.weightadjustmentFieldSpecified;
        }
        set {
            this.weightadjustmentFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public frosted frosted {
        get {
            return this.frostedField;
        }
        set {
            this.frostedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool frostedSpecified {
        get {
            return this.frostedFieldSpecified;
        }
        set {
            this.frostedFieldSpecified = value;
        }
    }
}
