using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class history {
    
    private historyentry[] historyentryField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("history-entry")]
    public historyentry[] historyentry {
        get {
            return this.historyentryField;
        }
        set {
            this.historyentryField = value;
        }
    }
}
