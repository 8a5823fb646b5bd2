namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace="http://services.sabre.com/merch/products/v03")]
[System.Xml.Serialization.XmlRoot(Namespace="http://services.sabre.com/merch/products/v03", IsNullable=true)]
public partial class FeeApplicationMethod {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public Enum_AncillaryFeeApplicationMethod Value;
}
