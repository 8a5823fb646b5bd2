namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v8")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://stl.sabre.com/Merchandising/v8", IsNullable = false)]
public partial class EnhancedSeatMapRS
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public ApplicationResults ApplicationResults;

    [System.Xml.Serialization.XmlElementAttribute("SeatMap")]
    public SeatMap1[] SeatMap;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;
}
