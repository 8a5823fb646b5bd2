using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class CabinCameraPosTypeRow19
    {
        [System.Xml.Serialization.XmlElement(DataType="positiveInteger")]
        public string Position
        {
            get { return this.positionField; }
            set { this.positionField = value; }
        }
		private string positionField;

		public string Orientation
        {
            get { return this.orientationField; }
            set { this.orientationField = value; }
        }
		private string orientationField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class CabinCameraPosTypeColumn19
    {
        public string Position
        {
            get { return this.positionField; }
            set { this.positionField = value; }
        }
		private string positionField;

		public string Orientation
        {
            get { return this.orientationField; }
            set { this.orientationField = value; }
        }
		private string orientationField;
    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class SeatMapMessageTypeLinks19
    {
        public MediaLink19 MediaLink
        {
            get { return this.mediaLinkField; }
            set { this.mediaLinkField = value; }
        }
        private MediaLink19 mediaLinkField;

		public CabinCameraPosType19 Position
        {
            get { return this.positionField; }
            set { this.positionField = value; }
        }
		private CabinCameraPosType19 positionField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CodesetType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CodesetType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class CodesetType19
    {
        public string Code
        {
            get { return this.codeField; }
            set { this.codeField = value; }
        }
		private string codeField;

		public string Definition
        {
            get { return this.definitionField; }
            set { this.definitionField = value; }
        }
		private string definitionField;

		public string TableName
        {
            get { return this.tableNameField; }
            set { this.tableNameField = value; }
        }
		private string tableNameField;

        [System.Xml.Serialization.XmlElement(DataType="anyURI")]
        public string Link
        {
            get { return this.linkField; }
            set { this.linkField = value; }
        }
		private string linkField;

        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
		private string refsField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Associations", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public class Associations19 : OrderItemAssociationType29
    {
    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemAssociationType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemAssociationType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class OrderItemAssociationType29
    {
        public OrderItemAssociationTypePassengers19 Passengers
        {
            get { return this.passengersField; }
            set { this.passengersField = value; }
        }
		private OrderItemAssociationTypePassengers19 passengersField;

        public GroupType19 Group
        {
            get { return this.groupField; }
            set { this.groupField = value; }
        }
		private GroupType19 groupField;

        public OrderItemAssociationTypeFlight19 Flight
        {
            get { return this.flightField; }
            set { this.flightField = value; }
        }
		private OrderItemAssociationTypeFlight19 flightField;

        [System.Xml.Serialization.XmlArrayItem("OrderItemID", IsNullable=false)]
        public OrderItemID19[] OrderItems
        {
            get { return this.orderItemsField; }
            set { this.orderItemsField = value; }
        }
		private OrderItemID19[] orderItemsField;

        [System.Xml.Serialization.XmlArrayItem("OfferItemID", IsNullable=false)]
        public OfferItemID19[] OfferItems
        {
            get { return this.offerItemsField; }
            set { this.offerItemsField = value; }
        }
		private OfferItemID19[] offerItemsField;

        [System.Xml.Serialization.XmlArrayItem("ServiceID", IsNullable=false)]
        public ServiceID19[] Services
        {
            get { return this.servicesField; }
            set { this.servicesField = value; }
        }
		private ServiceID19[] servicesField;

        [System.Xml.Serialization.XmlArrayItem("OtherAssociation", IsNullable=false)]
        public OtherOrderAssocTypeOtherAssociation19[] OtherAssociations
        {
            get { return this.otherAssociationsField; }
            set { this.otherAssociationsField = value; }
        }
		private OtherOrderAssocTypeOtherAssociation19[] otherAssociationsField;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllPassengersInd
        {
            get { return this.allPassengersIndField; }
            set { this.allPassengersIndField = value; }
        }
		private bool allPassengersIndField;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AllPassengersIndSpecified
        {
            get { return this.allPassengersIndFieldSpecified; }
            set { this.allPassengersIndFieldSpecified = value; }
        }
		private bool allPassengersIndFieldSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public bool WholeItineraryInd
        {
            get { return this.wholeItineraryIndField; }
            set { this.wholeItineraryIndField = value; }
        }
		private bool wholeItineraryIndField;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool WholeItineraryIndSpecified
        {
            get { return this.wholeItineraryIndFieldSpecified; }
            set { this.wholeItineraryIndFieldSpecified = value; }
        }
		private bool wholeItineraryIndFieldSpecified;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemAssociationTypePassengers19
    {
        [System.Xml.Serialization.XmlElement(DataType="IDREFS")]
        public string PassengerReferences
        {
            get { return this.passengerReferencesField; }
            set { this.passengerReferencesField = value; }
        }
		private string passengerReferencesField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class GroupType19
    {
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
		private string nameField;

        [System.Xml.Serialization.XmlElement(DataType="positiveInteger")]
        public string PassengerCount
        {
            get { return this.passengerCountField; }
            set { this.passengerCountField = value; }
        }
		private string passengerCountField;

        [System.Xml.Serialization.XmlArrayItem("Contact", IsNullable=false)]
        public ContactsContact19[] Contacts
        {
            get { return this.contactsField; }
            set { this.contactsField = value; }
        }
		private ContactsContact19[] contactsField;

        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
		private string refsField;

        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ObjectKey
        {
            get { return this.objectKeyField; }
            set { this.objectKeyField = value; }
        }
		private string objectKeyField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OtherOrderAssocTypeOtherAssociation19
    {
        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
		private string typeField;

        [System.Xml.Serialization.XmlElement(DataType="IDREF")]
        public string ReferenceValue
        {
            get { return this.referenceValueField; }
            set { this.referenceValueField = value; }
        }
		private string referenceValueField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType19))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatDetailType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatDetailType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class SeatDetailType19 : SeatCoreType19
    {
        public SeatCharacteristicType19 Details
        {
            get { return this.detailsField; }
            set { this.detailsField = value; }
        }
		private SeatCharacteristicType19 detailsField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCharacteristicType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristicType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class SeatCharacteristicType19
    {
    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType19))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatOfferCoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatOfferCoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class SeatOfferCoreType19 : SeatDetailType19
    {
        public SeatOfferCoreTypeOfferPrice19 OfferPrice
        {
            get { return this.offerPriceField; }
            set { this.offerPriceField = value; }
        }
		private SeatOfferCoreTypeOfferPrice19 offerPriceField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class SeatOfferCoreTypeOfferPrice19
    {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing19))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing19))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice19))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice19))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice19))]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
		private object itemField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltSeatOfferType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOfferType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class AltSeatOfferType19 : SeatOfferCoreType19
    {
        public MultiAssociationType19 Associations
        {
            get { return this.associationsField; }
            set { this.associationsField = value; }
        }
		private MultiAssociationType19 associationsField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MultiAssociationType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MultiAssociationType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class MultiAssociationType19
    {
        [System.Xml.Serialization.XmlElementAttribute("OfferAssociations", typeof(OfferAssociations19))]
        [System.Xml.Serialization.XmlElementAttribute("OrderAssociations", typeof(OrderAssociations19))]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
		private object itemField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociations", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public class OfferAssociations19 : OfferAssociationsType29
    {
    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationsType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationsType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class OfferAssociationsType29
    {
        public ShopperInfoAssocType19 Shopper
        {
            get { return this.shopperField; }
            set { this.shopperField = value; }
        }
		private ShopperInfoAssocType19 shopperField;

        public FlightInfoAssocType19 Flight
        {
            get { return this.flightField; }
            set { this.flightField = value; }
        }
		private FlightInfoAssocType19 flightField;

        public OfferAssociationsTypePriceClass19 PriceClass
        {
            get { return this.priceClassField; }
            set { this.priceClassField = value; }
        }
		private OfferAssociationsTypePriceClass19 priceClassField;

        public BagDetailAssocType19 BagDetails
        {
            get { return this.bagDetailsField; }
            set { this.bagDetailsField = value; }
        }
		private BagDetailAssocType19 bagDetailsField;

        public OfferDetailInfoAssocType19 OfferDetails
        {
            get { return this.offerDetailsField; }
            set { this.offerDetailsField = value; }
        }
		private OfferDetailInfoAssocType19 offerDetailsField;

        [System.Xml.Serialization.XmlArrayItem("Service", IsNullable=false)]
        public OfferAssociationsTypeService19[] Services
        {
            get { return this.servicesField; }
            set { this.servicesField = value; }
        }
		private OfferAssociationsTypeService19[] servicesField;

        public MediaAssocType19 Media
        {
            get { return this.mediaField; }
            set { this.mediaField = value; }
        }
		private MediaAssocType19 mediaField;

        [System.Xml.Serialization.XmlArrayItem("OtherAssociation", IsNullable=false)]
        public OtherOfferAssocTypeOtherAssociation19[] Other
        {
            get { return this.otherField; }
            set { this.otherField = value; }
        }
		private OtherOfferAssocTypeOtherAssociation19[] otherField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class ShopperInfoAssocType19
    {
        [System.Xml.Serialization.XmlElement(DataType="IDREFS")]
        public string PassengerReference
        {
            get { return this.passengerReferenceField; }
            set { this.passengerReferenceField = value; }
        }
		private string passengerReferenceField;

        [System.Xml.Serialization.XmlAttribute()]
        public bool AllShopperInd
        {
            get { return this.allShopperIndField; }
            set { this.allShopperIndField = value; }
        }
		private bool allShopperIndField;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AllShopperIndSpecified
        {
            get { return this.allShopperIndFieldSpecified; }
            set { this.allShopperIndFieldSpecified = value; }
        }
		private bool allShopperIndFieldSpecified;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightInfoAssocType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class FlightInfoAssocType19
    {
        [System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightSegmentReference", typeof(FlightSegmentReference19))]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
		private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="IDREFS")]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
		private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences19))]
        public object Item1
        {
            get { return this.item1Field; }
            set { this.item1Field = value; }
        }
		private object item1Field;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public class FlightSegmentReference19
    {
        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation19))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType19))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType19))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType="integer")]
        public object[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
		private object[] itemsField;

        [System.Xml.Serialization.XmlAttribute(DataType="IDREF")]
        public string @ref
        {
            get { return this.refField; }
            set { this.refField = value; }
        }
		private string refField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public class BagDetailAssociation19
    {
        [System.Xml.Serialization.XmlElement(DataType="IDREFS")]
        public string BagDisclosureReferences
        {
            get { return this.bagDisclosureReferencesField; }
            set { this.bagDisclosureReferencesField = value; }
        }
		private string bagDisclosureReferencesField;

        [System.Xml.Serialization.XmlElement(DataType="IDREFS")]
        public string CheckedBagReferences
        {
            get { return this.checkedBagReferencesField; }
            set { this.checkedBagReferencesField = value; }
        }
		private string checkedBagReferencesField;

        [System.Xml.Serialization.XmlElement(DataType="IDREFS")]
        public string CarryOnReferences
        {
            get { return this.carryOnReferencesField; }
            set { this.carryOnReferencesField = value; }
        }
		private string carryOnReferencesField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class SimpleAircraftCabinType19 : FlightCabin_CoreType19
    {
    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleAircraftCabinType19))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCabin_CoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class FlightCabin_CoreType19
    {
        public FlightCabin_CoreTypeCabinDesignator19 CabinDesignator
        {
            get { return this.cabinDesignatorField; }
            set { this.cabinDesignatorField = value; }
        }
		private FlightCabin_CoreTypeCabinDesignator19 cabinDesignatorField;

        public FlightCabin_CoreTypeMarketingName19 MarketingName
        {
            get { return this.marketingNameField; }
            set { this.marketingNameField = value; }
        }
		private FlightCabin_CoreTypeMarketingName19 marketingNameField;

        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
		private string refsField;

    }
}

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class FlightCabin_CoreTypeMarketingName19
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
		private string valueField;

    }
}
