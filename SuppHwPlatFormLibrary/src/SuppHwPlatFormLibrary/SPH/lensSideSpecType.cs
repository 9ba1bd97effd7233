namespace SuppHwPlatFormLibrary.SPH {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class lensSideSpecType {
        
        private string quantityField;
        
        private lensSideSpecTypeLenstype lenstypeField;
        
        private bool lenstypeFieldSpecified;
        
        private string designcodeField;
        
        private string designdirectioncodeField;
        
        private string farvariationcodeField;
        
        private string nearvariationcodeField;
        
        private string materialcodeField;
        
        private string materialtypeField;
        
        private float materialrefractionindexField;
        
        private bool materialrefractionindexFieldSpecified;
        
        private string progressionzonelengthcodeField;
        
        private string diameterphysicalField;
        
        private string diameteropticalField;
        
        private lensSideSpecTypeDiametercribshape diametercribshapeField;
        
        private bool diametercribshapeFieldSpecified;
        
        private string lenscodeField;
        
        private string privatelabellenscodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lens-type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lensSideSpecTypeLenstype lenstype {
            get {
                return this.lenstypeField;
            }
            set {
                this.lenstypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lenstypeSpecified {
            get {
                return this.lenstypeFieldSpecified;
            }
            set {
                this.lenstypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("design-code")]
        public string designcode {
            get {
                return this.designcodeField;
            }
            set {
                this.designcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("design-direction-code")]
        public string designdirectioncode {
            get {
                return this.designdirectioncodeField;
            }
            set {
                this.designdirectioncodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("far-variation-code", DataType="integer")]
        public string farvariationcode {
            get {
                return this.farvariationcodeField;
            }
            set {
                this.farvariationcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("near-variation-code", DataType="integer")]
        public string nearvariationcode {
            get {
                return this.nearvariationcodeField;
            }
            set {
                this.nearvariationcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("material-code")]
        public string materialcode {
            get {
                return this.materialcodeField;
            }
            set {
                this.materialcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("material-type", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string materialtype {
            get {
                return this.materialtypeField;
            }
            set {
                this.materialtypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("material-refraction-index", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float materialrefractionindex {
            get {
                return this.materialrefractionindexField;
            }
            set {
                this.materialrefractionindexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool materialrefractionindexSpecified {
            get {
                return this.materialrefractionindexFieldSpecified;
            }
            set {
                this.materialrefractionindexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("progression-zone-length-code")]
        public string progressionzonelengthcode {
            get {
                return this.progressionzonelengthcodeField;
            }
            set {
                this.progressionzonelengthcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diameter-physical", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string diameterphysical {
            get {
                return this.diameterphysicalField;
            }
            set {
                this.diameterphysicalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diameter-optical", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string diameteroptical {
            get {
                return this.diameteropticalField;
            }
            set {
                this.diameteropticalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diameter-cribshape", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public lensSideSpecTypeDiametercribshape diametercribshape {
            get {
                return this.diametercribshapeField;
            }
            set {
                this.diametercribshapeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diametercribshapeSpecified {
            get {
                return this.diametercribshapeFieldSpecified;
            }
            set {
                this.diametercribshapeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lens-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lenscode {
            get {
                return this.lenscodeField;
            }
            set {
                this.lenscodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("private-label-lens-code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string privatelabellenscode {
            get {
                return this.privatelabellenscodeField;
            }
            set {
                this.privatelabellenscodeField = value;
            }
        }
    }
}
