namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PromotionQualifiers", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class PromotionQualifiers15 : PromoQualifierType11 {
        
        private string cC_IssuingCountryIndField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CC_IssuingCountryInd {
            get {
                return this.cC_IssuingCountryIndField;
            }
            set {
                this.cC_IssuingCountryIndField = value;
            }
        }
    }
}
