namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class ReissuedFlownTypeFlightCouponDataIntermediateStop14 {
        
        private string aiportCodeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AiportCode {
            get {
                return this.aiportCodeField;
            }
            set {
                this.aiportCodeField = value;
            }
        }
    }
}
