namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "RatePlanInclusionDescriptionType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RatePlanInclusionDescriptionType1
{
    public string Text;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string Name;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int Code;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CodeSpecified;
}
