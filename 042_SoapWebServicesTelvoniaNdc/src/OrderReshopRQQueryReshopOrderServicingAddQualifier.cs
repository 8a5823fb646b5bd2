namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicingAddQualifier {
        
        private BaggagePricingQualifier17 baggagePricingQualifierField;
        
        public BaggagePricingQualifier17 BaggagePricingQualifier {
            get {
                return this.baggagePricingQualifierField;
            }
            set {
                this.baggagePricingQualifierField = value;
            }
        }
        
        private PaymentCardQualifiers17[] paymentCardQualifiersField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardQualifiers")]
        public PaymentCardQualifiers17[] PaymentCardQualifiers {
            get {
                return this.paymentCardQualifiersField;
            }
            set {
                this.paymentCardQualifiersField = value;
            }
        }
    }
}
