#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AirlineOffersSnapshotTypeSubTotal13 {
        
        private SimpleCurrencyPrice13 simpleCurrencyPriceField;
        
        private EncodedCurrencyPrice13 encodedCurrencyPriceField;
        
        private DetailCurrencyPrice13 detailCurrencyPriceField;
        
        private CombinationPricing13 combinationPricingField;
        
        private AwardPricing13 awardPricingField;
        
        private string refsField;
        
        public SimpleCurrencyPrice13 SimpleCurrencyPrice {
            get {
                return this.simpleCurrencyPriceField;
            }
            set {
                this.simpleCurrencyPriceField = value;
            }
        }
        
        public EncodedCurrencyPrice13 EncodedCurrencyPrice {
            get {
                return this.encodedCurrencyPriceField;
            }
            set {
                this.encodedCurrencyPriceField = value;
            }
        }
        
        public DetailCurrencyPrice13 DetailCurrencyPrice {
            get {
                return this.detailCurrencyPriceField;
            }
            set {
                this.detailCurrencyPriceField = value;
            }
        }
        
        public CombinationPricing13 CombinationPricing {
            get {
                return this.combinationPricingField;
            }
            set {
                this.combinationPricingField = value;
            }
        }
        
        public AwardPricing13 AwardPricing {
            get {
                return this.awardPricingField;
            }
            set {
                this.awardPricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
