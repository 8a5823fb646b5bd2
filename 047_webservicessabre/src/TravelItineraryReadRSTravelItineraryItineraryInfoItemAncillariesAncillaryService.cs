namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryService
{
    [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceSegment))]
    [System.Xml.Serialization.XmlElementAttribute("TravelPortions", typeof(TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryServiceTravelPortions))]
    public object Item;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public string CommercialName;

    public string RficCode;

    public string RficSubcode;

    public string SSRCode;

    public string OwningCarrierCode;

    public string SupplierCode;

    public string NameNumber;

    public string ActionCode;

    public int NumberOfItems;

    public int SequenceNumber;

    public string PdcSeat;

    public string EMDNumber;

    public TravelItineraryItineraryInfoItemAncillariesAncillaryServiceTotalTTLPrice OriginalBasePrice;

    public TravelItineraryItineraryInfoItemAncillariesAncillaryServiceTotalTTLPrice TTLPrice;
}
