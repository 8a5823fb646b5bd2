namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName="OrderItemAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class OrderItemAssociationType6 {
    
    [XmlElement("Passengers")]
    public OrderItemAssociationTypePassengers5[] Passengers;
    
    public GroupType6 Group;
    
    public OrderItemAssociationTypeFlight5 Flight;
    
    [XmlArrayItem("OrderItemID", IsNullable=false)]
    public OrderItemID5[] OrderItems;
    
    [XmlArrayItem("OfferItemID", IsNullable=false)]
    public OfferItemID5[] OfferItems;
    
    [XmlArrayItem("ServiceID", IsNullable=false)]
    public ServiceID5[] Services;
    
    [XmlArrayItem("OtherAssociation", IsNullable=false)]
    public OtherOrderAssocTypeOtherAssociation5[] OtherAssociations;
    
    [XmlAttribute]
    public bool AllPassengersInd;
    
    [XmlIgnore]
    public bool AllPassengersIndSpecified;
    
    [XmlAttribute]
    public bool WholeItineraryInd;
    
    [XmlIgnore]
    public bool WholeItineraryIndSpecified;
}
