namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class BestPricingPreferencesType13 {
        
        private BestPricingPreferencesTypeBestPricingOption13 bestPricingOptionField;
        
        /// <remarks/>
        public BestPricingPreferencesTypeBestPricingOption13 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
}
