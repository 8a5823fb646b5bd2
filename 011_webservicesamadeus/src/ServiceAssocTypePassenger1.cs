namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceAssocTypePassenger1
{
    [System.Xml.Serialization.XmlElement("AllPassengerInd", typeof(bool))]
    [System.Xml.Serialization.XmlElement("PassengerReferences", typeof(string), DataType="token")]
    public object[] Items;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceAssocTypeFlight1
{
    [System.Xml.Serialization.XmlElement("AllFlightInd", typeof(bool))]
    [System.Xml.Serialization.XmlElement("AllOriginDestinationInd", typeof(bool))]
    [System.Xml.Serialization.XmlElement("AllSegmentInd", typeof(bool))]
    [System.Xml.Serialization.XmlElement("OriginDestinationReferences", typeof(string), DataType="token")]
    [System.Xml.Serialization.XmlElement("SegmentReferences", typeof(SegmentReferences1))]
    [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items;
    
    [System.Xml.Serialization.XmlElement("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnore]
    public ItemsChoiceType17[] ItemsElementName;
}
