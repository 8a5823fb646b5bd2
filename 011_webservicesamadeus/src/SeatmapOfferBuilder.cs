namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InvDiscrepencyAlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InvDiscrepencyAlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class InvDiscrepencyAlertType12
    {

        public string Code;

        public MultiAssociationType12 Associations;

        public InvDiscrepencyAlertTypeAlternateOffers12 AlternateOffers;

        public Remarks12 Remarks;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoInventoryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoInventoryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MultiAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MultiAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class MultiAssociationType12
    {

        [System.Xml.Serialization.XmlElementAttribute("OfferAssociations", typeof(OfferAssociations12))]
        [System.Xml.Serialization.XmlElementAttribute("OrderAssociations", typeof(OrderAssociations12))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociations", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class OfferAssociations12 : OfferAssociationsType22
    {

    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OfferAssociationsType22
    {

        public ShopperInfoAssocType12 Shopper;

        public FlightInfoAssocType12 Flight;

        public OfferAssociationsTypePriceClass12 PriceClass;

        public BagDetailAssocType12 BagDetails;

        public OfferDetailInfoAssocType12 OfferDetails;

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable = false)]
        public OfferAssociationsTypeService12[] Services;

        public MediaAssocType12 Media;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable = false)]
        public OtherOfferAssocTypeOtherAssociation12[] Other;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShopperInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class ShopperInfoAssocType12
    {

        [System.Xml.Serialization.XmlElementAttribute("PassengerReference", DataType = "token")]
        public string[] PassengerReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllShopperInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllShopperIndSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class FlightInfoAssocType12
    {

        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightSegmentReference", typeof(FlightSegmentReference12))]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType = "token")]
        public object[] Items1;

        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences12))]
        public object[] Items2;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class FlightSegmentReference12
    {

        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation12))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType12))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType12))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType = "integer")]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string @ref;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class BagDetailAssociation12
    {

        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureReferences", DataType = "token")]
        public string[] BagDisclosureReferences;

        [System.Xml.Serialization.XmlElementAttribute("CheckedBagReferences", DataType = "token")]
        public string[] CheckedBagReferences;

        [System.Xml.Serialization.XmlElementAttribute("CarryOnReferences", DataType = "token")]
        public string[] CarryOnReferences;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleAircraftCabinType12))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCabin_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class FlightCabin_CoreType12
    {

        public FlightCabin_CoreTypeCabinDesignator12 CabinDesignator;

        public FlightCabin_CoreTypeMarketingName12 MarketingName;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SimpleAircraftCabinType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class SimpleAircraftCabinType12 : FlightCabin_CoreType12
    {

    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FlightCabin_CoreTypeCabinDesignator12
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllCabins;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllCabinsSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FlightCabin_CoreTypeMarketingName12
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCOS_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class FlightCOS_CoreType12
    {

        public FlightCOS_CoreTypeCode12 Code;

        public FlightCOS_CoreTypeMarketingName12 MarketingName;

        public string FareBasisCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FlightCOS_CoreTypeCode12
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SeatsLeft;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsLeftSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class FlightCOS_CoreTypeMarketingName12
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CabinDesignator;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class FlightReferences12
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OfferAssociationsTypePriceClass12
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PriceClassReference;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagDetailAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class BagDetailAssocType12
    {

        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureReferences", DataType = "token")]
        public string[] BagDisclosureReferences;

        [System.Xml.Serialization.XmlElementAttribute("CheckedBagReferences", DataType = "token")]
        public string[] CheckedBagReferences;

        [System.Xml.Serialization.XmlElementAttribute("CarryOnReferences", DataType = "token")]
        public string[] CarryOnReferences;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferDetailInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OfferDetailInfoAssocType12
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferInstructionReferences;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferPenaltyReferences;

        [System.Xml.Serialization.XmlElementAttribute("OfferTermReferences", DataType = "token")]
        public string[] OfferTermReferences;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OfferAssociationsTypeService12
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BundleReference;

        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType = "token")]
        public string[] ServiceReferences;
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class MediaAssocType12
    {

        [System.Xml.Serialization.XmlElementAttribute("MediaGroupreference", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems12))]
        public object[] Items;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class MediaAssocTypeMediaItems12
    {

        [System.Xml.Serialization.XmlElementAttribute("MediaItemReference", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("MediaLink", typeof(string), DataType = "anyURI")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType106 ItemElementName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OtherOfferAssocTypeOtherAssociation12
    {

        public string Type;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ReferenceValue;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class OrderAssociations12 : OrderItemAssociationType22
    {

    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OrderItemAssociationType22
    {

        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderItemAssociationTypePassengers12[] Passengers;

        public GroupType13 Group;

        public OrderItemAssociationTypeFlight12 Flight;

        [System.Xml.Serialization.XmlArrayItemAttribute("OrderItemID", IsNullable = false)]
        public OrderItemID12[] OrderItems;

        [System.Xml.Serialization.XmlArrayItemAttribute("OfferItemID", IsNullable = false)]
        public OfferItemID12[] OfferItems;

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceID", IsNullable = false)]
        public ServiceID12[] Services;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable = false)]
        public OtherOrderAssocTypeOtherAssociation12[] OtherAssociations;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OrderItemAssociationTypePassengers12
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PassengerReferences;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class GroupType13
    {

        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string PassengerCount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public ContactsContact12[] Contacts;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public class OrderItemAssociationTypeFlight12
    {

        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences12))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType117[] ItemsElementName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentReferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class SegmentReferences12
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OnPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OffPoint;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class OrderItemID12 : ItemID_Type12
    {

    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItemID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class ItemID_Type12
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemID_TypeOwnerType7 OwnerType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class OfferItemID12 : ItemID_Type12
    {

    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    public class ServiceID12 : ServiceID_Type12
    {

    }
}
