namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class BaseInvCountTypeOffSell {
    [System.Xml.Serialization.XmlAttribute]
    public BaseInvCountTypeOffSellOffSellValueType OffSellValueType;
    [System.Xml.Serialization.XmlIgnore]
    public bool OffSellValueTypeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public decimal OffSellValue;
    [System.Xml.Serialization.XmlIgnore]
    public bool OffSellValueSpecified;
}
