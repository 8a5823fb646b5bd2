namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFare {
        
        /// <remarks/>
        public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFareTotalFare TotalFare;

        public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFareTotalFare BaseFare;

        public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFareTotalFare EquivFare;

        public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFareTaxes Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeRuleRPH;
    }
}
