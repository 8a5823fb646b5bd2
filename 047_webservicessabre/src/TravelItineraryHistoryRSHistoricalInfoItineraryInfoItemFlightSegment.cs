namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegment
{
    public TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegmentLocation DestinationLocation;

    public TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegmentLocation OriginLocation;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Action;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ArrivalDateTime;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;

    public TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegmentMarketingAirline MarketingAirline;

    public TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegmentSupplierRef SupplierRef;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ConnectionInd;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResBookDesigCode;
}
