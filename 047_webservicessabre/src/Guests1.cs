namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "Guests",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class Guests1
{
    [System.Xml.Serialization.XmlElementAttribute("Guest")]
    public GuestsGuest1[] Guest;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int Count;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CountSpecified;
}
