namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "Discount",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class Discount1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public string Code;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string Name;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal Amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;
}
