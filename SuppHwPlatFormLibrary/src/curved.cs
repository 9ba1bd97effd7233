using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class curved {
    
    private decimal effectivesphereField;
    
    private bool effectivesphereFieldSpecified;
    
    private decimal effectivecylinderField;
    
    private bool effectivecylinderFieldSpecified;
    
    private decimal effectiveaxisField;
    
    private bool effectiveaxisFieldSpecified;
    
    private decimal compensationprismField;
    
    private bool compensationprismFieldSpecified;
    
    private curvedTrialframecorneadistance trialframecorneadistanceField;
    
    private curvedCurvedmounting curvedmountingField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("effective-sphere", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal effectivesphere {
        get {
            return this.effectivesphereField;
        }
        set {
            this.effectivesphereField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool effectivesphereSpecified {
        get {
            return this.effectivesphereFieldSpecified;
        }
        set {
            this.effectivesphereFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("effective-cylinder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal effectivecylinder {
        get {
            return this.effectivecylinderField;
        }
        set {
            this.effectivecylinderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool effectivecylinderSpecified {
        get {
            return this.effectivecylinderFieldSpecified;
        }
        set {
            this.effectivecylinderFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("effective-axis", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal effectiveaxis {
        get {
            return this.effectiveaxisField;
        }
        set {
            this.effectiveaxisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool effectiveaxisSpecified {
        get {
            return this.effectiveaxisFieldSpecified;
        }
        set {
            this.effectiveaxisFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("compensation-prism", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal compensationprism {
        get {
            return this.compensationprismField;
        }
        set {
            this.compensationprismField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool compensationprismSpecified {
        get {
            return this.compensationprismFieldSpecified;
        }
        set {
            this.compensationprismFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("trial-frame-cornea-distance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public curvedTrialframecorneadistance trialframecorneadistance {
        get {
            return this.trialframecorneadistanceField;
        }
        set {
            this.trialframecorneadistanceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("curved-mounting", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public curvedCurvedmounting curvedmounting {
        get {
            return this.curvedmountingField;
        }
        set {
            this.curvedmountingField = value;
        }
    }
}
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class curvedTrialframecorneadistance {
    
    private unitMetricAttribute unitField;
    
    private curvedTrialframecorneadistanceMeasurementMethod measurementMethodField;
    
    private decimal valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public unitMetricAttribute unit {
        get {
            return this.unitField;
        }
        set {
            this.unitField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public curvedTrialframecorneadistanceMeasurementMethod measurementMethod {
        get {
            return this.measurementMethodField;
        }
        set {
            this.measurementMethodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
