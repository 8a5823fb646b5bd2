using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class AirlineOffersSnapshotTypeSubTotal16 {
        
        private SimpleCurrencyPrice16 simpleCurrencyPriceField;
        
        private EncodedCurrencyPrice16 encodedCurrencyPriceField;
        
        private DetailCurrencyPrice16 detailCurrencyPriceField;
        
        private CombinationPricing16 combinationPricingField;
        
        private AwardPricing16 awardPricingField;
        
        private string refsField;
        
        public SimpleCurrencyPrice16 SimpleCurrencyPrice
        {
            get
            {
                return this.simpleCurrencyPriceField;
            }
            set
            {
                this.simpleCurrencyPriceField = value;
            }
        }
        
        public EncodedCurrencyPrice16 EncodedCurrencyPrice
        {
            get
            {
                return this.encodedCurrencyPriceField;
            }
            set
            {
                this.encodedCurrencyPriceField = value;
            }
        }
        
        public DetailCurrencyPrice16 DetailCurrencyPrice
        {
            get
            {
                return this.detailCurrencyPriceField;
            }
            set
            {
                this.detailCurrencyPriceField = value;
            }
        }
        
        public CombinationPricing16 CombinationPricing
        {
            get
            {
                return this.combinationPricingField;
            }
            set
            {
                this.combinationPricingField = value;
            }
        }
        
        public AwardPricing16 AwardPricing
        {
            get
            {
                return this.awardPricingField;
            }
            set
            {
                this.awardPricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
