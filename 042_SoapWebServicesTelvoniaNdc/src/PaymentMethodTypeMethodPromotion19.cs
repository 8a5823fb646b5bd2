using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class PaymentMethodTypeMethodPromotion19 : PromotionType19 {
        
        private Associations19 associationsField;
        
        public Associations19 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
}
