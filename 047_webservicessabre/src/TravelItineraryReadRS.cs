namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/res/tir/v3_10", IsNullable = false)]
public partial class TravelItineraryReadRS
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public ApplicationResults ApplicationResults;

    public TravelItineraryReadRSTravelItinerary TravelItinerary;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}
