namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
public partial class EncodeDecodeRQ
{
    [System.Xml.Serialization.XmlElementAttribute("Decode", typeof(EncodeDecodeRQDecode))]
    public object Item;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReturnHostCommand;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TimeStamp;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version = "2.0.0";
}
