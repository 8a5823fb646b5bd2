using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus;

[SerializableAttribute()]
[XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class ServiceAssocType7 {
        
    public ServiceAssocTypePassenger6 Passenger;
    
    public ServiceAssocTypeFlight6 Flight;
    
    [XmlArrayItemAttribute("OfferReferences", DataType="token", IsNullable=false)]
    public string[] Offer;
    
    [XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
    public ServiceOtherAssocTypeOtherAssociation6[] OtherAssociations;
    
    [XmlElementAttribute(DataType="token")]
    public string SeatReference;
    
}

[SerializableAttribute()]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class ServiceAssocTypePassenger6 {
        
    [XmlElementAttribute("AllPassengerInd", typeof(bool))]
    [XmlElementAttribute("PassengerReferences", typeof(string), DataType="token")]
    public object[] Items;
}

[SerializableAttribute()]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class ServiceAssocTypeFlight6 {
        
    [XmlElementAttribute("AllFlightInd", typeof(bool))]
    [XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
    [XmlElementAttribute("AllSegmentInd", typeof(bool))]
    [XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="token")]
    [XmlElementAttribute("SegmentReferences", typeof(SegmentReferences6))]
    [XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    [XmlElementAttribute("ItemsElementName")]
    [XmlIgnoreAttribute()]
    public ItemsChoiceType65[] ItemsElementName;
}
