namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public partial class FareRSHeaderInformationOriginDestinationOptionFlightSegment {
    
    public FareRSHeaderInformationOriginDestinationOptionFlightSegmentDestinationLocation DestinationLocation;
    
    public FareRSHeaderInformationOriginDestinationOptionFlightSegmentMarketingAirline MarketingAirline;
    
    public FareRSHeaderInformationOriginDestinationOptionFlightSegmentOriginLocation OriginLocation;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DepartureDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartureDateTimeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ReturnDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnDateTimeSpecified;
}
