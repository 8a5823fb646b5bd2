using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "OfferAssociationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OfferAssociationsType20
    {
        /// <remarks/>
        public ShopperInfoAssocType10 Shopper;

        /// <remarks/>
        public FlightInfoAssocType10 Flight;

        /// <remarks/>
        public OfferAssociationsTypePriceClass10 PriceClass;

        /// <remarks/>
        public BagDetailAssocType10 BagDetails;

        /// <remarks/>
        public OfferDetailInfoAssocType10 OfferDetails;

        /// <remarks/>
        [XmlArrayItem("Service", IsNullable = false)]
        public OfferAssociationsTypeService10[] Services;

        /// <remarks/>
        public MediaAssocType10 Media;

        /// <remarks/>
        [XmlArrayItem("OtherAssociation", IsNullable = false)]
        public OtherOfferAssocTypeOtherAssociation10[] Other;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "ShopperInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ShopperInfoAssocType10
    {
        /// <remarks/>
        [XmlElement("PassengerReference", DataType = "token")]
        public string[] PassengerReference;

        /// <remarks/>
        [XmlAttribute()]
        public bool AllShopperInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool AllShopperIndSpecified;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "FlightInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class FlightInfoAssocType10
    {
        /// <remarks/>
        [XmlElement("AllSegmentInd", typeof(bool))]
        [XmlElement("FlightSegmentReference", typeof(FlightSegmentReference10))]
        public object[] Items;

        /// <remarks/>
        [XmlElement("AllOriginDestinationInd", typeof(bool))]
        [XmlElement("OriginDestinationReferences", typeof(string), DataType = "token")]
        public object[] Items1;

        /// <remarks/>
        [XmlElement("AllFlightInd", typeof(bool))]
        [XmlElement("FlightReferences", typeof(FlightReferences10))]
        public object[] Items2;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("FlightSegmentReference", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class FlightSegmentReference10
    {
        /// <remarks/>
        [XmlElement("BagDetailAssociation", typeof(BagDetailAssociation10))]
        [XmlElement("Cabin", typeof(SimpleAircraftCabinType10))]
        [XmlElement("ClassOfService", typeof(FlightCOS_CoreType10))]
        [XmlElement("MarriedSegmentGroup", typeof(string), DataType = "integer")]
        public object[] Items;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string @ref;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("BagDetailAssociation", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class BagDetailAssociation10
    {
        /// <remarks/>
        [XmlElement("BagDisclosureReferences", DataType = "token")]
        public string[] BagDisclosureReferences;

        /// <remarks/>
        [XmlElement("CheckedBagReferences", DataType = "token")]
        public string[] CheckedBagReferences;

        /// <remarks/>
        [XmlElement("CarryOnReferences", DataType = "token")]
        public string[] CarryOnReferences;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "SimpleAircraftCabinType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class SimpleAircraftCabinType10 : FlightCabin_CoreType10
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "FlightCabin_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlInclude(typeof(SimpleAircraftCabinType10))]
    public class FlightCabin_CoreType10
    {
        /// <remarks/>
        public FlightCabin_CoreTypeCabinDesignator10 CabinDesignator;

        /// <remarks/>
        public FlightCabin_CoreTypeMarketingName10 MarketingName;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class FlightCabin_CoreTypeCabinDesignator10
    {
        /// <remarks/>
        [XmlAttribute()]
        public bool AllCabins;

        /// <remarks/>
        [XmlIgnore()]
        public bool AllCabinsSpecified;

        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "FlightCOS_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class FlightCOS_CoreType10
    {
        /// <remarks/>
        public FlightCOS_CoreTypeCode10 Code;

        /// <remarks/>
        public FlightCOS_CoreTypeMarketingName10 MarketingName;

        /// <remarks/>
        public string FareBasisCode;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class FlightCOS_CoreTypeCode10
    {
        /// <remarks/>
        [XmlAttribute()]
        public int SeatsLeft;

        /// <remarks/>
        [XmlIgnore()]
        public bool SeatsLeftSpecified;

        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("FlightReferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class FlightReferences10
    {
        /// <remarks/>
        [XmlAttribute()]
        public string OnPoint;

        /// <remarks/>
        [XmlAttribute()]
        public string OffPoint;

        /// <remarks/>
        [XmlText(DataType = "token")]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "BagDetailAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class BagDetailAssocType10
    {
        /// <remarks/>
        [XmlElement("BagDisclosureReferences", DataType = "token")]
        public string[] BagDisclosureReferences;

        /// <remarks/>
        [XmlElement("CheckedBagReferences", DataType = "token")]
        public string[] CheckedBagReferences;

        /// <remarks/>
        [XmlElement("CarryOnReferences", DataType = "token")]
        public string[] CarryOnReferences;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "OfferDetailInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OfferDetailInfoAssocType10
    {
        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string OfferInstructionReferences;

        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string OfferPenaltyReferences;

        /// <remarks/>
        [XmlElement("OfferTermReferences", DataType = "token")]
        public string[] OfferTermReferences;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OfferAssociationsTypeService10
    {
        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string BundleReference;

        /// <remarks/>
        [XmlElement("ServiceReferences", DataType = "token")]
        public string[] ServiceReferences;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "MediaAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class MediaAssocType10
    {
        /// <remarks/>
        [XmlElement("MediaGroupreference", typeof(string), DataType = "token")]
        [XmlElement("MediaItems", typeof(MediaAssocTypeMediaItems10))]
        public object[] Items;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class MediaAssocTypeMediaItems10
    {
        /// <remarks/>
        [XmlElement("MediaItemReference", typeof(string), DataType = "token")]
        [XmlElement("MediaLink", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        /// <remarks/>
        [XmlIgnore()]
        public ItemChoiceType91 ItemElementName;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("OrderAssociations", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class OrderAssociations10 : OrderItemAssociationType20
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "OrderItemAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OrderItemAssociationType20
    {
        /// <remarks/>
        [XmlElement("Passengers")]
        public OrderItemAssociationTypePassengers10[] Passengers;

        /// <remarks/>
        public GroupType11 Group;

        /// <remarks/>
        public OrderItemAssociationTypeFlight10 Flight;

        /// <remarks/>
        [XmlArrayItem("OrderItemID", IsNullable = false)]
        public OrderItemID10[] OrderItems;

        /// <remarks/>
        [XmlArrayItem("OfferItemID", IsNullable = false)]
        public OfferItemID10[] OfferItems;

        /// <remarks/>
        [XmlArrayItem("ServiceID", IsNullable = false)]
        public ServiceID10[] Services;

        /// <remarks/>
        [XmlArrayItem("OtherAssociation", IsNullable = false)]
        public OtherOrderAssocTypeOtherAssociation10[] OtherAssociations;

        /// <remarks/>
        [XmlAttribute()]
        public bool AllPassengersInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool AllPassengersIndSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool WholeItineraryInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool WholeItineraryIndSpecified;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "GroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class GroupType11
    {
        /// <remarks/>
        public string Name;

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string PassengerCount;

        /// <remarks/>
        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact10[] Contacts;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OrderItemAssociationTypeFlight10
    {
        /// <remarks/>
        [XmlElement("AllFlightInd", typeof(bool))]
        [XmlElement("AllOriginDestinationInd", typeof(bool))]
        [XmlElement("AllSegmentInd", typeof(bool))]
        [XmlElement("OriginDestinationReferences", typeof(string), DataType = "token")]
        [XmlElement("SegmentReferences", typeof(SegmentReferences10))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType98[] ItemsElementName;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("SegmentReferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class SegmentReferences10
    {
        /// <remarks/>
        [XmlAttribute()]
        public string OnPoint;

        /// <remarks/>
        [XmlAttribute()]
        public string OffPoint;

        /// <remarks/>
        [XmlText(DataType = "token")]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("OrderItemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class OrderItemID10 : ItemID_Type10
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "ItemID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ItemID_Type10
    {
        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;

        /// <remarks/>
        [XmlAttribute()]
        public string Owner;

        /// <remarks/>
        [XmlAttribute(DataType = "anyURI")]
        public string WebAddressID;

        /// <remarks/>
        [XmlAttribute()]
        public ItemID_TypeOwnerType1 OwnerType;

        /// <remarks/>
        [XmlIgnore()]
        public bool OwnerTypeSpecified;

        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("OfferItemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class OfferItemID10 : ItemID_Type10
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("ServiceID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class ServiceID10 : ServiceID_Type10
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "ServiceID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ServiceID_Type10
    {
        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;

        /// <remarks/>
        [XmlAttribute()]
        public string Owner;

        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class InvDiscrepencyAlertTypeAlternateOffers10
    {
        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string TotalOfferQuantity;

        /// <remarks/>
        public AirlineID_Type10 Owner;

        /// <remarks/>
        [XmlElement("AlternateOffer")]
        public InvDiscrepencyAlertTypeAlternateOffersAlternateOffer10[] AlternateOffer;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRoot("AltBaggageOffer", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public class AltBaggageOffer10 : AltBaggageV172_OfferType10
    {
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "AltBaggageV172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class AltBaggageV172_OfferType10 : BaggageOfferCoreType20
    {
        /// <remarks/>
        public MultiAssociationType10 Associations;
    }

    /// <remarks/>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [XmlType(TypeName = "BaggageOfferCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlInclude(typeof(AltBaggageV172_OfferType10))]
    public class BaggageOfferCoreType20
    {
        /// <remarks/>
        public BaggageOfferCoreTypeTotalPrice10 TotalPrice;

        /// <remarks/>
        public string ValidatingCarrier;

        /// <remarks/>
        [XmlArrayItem("BagDetail", IsNullable = false)]
        public BaggageOfferCoreTypeBagDetail10[] BagDetails;
    }
}
