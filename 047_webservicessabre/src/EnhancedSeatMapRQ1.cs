namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v8")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute("EnhancedSeatMapRQ", Namespace = "http://stl.sabre.com/Merchandising/v8", IsNullable = false)]
public partial class EnhancedSeatMapRQ1
{
    public SeatMapQueryEnhanced SeatMapQueryEnhanced;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;
}
