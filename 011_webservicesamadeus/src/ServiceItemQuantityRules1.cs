namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[System.Xml.Serialization.XmlRoot("ServiceItemQuantityRules", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ServiceItemQuantityRules1 : ServiceItemQuantityType1
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ServiceItemQuantityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceItemQuantityType1
{
    [System.Xml.Serialization.XmlElement(DataType = "positiveInteger")]
    public string MinimumQuantity;
    
    [System.Xml.Serialization.XmlElement(DataType = "positiveInteger")]
    public string MaximumQuantity;
}
