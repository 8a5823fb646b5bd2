namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
public partial class OTA_AirPriceRQ
{
    public OTA_AirPriceRQPriceRequestInformation PriceRequestInformation;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ReturnHostCommand;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnHostCommandSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime TimeStamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version = "2.17.0";
}
