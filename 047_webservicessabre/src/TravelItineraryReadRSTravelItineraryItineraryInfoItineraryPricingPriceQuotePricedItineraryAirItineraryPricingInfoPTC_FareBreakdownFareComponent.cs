namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareComponent
{
    public string Amount;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareComponentDates Dates;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareComponentLocation Location;

    [System.Xml.Serialization.XmlElementAttribute("FlightSegmentNumber")]
    public string[] FlightSegmentNumbers;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBasisCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareComponentNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareDirectionality;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GoverningCarrier;
}
