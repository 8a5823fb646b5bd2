namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FareQualifierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class FareQualifierType1
{
    public AirlineID1 AirlineID;
    
    public FareQualifierTypeCompanyIndex1 CompanyIndex;
    
    [System.Xml.Serialization.XmlElement("Account", typeof(FareQualifierTypeAccount1))]
    [System.Xml.Serialization.XmlElement("Contract", typeof(FareQualifierTypeContract1))]
    public object Item;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
}
