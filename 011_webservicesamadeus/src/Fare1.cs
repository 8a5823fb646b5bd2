namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[System.Xml.Serialization.XmlRoot("Fare", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class Fare1 : FareType4
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FareType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class FareType4
{
    public string FareCode;
    
    public FareDetail1 FareDetail;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
}
