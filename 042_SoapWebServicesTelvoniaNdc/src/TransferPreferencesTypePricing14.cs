namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class TransferPreferencesTypePricing14 {
        
        private bool connectionPricingIndField;
        
        private bool connectionPricingIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionPricingInd {
            get {
                return this.connectionPricingIndField;
            }
            set {
                this.connectionPricingIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified {
            get {
                return this.connectionPricingIndFieldSpecified;
            }
            set {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
}
