namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class AssociatedObjectBaseType18 {
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool refundAllIndField;
        
        private bool refundAllIndFieldSpecified;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;
        
        private bool allGuaranteeIndField;
        
        private bool allGuaranteeIndFieldSpecified;
        
        private bool disclosureIndField;
        
        private bool disclosureIndFieldSpecified;
        
        private bool browserIndField;
        
        private bool browserIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd {
            get {
                return this.allGuaranteeIndField;
            }
            set {
                this.allGuaranteeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified {
            get {
                return this.allGuaranteeIndFieldSpecified;
            }
            set {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd {
            get {
                return this.disclosureIndField;
            }
            set {
                this.disclosureIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified {
            get {
                return this.disclosureIndFieldSpecified;
            }
            set {
                this.disclosureIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd {
            get {
                return this.browserIndField;
            }
            set {
                this.browserIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowserIndSpecified {
            get {
                return this.browserIndFieldSpecified;
            }
            set {
                this.browserIndFieldSpecified = value;
            }
        }
    }
}
