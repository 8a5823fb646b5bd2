namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegment {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentDestinationLocation DestinationLocation;

    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentMarketingAirline MarketingAirline;

    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentOriginLocation OriginLocation;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResBookDesigCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
}
