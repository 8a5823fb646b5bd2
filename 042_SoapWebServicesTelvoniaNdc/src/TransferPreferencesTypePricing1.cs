namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TransferPreferencesTypePricing1 {
        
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
