namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class BestPricingPreferencesType14
    {

        private BestPricingPreferencesTypeBestPricingOption14 bestPricingOptionField;

        public BestPricingPreferencesTypeBestPricingOption14 BestPricingOption
        {
            get
            {
                return this.bestPricingOptionField;
            }
            set
            {
                this.bestPricingOptionField = value;
            }
        }
    }
}
