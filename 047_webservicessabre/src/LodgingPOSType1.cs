namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "LodgingPOSType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class LodgingPOSType1
{
    public LodgingPOSTypeSource1 Source;
}
