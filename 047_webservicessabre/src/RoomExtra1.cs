namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "RoomExtra",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RoomExtra1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public int Type;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int Quantity;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool QuantitySpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal Amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountSpecified;
}
