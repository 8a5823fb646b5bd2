namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://stl.sabre.com/Merchandising/v1", IsNullable = false)]
public partial class GetMarketingTextRQ
{
    public BrandsMarketingTextRequest1 BrandsMarketingTextRequest;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version = "1.0.0";
}
