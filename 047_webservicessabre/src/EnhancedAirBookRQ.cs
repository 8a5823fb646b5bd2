namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/sp/eab/v3_10", IsNullable = false)]
public partial class EnhancedAirBookRQ
{
    public EnhancedAirBookRQOTA_AirBookRQ OTA_AirBookRQ;

    [System.Xml.Serialization.XmlElementAttribute("OTA_AirPriceRQ")]
    public EnhancedAirBookRQOTA_AirPriceRQ[] OTA_AirPriceRQ;

    public EnhancedAirBookRQPostProcessing PostProcessing;

    public EnhancedAirBookRQPreProcessing PreProcessing;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;
}
