namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirlineOffersSnapshotTypeSubTotal5 {
        
        public SimpleCurrencyPrice5 SimpleCurrencyPrice;
        
        public EncodedCurrencyPrice5 EncodedCurrencyPrice;
        
        public DetailCurrencyPrice5 DetailCurrencyPrice;
        
        public CombinationPricing5 CombinationPricing;
        
        public AwardPricing5 AwardPricing;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
