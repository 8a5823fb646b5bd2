namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PromotionQualifiers", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class PromotionQualifiers11 : PromoQualifierType7 {
        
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
