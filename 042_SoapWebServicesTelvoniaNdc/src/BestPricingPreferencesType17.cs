namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BestPricingPreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class BestPricingPreferencesType17 {
        
        private BestPricingPreferencesTypeBestPricingOption17 bestPricingOptionField;
        
        public BestPricingPreferencesTypeBestPricingOption17 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
}
