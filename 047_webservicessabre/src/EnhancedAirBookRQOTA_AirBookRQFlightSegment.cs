namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class EnhancedAirBookRQOTA_AirBookRQFlightSegment
{
    public EnhancedAirBookRQOTA_AirBookRQFlightSegmentDestinationLocation DestinationLocation;

    public EnhancedAirBookRQOTA_AirBookRQFlightSegmentMarketingAirline MarketingAirline;

    public EnhancedAirBookRQOTA_AirBookRQFlightSegmentOriginLocation OriginLocation;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public EnhancedAirBookRQOTA_AirBookRQFlightSegmentMarriageGrp MarriageGrp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MarriageGrpSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NumberInParty;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResBookDesigCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
}
