namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemMiscSegment
{
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemMiscSegmentOriginLocation OriginLocation;

    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    public TravelItineraryReadRSTravelItineraryItineraryInfoItemMiscSegmentVendor Vendor;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureDateTime;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}
