namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ServiceDescriptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceDescriptionType1
{
    [System.Xml.Serialization.XmlElement("Description")]
    public ServiceDescriptionTypeDescription1[] Description;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
}
