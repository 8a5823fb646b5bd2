namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2003/07", IsNullable = false)]
public partial class StructureFareRulesRS
{
    [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(Errors))]
    public object[] Items;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}
