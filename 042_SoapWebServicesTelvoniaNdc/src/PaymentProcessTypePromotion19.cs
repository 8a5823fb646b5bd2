namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentProcessTypePromotion19 : PromotionType19 {
        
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
