namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("FlightSegment")]
    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesItineraryInfoFlightSegment[] FlightSegment;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingMethodReq;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentCount;
}
