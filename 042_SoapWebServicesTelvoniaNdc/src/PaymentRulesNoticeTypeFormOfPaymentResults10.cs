#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PaymentRulesNoticeTypeFormOfPaymentResults10 {
        private string codeField;
        
        private Associations10 associationsField;
        
        private bool paymentFailureIndField;
        
        private bool paymentFailureIndFieldSpecified;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public Associations10 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd {
            get {
                return this.paymentFailureIndField;
            }
            set {
                this.paymentFailureIndField = value;
            }
        }
        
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

#pragma warning restore 1591
