namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class BaggageOfferCoreTypeBagDetailPrice19 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType19))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType19))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType19))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType19))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType19))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
