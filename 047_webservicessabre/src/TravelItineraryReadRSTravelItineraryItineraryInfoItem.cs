namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItem
{
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillaries Ancillaries;

    [System.Xml.Serialization.XmlElementAttribute("FlightSegment")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment[] FlightSegment;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItemHotel Hotel;

    [System.Xml.Serialization.XmlArrayItem("Seat", IsNullable=false)]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemSeat[] Seats;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItemArunk Arunk;

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/res/or/v1_11")]
    public ProductType3 Product;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItemMiscSegment MiscSegment;
}
