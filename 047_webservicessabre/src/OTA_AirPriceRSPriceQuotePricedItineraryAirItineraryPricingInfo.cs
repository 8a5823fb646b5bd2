namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("AgencyCommission")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoAgencyCommission[] AgencyCommission;
    
    [System.Xml.Serialization.XmlElementAttribute("AncillaryFees")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoAncillaryFees[] AncillaryFees;
    
    [System.Xml.Serialization.XmlElementAttribute("BaggageProvisions")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions[] BaggageProvisions;

    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculation FareCalculation;
    
    [System.Xml.Serialization.XmlElementAttribute("FareCalculationBreakdown")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculationBreakdown[] FareCalculationBreakdown;

    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFare ItinTotalFare;

    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoPassengerTypeQuantity PassengerTypeQuantity;
    
    [System.Xml.Serialization.XmlElementAttribute("PTC_FareBreakdown")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[] PTC_FareBreakdown;
    
    [System.Xml.Serialization.XmlElementAttribute("RetailerRules")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoRetailerRules[] RetailerRules;
    
    [System.Xml.Serialization.XmlElementAttribute("SpecificPenalty")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoSpecificPenalty[] SpecificPenalty;
    
    [System.Xml.Serialization.XmlElementAttribute("TicketingFees")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoTicketingFees[] TicketingFees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNmbr;
}
