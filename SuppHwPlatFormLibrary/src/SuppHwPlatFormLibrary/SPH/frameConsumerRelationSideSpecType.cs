namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class frameConsumerRelationSideSpecType {
        
        private posShiftType decentrationField;
        
        private offcenterType[] offcenterField;
        
        private eyepointheight eyepointheightField;
        
        private segmentheight segmentheightField;
        
        private corneadistance corneadistanceField;
        
        private pantoscopicangle pantoscopicangleField;
        
        private decimal framecurvatureangleField;
        
        private bool framecurvatureangleFieldSpecified;
        
        private decimal framefaceformangleField;
        
        private bool framefaceformangleFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public posShiftType decentration {
            get {
                return this.decentrationField;
            }
            set {
                this.decentrationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("offcenter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public offcenterType[] offcenter {
            get {
                return this.offcenterField;
            }
            set {
                this.offcenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eye-point-height")]
        public eyepointheight eyepointheight {
            get {
                return this.eyepointheightField;
            }
            set {
                this.eyepointheightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segment-height")]
        public segmentheight segmentheight {
            get {
                return this.segmentheightField;
            }
            set {
                this.segmentheightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cornea-distance")]
        public corneadistance corneadistance {
            get {
                return this.corneadistanceField;
            }
            set {
                this.corneadistanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pantoscopic-angle")]
        public pantoscopicangle pantoscopicangle {
            get {
                return this.pantoscopicangleField;
            }
            set {
                this.pantoscopicangleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-curvature-angle", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal framecurvatureangle {
            get {
                return this.framecurvatureangleField;
            }
            set {
                this.framecurvatureangleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool framecurvatureangleSpecified {
            get {
                return this.framecurvatureangleFieldSpecified;
            }
            set {
                this.framecurvatureangleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("frame-face-form-angle", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal framefaceformangle {
            get {
                return this.framefaceformangleField;
            }
            set {
                this.framefaceformangleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool framefaceformangleSpecified {
            get {
                return this.framefaceformangleFieldSpecified;
            }
            set {
                this.framefaceformangleFieldSpecified = value;
            }
        }
    }
}
