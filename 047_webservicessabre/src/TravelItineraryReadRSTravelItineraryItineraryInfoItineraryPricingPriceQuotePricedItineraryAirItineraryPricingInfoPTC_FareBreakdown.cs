namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdown
{
    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownBrandedFareInformation BrandedFareInformation;

    [System.Xml.Serialization.XmlArrayItem("Endorsement", IsNullable=false)]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownEndorsement[] Endorsements;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareBasis FareBasis;

    [System.Xml.Serialization.XmlArrayItem("Text", IsNullable=false)]
    public string[] ResTicketingRestrictions;

    [System.Xml.Serialization.XmlElementAttribute("FareCalculation")]
    public string[] FareCalculation;

    [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFareComponent[] FareComponent;

    [System.Xml.Serialization.XmlElementAttribute("FlightSegment")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownFlightSegment[] FlightSegment;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItineraryPricingPriceQuotePricedItineraryAirItineraryPricingInfoPTC_FareBreakdownTourCode TourCode;
}
