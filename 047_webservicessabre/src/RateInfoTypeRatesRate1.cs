namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    AnonymousType = true,
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RateInfoTypeRatesRate1
{
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime StartDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool StartDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime EndDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool EndDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountBeforeTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountBeforeTaxSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountAfterTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountAfterTaxSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;
}
