namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class MarketingText1
{
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Text;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string language;
}
