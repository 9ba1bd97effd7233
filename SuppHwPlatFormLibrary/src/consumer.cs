using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class consumer {
    
    private bool datastorageagreedField;
    
    private bool datastorageagreedFieldSpecified;
    
    private string consumernumberField;
    
    private person personField;
    
    private addressType addressField;
    
    private contactType contactField;
    
    private lifestyleselection lifestyleselectionField;
    
    private lifestylerequirement[] lifestylerequirementsField;
    
    private application[] questionsField;
    
    private previouslens previouslensField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("data-storage-agreed", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool datastorageagreed {
        get {
            return this.datastorageagreedField;
        }
        set {
            this.datastorageagreedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool datastorageagreedSpecified {
        get {
            return this.datastorageagreedFieldSpecified;
        }
        set {
            this.datastorageagreedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("consumer-number")]
    public string consumernumber {
        get {
            return this.consumernumberField;
        }
        set {
            this.consumernumberField = value;
        }
    }
    
    /// <remarks/>
    public person person {
        get {
            return this.personField;
        }
        set {
            this.personField = value;
        }
    }
    
    /// <remarks/>
    public addressType address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    /// <remarks/>
    public contactType contact {
        get {
            return this.contactField;
        }
        set {
            this.contactField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lifestyle-selection")]
    public lifestyleselection lifestyleselection {
        get {
            return this.lifestyleselectionField;
        }
        set {
            this.lifestyleselectionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute("lifestyle-requirements")]
    [System.Xml.Serialization.XmlArrayItemAttribute("lifestyle-requirement", IsNullable=false)]
    public lifestylerequirement[] lifestylerequirements {
        get {
            return this.lifestylerequirementsField;
        }
        set {
            this.lifestylerequirementsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("application", IsNullable=false)]
    public application[] questions {
        get {
            return this.questionsField;
        }
        set {
            this.questionsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("previous-lens")]
    public previouslens previouslens {
        get {
            return this.previouslensField;
        }
        set {
            this.previouslensField = value;
        }
    }
}
