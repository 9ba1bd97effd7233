namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    // The named types that the classes of this folder refer to, in the form of the xsd classes beside them.
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public class metricValueType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public unitMetricAttribute unit { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public class offcenterType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public positionTypePolar polar { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("color-based-on-sample")]
        colorbasedonsample,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("color-code")]
        colorcode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("color-comment")]
        colorcomment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("color-saturation")]
        colorsaturation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gradient-tint-variation")]
        gradienttintvariation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("private-label-color-code")]
        privatelabelcolorcode,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum lensSideSpecTypeLenstype {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("single-vision")]
        singlevision,
        
        /// <remarks/>
        bifocal,
        
        /// <remarks/>
        progressive,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum lensSideSpecTypeDiametercribshape {
        
        /// <remarks/>
        round,
        
        /// <remarks/>
        elliptical,
    }
}
