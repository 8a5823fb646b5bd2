namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public class BestPricingPreferencesType11 {

        private BestPricingPreferencesTypeBestPricingOption11 bestPricingOptionField;

        /// <remarks/>
        public BestPricingPreferencesTypeBestPricingOption11 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
}
