namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FarePriceBaseTypeTotalAmount : IFarePriceBaseTypeTotalAmount {
        
        private object itemField;
        
        private IDetailCurrencyPriceType detailCurrencyPriceField;
        
        /// <remarks/>
        [XmlElement("AwardPricing", typeof(AwardPricing))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public IDetailCurrencyPriceType DetailCurrencyPrice {
            get {
                return this.detailCurrencyPriceField;
            }
            set {
                this.detailCurrencyPriceField = value;
            }
        }
    }
}
