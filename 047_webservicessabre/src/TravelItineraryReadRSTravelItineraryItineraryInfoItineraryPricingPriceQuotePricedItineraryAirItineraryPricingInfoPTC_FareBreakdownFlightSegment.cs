namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFlightSegment
{
    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFlightSegmentBaggageAllowance BaggageAllowance;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareBasis FareBasis;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFlightSegmentMarketingAirline MarketingAirline;

    public TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegmentLocation OriginLocation;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResBookDesigCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
}
