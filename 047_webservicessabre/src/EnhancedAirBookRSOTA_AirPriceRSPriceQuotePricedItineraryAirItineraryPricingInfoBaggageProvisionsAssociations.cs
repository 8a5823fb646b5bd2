namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociations {
    
    [System.Xml.Serialization.XmlElementAttribute("CarrierCode")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsCarrierCode[] CarrierCode;
    
    public string CountForSegmentAssociatedID;
    
    [System.Xml.Serialization.XmlElementAttribute("DepartureDate")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDepartureDate[] DepartureDate;
    
    [System.Xml.Serialization.XmlElementAttribute("DestinationLocation")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDestinationLocation[] DestinationLocation;
    
    [System.Xml.Serialization.XmlElementAttribute("FlightNumber")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsFlightNumber[] FlightNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("OriginLocation")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation[] OriginLocation;
    
    [System.Xml.Serialization.XmlElementAttribute("PNR_Segment")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsPNR_Segment[] PNR_Segment;
    
    [System.Xml.Serialization.XmlElementAttribute("ResBookDesigCode")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsResBookDesigCode[] ResBookDesigCode;
    
    [System.Xml.Serialization.XmlElementAttribute("StatusCode")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsStatusCode[] StatusCode;
}
