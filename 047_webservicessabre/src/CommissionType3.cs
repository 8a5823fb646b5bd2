namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "CommissionType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class CommissionType3
{
    public CommissionTypeCommissionDescription1 CommissionDescription;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool CommissionIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CommissionIndicatorSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal Percent;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool PercentSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal Amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string Type;
}
