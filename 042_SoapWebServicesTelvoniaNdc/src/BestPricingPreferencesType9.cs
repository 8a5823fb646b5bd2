namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class BestPricingPreferencesType9 : object {

        private BestPricingPreferencesTypeBestPricingOption9 bestPricingOptionField;

        public BestPricingPreferencesTypeBestPricingOption9 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
}
