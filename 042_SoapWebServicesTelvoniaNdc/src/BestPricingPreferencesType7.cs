namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class BestPricingPreferencesType7 {
        
        private BestPricingPreferencesTypeBestPricingOption7 bestPricingOptionField;
        
        public BestPricingPreferencesTypeBestPricingOption7 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
}
