namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("AgencyCommission")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoAgencyCommission[] AgencyCommission;
    
    [System.Xml.Serialization.XmlElementAttribute("AncillaryFees")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoAncillaryFees[] AncillaryFees;
    
    [System.Xml.Serialization.XmlElementAttribute("BaggageProvisions")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisions[] BaggageProvisions;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculation FareCalculation;
    
    [System.Xml.Serialization.XmlElementAttribute("FareCalculationBreakdown")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoFareCalculationBreakdown[] FareCalculationBreakdown;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoItinTotalFare ItinTotalFare;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoPassengerTypeQuantity PassengerTypeQuantity;
    
    [System.Xml.Serialization.XmlElementAttribute("PTC_FareBreakdown")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown[] PTC_FareBreakdown;
    
    [System.Xml.Serialization.XmlElementAttribute("RetailerRules")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoRetailerRules[] RetailerRules;
    
    [System.Xml.Serialization.XmlElementAttribute("SpecificPenalty")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoSpecificPenalty[] SpecificPenalty;
    
    [System.Xml.Serialization.XmlElementAttribute("TicketingFees")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoTicketingFees[] TicketingFees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNmbr;
}
