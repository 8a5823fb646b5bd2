namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class FlightSegmentReference2 {
        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation2))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType2))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType2))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(long))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string @ref;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class BagDetailAssociation2 {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureReferences", DataType="token")]
        public string[] BagDisclosureReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedBagReferences", DataType="token")]
        public string[] CheckedBagReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnReferences", DataType="token")]
        public string[] CarryOnReferences;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAircraftCabinType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class SimpleAircraftCabinType2 : FlightCabin_CoreType2 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleAircraftCabinType2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCabin_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class FlightCabin_CoreType2 {
        
        public FlightCabin_CoreTypeCabinDesignator2 CabinDesignator;
        public FlightCabin_CoreTypeMarketingName2 MarketingName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class FlightCabin_CoreTypeCabinDesignator2 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllCabins;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllCabinsSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCOS_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class FlightCOS_CoreType2 {
        public FlightCOS_CoreTypeCode2 Code;
        public FlightCOS_CoreTypeMarketingName2 MarketingName;
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class FlightCOS_CoreTypeCode2 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SeatsLeft;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsLeftSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class FlightReferences2 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class BagDetailAssocType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureReferences", DataType="token")]
        public string[] BagDisclosureReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedBagReferences", DataType="token")]
        public string[] CheckedBagReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnReferences", DataType="token")]
        public string[] CarryOnReferences;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class OfferDetailInfoAssocType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferInstructionReferences;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferPenaltyReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferTermReferences", DataType="token")]
        public string[] OfferTermReferences;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class OfferAssociationsTypeService2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BundleReference;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType="token")]
        public string[] ServiceReferences;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class MediaAssocType2 {
        [System.Xml.Serialization.XmlElementAttribute("MediaGroupreference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems2))]
        public object[] Items;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class MediaAssocTypeMediaItems2 {
        
        [System.Xml.Serialization.XmlElementAttribute("MediaItemReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(string), DataType="anyURI")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType20 ItemElementName;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class OrderAssociations2 : OrderItemAssociationType3 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class OrderItemAssociationType3 {
        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderItemAssociationTypePassengers2[] Passengers;
        public GroupType3 Group;
        public OrderItemAssociationTypeFlight2 Flight;
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderItemID", IsNullable=false)]
        public OrderItemID2[] OrderItems;
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferItemID", IsNullable=false)]
        public OfferItemID2[] OfferItems;
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceID", IsNullable=false)]
        public ServiceID2[] Services;
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOrderAssocTypeOtherAssociation2[] OtherAssociations;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllPassengersInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllPassengersIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WholeItineraryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WholeItineraryIndSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class GroupType3 {
        public string Name;
        
        public long PassengerCount;
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact2[] Contacts;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class OrderItemAssociationTypeFlight2 {
        
        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType22[] ItemsElementName;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentReferences", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class SegmentReferences2 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class OrderItemID2 : ItemID_Type2 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class ItemID_Type2 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemID_TypeOwnerType2 OwnerType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class OfferItemID2 : ItemID_Type2 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class ServiceID2 : ServiceID_Type2 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class ServiceID_Type2 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class InvDiscrepencyAlertTypeAlternateOffers2 {
        
        public long TotalOfferQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalOfferQuantitySpecified;
        
        public AirlineID_Type2 Owner;
        
        [System.Xml.Serialization.XmlElementAttribute("AlternateOffer")]
        public InvDiscrepencyAlertTypeAlternateOffersAlternateOffer2[] AlternateOffer;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageOffer", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=false)]
    public class AltBaggageOffer2 : AltBaggageV172_OfferType2 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class AltBaggageV172_OfferType2 : BaggageOfferCoreType3 {
        
        public MultiAssociationType2 Associations;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageV172_OfferType2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class BaggageOfferCoreType3 {
        
        public BaggageOfferCoreTypeTotalPrice2 TotalPrice;
        public string ValidatingCarrier;
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageOfferCoreTypeBagDetail2[] BagDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class BaggageOfferCoreTypeTotalPrice2 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
}
