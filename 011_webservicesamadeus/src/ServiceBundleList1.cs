namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[System.Xml.Serialization.XmlRoot("ServiceBundleList", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ServiceBundleList1 : ListOfServiceBundleType1
{
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ListOfServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ListOfServiceBundleType1
{
    [System.Xml.Serialization.XmlElement("ServiceBundle")]
    public ListOfServiceBundleTypeServiceBundle1[] ServiceBundle;
}
