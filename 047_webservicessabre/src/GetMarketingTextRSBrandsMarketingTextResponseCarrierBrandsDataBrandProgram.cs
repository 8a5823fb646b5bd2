namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://stl.sabre.com/Merchandising/v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class GetMarketingTextRSBrandsMarketingTextResponseCarrierBrandsDataBrandProgram
{
    public GetMarketingTextRSBrandsMarketingTextResponseCarrierBrandsDataBrandProgramBrandsData BrandsData;

    public string ProgramCode;

    public string ProgramName;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime EffectiveDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime DiscontinueDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DiscontinueDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long programID;
}
