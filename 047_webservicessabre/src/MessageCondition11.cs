namespace webservices.sabre;

[System.Xml.Serialization.XmlType(Namespace = "http://services.sabre.com/STL_Payload/v02_01")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class MessageCondition11
{
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
}
