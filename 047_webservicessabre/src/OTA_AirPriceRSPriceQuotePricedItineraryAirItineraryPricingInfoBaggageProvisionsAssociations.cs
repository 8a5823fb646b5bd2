namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociations {
    
    [System.Xml.Serialization.XmlElementAttribute("CarrierCode")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsCarrierCode[] CarrierCode;
    
    public string CountForSegmentAssociatedID;
    
    [System.Xml.Serialization.XmlElementAttribute("DepartureDate")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDepartureDate[] DepartureDate;
    
    [System.Xml.Serialization.XmlElementAttribute("DestinationLocation")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsDestinationLocation[] DestinationLocation;
    
    [System.Xml.Serialization.XmlElementAttribute("FlightNumber")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsFlightNumber[] FlightNumber;
    
    [System.Xml.Serialization.XmlElementAttribute("OriginLocation")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsOriginLocation[] OriginLocation;
    
    [System.Xml.Serialization.XmlElementAttribute("PNR_Segment")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsPNR_Segment[] PNR_Segment;
    
    [System.Xml.Serialization.XmlElementAttribute("ResBookDesigCode")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsResBookDesigCode[] ResBookDesigCode;
    
    [System.Xml.Serialization.XmlElementAttribute("StatusCode")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoBaggageProvisionsAssociationsStatusCode[] StatusCode;
}
