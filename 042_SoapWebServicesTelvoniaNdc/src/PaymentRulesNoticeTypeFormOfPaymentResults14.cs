namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class PaymentRulesNoticeTypeFormOfPaymentResults14 {
        
        private string codeField;
        
        private Associations14 associationsField;
        
        private bool paymentFailureIndField;
        
        private bool paymentFailureIndFieldSpecified;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public Associations14 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd {
            get {
                return this.paymentFailureIndField;
            }
            set {
                this.paymentFailureIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFailureIndSpecified {
            get {
                return this.paymentFailureIndFieldSpecified;
            }
            set {
                this.paymentFailureIndFieldSpecified = value;
            }
        }
    }
}
