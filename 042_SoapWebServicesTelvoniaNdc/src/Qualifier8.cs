namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Qualifier", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class Qualifier8 {
        
        private PaymentCardQualifiers8[] paymentCardQualifiersField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardQualifiers")]
        public PaymentCardQualifiers8[] PaymentCardQualifiers {
            get {
                return this.paymentCardQualifiersField;
            }
            set {
                this.paymentCardQualifiersField = value;
            }
        }
    }
}
