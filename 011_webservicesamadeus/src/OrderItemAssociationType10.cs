using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="OrderItemAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class OrderItemAssociationType10 {
        
        [XmlElementAttribute("Passengers")]
        public OrderItemAssociationTypePassengers9[] Passengers;
        
        public GroupType10 Group;
        
        public OrderItemAssociationTypeFlight9 Flight;
        
        [XmlArrayItemAttribute("OrderItemID", IsNullable=false)]
        public OrderItemID9[] OrderItems;
        
        [XmlArrayItemAttribute("OfferItemID", IsNullable=false)]
        public OfferItemID9[] OfferItems;
        
        [XmlArrayItemAttribute("ServiceID", IsNullable=false)]
        public ServiceID9[] Services;
        
        [XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOrderAssocTypeOtherAssociation9[] OtherAssociations;
        
        [XmlAttributeAttribute()]
        public bool AllPassengersInd;
        
        [XmlIgnoreAttribute()]
        public bool AllPassengersIndSpecified;
        
        [XmlAttributeAttribute()]
        public bool WholeItineraryInd;
        
        [XmlIgnoreAttribute()]
        public bool WholeItineraryIndSpecified;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class GroupType10 {
        
        public string Name;
        
        [XmlElementAttribute(DataType="positiveInteger")]
        public string PassengerCount;
        
        [XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact9[] Contacts;
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class OrderItemAssociationTypeFlight9 {
        
        [XmlElementAttribute("AllFlightInd", typeof(bool))]
        [XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="token")]
        [XmlElementAttribute("SegmentReferences", typeof(SegmentReferences9))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType89[] ItemsElementName;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("SegmentReferences", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class SegmentReferences9 {
        
        [XmlAttributeAttribute()]
        public string OnPoint;
        
        [XmlAttributeAttribute()]
        public string OffPoint;
        
        [XmlTextAttribute(DataType="token")]
        public string Value;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("OrderItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class OrderItemID9: ItemID_Type9 {
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class ItemID_Type9 {
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        [XmlAttributeAttribute()]
        public string Owner;
        
        [XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        [XmlAttributeAttribute()]
        public ItemID_TypeOwnerType1 OwnerType;
        
        [XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;
        
        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("OfferItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class OfferItemID9: ItemID_Type9 {
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("ServiceID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class ServiceID9: ServiceID_Type9 {
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class ServiceID_Type9 {
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        [XmlAttributeAttribute()]
        public string Owner;
        
        [XmlTextAttribute()]
        public string Value;
    }
}
