namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class GetMarketingTextRSBrandsMarketingTextResponseCarrierBrandsDataBrandProgramBrandsDataBrand
{
    [System.Xml.Serialization.XmlElementAttribute("MarketingText")]
    public MarketingText[] MarketingText;

    [System.Xml.Serialization.XmlElementAttribute("Name")]
    public GetMarketingTextRSBrandsMarketingTextResponseCarrierBrandsDataBrandProgramBrandsDataBrandName[] Name;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Tier;
}
