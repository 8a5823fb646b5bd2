namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
[System.Xml.Serialization.XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
public partial class FeeAmount {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
