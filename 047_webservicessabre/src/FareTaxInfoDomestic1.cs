namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
public partial class FareTaxInfoDomestic1 {
    
    public FareTaxInfoDomesticAmount1 Amount;
    
    public string AirportCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
}
