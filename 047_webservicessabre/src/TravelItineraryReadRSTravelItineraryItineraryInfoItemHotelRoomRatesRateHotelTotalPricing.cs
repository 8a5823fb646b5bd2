namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricing {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingDisclaimer[] Disclaimer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelTotalPricing;
        
        /// <remarks/>
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingApproximateTotal ApproximateTotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateChange")]
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingRateChange[] RateChange;
    }
}
