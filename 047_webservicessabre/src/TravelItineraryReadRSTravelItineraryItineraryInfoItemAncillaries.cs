namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillaries
{
    [System.Xml.Serialization.XmlElementAttribute("AncillaryService")]
    public TravelItineraryReadRSTravelItineraryItineraryInfoItemAncillariesAncillaryService AncillaryService;
}
