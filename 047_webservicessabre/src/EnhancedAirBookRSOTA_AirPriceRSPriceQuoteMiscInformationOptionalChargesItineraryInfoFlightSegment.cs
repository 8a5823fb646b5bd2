namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegment {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentDestinationLocation DestinationLocation;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentMarketingAirline MarketingAirline;

    public EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegmentOriginLocation OriginLocation;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResBookDesigCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
}
