namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://stl.sabre.com/Merchandising/v1", IsNullable = false)]
public partial class GetMarketingTextRS
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public ApplicationResults ApplicationResults;

    public GetMarketingTextRSBrandsMarketingTextResponse BrandsMarketingTextResponse;
}
