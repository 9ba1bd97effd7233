using System.Xml.Serialization;
using SuppHwPlatFormLibrary.SPH;

// The lens order document and the elements of it that the other classes refer to, written in the form of the
// xsd classes beside them: only what those classes use, and the root that holds them.

/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("lens-order", Namespace="", IsNullable=false)]
public partial class lensorder {
    
    /// <remarks/>
    public consumer consumer { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-shape")]
    public frameshape frameshape { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("frame-consumer-relation")]
    public frameconsumerrelation frameconsumerrelation { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-right", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lensSideSpecType lensright { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-left", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lensSideSpecType lensleft { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-treatments")]
    public treatmentsType lenstreatments { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-manufacturing-services")]
    public lensmanufacturingservices lensmanufacturingservices { get; set; }
    
    /// <remarks/>
    public history history { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class person {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("first-name")]
    public string firstname { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("last-name")]
    public string lastname { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
public partial class addressType {
    
    /// <remarks/>
    public string street { get; set; }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("postal-code")]
    public string postalcode { get; set; }
    
    /// <remarks/>
    public string city { get; set; }
    
    /// <remarks/>
    public string country { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
public partial class contactType {
    
    /// <remarks/>
    public string phone { get; set; }
    
    /// <remarks/>
    public string email { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("lifestyle-selection", Namespace="", IsNullable=false)]
public partial class lifestyleselection {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("lifestyle-requirement", Namespace="", IsNullable=false)]
public partial class lifestylerequirement {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class application {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("previous-lens", Namespace="", IsNullable=false)]
public partial class previouslens {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("lens-code")]
    public string lenscode { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("history-entry", Namespace="", IsNullable=false)]
public partial class historyentry {
    
    /// <remarks/>
    public System.DateTime date { get; set; }
    
    /// <remarks/>
    public string comment { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class tracer {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("center-thickness-optimization", Namespace="", IsNullable=false)]
public partial class centerthicknessoptimization {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public bool Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("c-code", Namespace="", IsNullable=false)]
public partial class ccode {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("pantoscopic-angle", Namespace="", IsNullable=false)]
public partial class pantoscopicangle {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value { get; set; }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("a-size", Namespace="", IsNullable=false)]
public partial class asize : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("b-size", Namespace="", IsNullable=false)]
public partial class bsize : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ed-size", Namespace="", IsNullable=false)]
public partial class edsize : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("frame-dbl", Namespace="", IsNullable=false)]
public partial class framedbl : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("horizontal-moving", Namespace="", IsNullable=false)]
public partial class horizontalmoving : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("eye-point-height", Namespace="", IsNullable=false)]
public partial class eyepointheight : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("segment-height", Namespace="", IsNullable=false)]
public partial class segmentheight : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("cornea-distance", Namespace="", IsNullable=false)]
public partial class corneadistance : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("center-thickness", Namespace="", IsNullable=false)]
public partial class centerthickness : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("minimum-edge-thickness", Namespace="", IsNullable=false)]
public partial class minimumedgethickness : metricValueType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("minimum-thickness-at-drillhole", Namespace="", IsNullable=false)]
public partial class minimumthicknessatdrillhole : metricValueType {
}

/// <remarks/>
[System.SerializableAttribute()]
public enum unitMetricAttribute {
    
    /// <remarks/>
    mm,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum curvedTrialframecorneadistanceMeasurementMethod {
    
    /// <remarks/>
    measured,
    
    /// <remarks/>
    estimated,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum curvedCurvedmounting {
    
    /// <remarks/>
    standard,
    
    /// <remarks/>
    curved,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum frameshapeOrigin {
    
    /// <remarks/>
    tracer,
    
    /// <remarks/>
    database,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public enum lensmanufacturingservicesWeightadjustment {
    
    /// <remarks/>
    standard,
    
    /// <remarks/>
    reduced,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public enum frosted {
    
    /// <remarks/>
    front,
    
    /// <remarks/>
    back,
}
