namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PricingParametersNoticeTypeResults9 {
        
        private bool autoExchangeIndField;
        
        private bool autoExchangeIndFieldSpecified;
        
        private bool awardIncludedIndField;
        
        private bool awardIncludedIndFieldSpecified;
        
        private bool awardOnlyIndField;
        
        private bool awardOnlyIndFieldSpecified;
        
        private bool simpleIndField;
        
        private bool simpleIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified {
            get {
                return this.autoExchangeIndFieldSpecified;
            }
            set {
                this.autoExchangeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd {
            get {
                return this.awardIncludedIndField;
            }
            set {
                this.awardIncludedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified {
            get {
                return this.awardIncludedIndFieldSpecified;
            }
            set {
                this.awardIncludedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd {
            get {
                return this.awardOnlyIndField;
            }
            set {
                this.awardOnlyIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified {
            get {
                return this.awardOnlyIndFieldSpecified;
            }
            set {
                this.awardOnlyIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd {
            get {
                return this.simpleIndField;
            }
            set {
                this.simpleIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified {
            get {
                return this.simpleIndFieldSpecified;
            }
            set {
                this.simpleIndFieldSpecified = value;
            }
        }
    }
}
