namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceTravelPortionsTravelPortion
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Tattoo;

    public string AirlineCode;

    public string FlightNumber;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepartureDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartureDateSpecified;

    public string BoardPoint;

    public string OffPoint;

    public string ETicketNumber;

    public string ETicketCoupon;

    public string EMDNumber;

    public string EMDCoupon;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SSRTattoo;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string sequence;
}
