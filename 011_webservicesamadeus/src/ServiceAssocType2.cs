namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="ServiceAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceAssocType2
{
    public ServiceAssocTypePassenger1 Passenger;
    
    public ServiceAssocTypeFlight1 Flight;
    
    [System.Xml.Serialization.XmlArrayItem("OfferReferences", DataType = "token", IsNullable = false)]
    public string[] Offer;
    
    [System.Xml.Serialization.XmlArrayItem("OtherAssociation", IsNullable = false)]
    public ServiceOtherAssocTypeOtherAssociation1[] OtherAssociations;
    
    [System.Xml.Serialization.XmlElement(DataType = "token")]
    public string SeatReference;
}
