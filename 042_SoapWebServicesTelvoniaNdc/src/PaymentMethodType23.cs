using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class PaymentMethodType23 {
        
        private PaymentMethodTypeMethod38[] methodField;
        
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public PaymentMethodTypeMethod38[] Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
}
