using System.Xml.Serialization;
using System;

namespace webservices.amadeus {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ResDateTime", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ResDateTime2
    {

        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(webservices.amadeus.ResDateTimeDate2))]
        [System.Xml.Serialization.XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CabinType3 : CodesetType2
    {

        public string Name;

        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", DataType = "token")]
        public string[] OriginDestinationReferences;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestination", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OriginDestination2 : OriginDestinationType2
    {

        public TotalJourney2 TotalJourney;

        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public FlightReferences2[] FlightReferences;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginDestinationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OriginDestinationType2
    {

        public DepartureCode2 DepartureCode;

        public ArrivalCode2 ArrivalCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string OriginDestinationKey;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AddressMetadatas2
    {

        [System.Xml.Serialization.XmlElementAttribute("AddressMetadata")]
        public AddressMetadata2[] AddressMetadata;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AddressMetadata2 : AddressMetadataType3
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AddressMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AddressMetadataType3 : MetadataObjectBaseType2
    {

        public Position2 Position;

        public string AddressType;

        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable = false)]
        public AddressMetadataTypeFieldName2[] AddressFields;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.PassengerMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.SeatMapMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.SeatMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.OfferTermsMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.OfferInstructionMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.OfferItemMetadataType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.MediaMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.ItineraryMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.FlightMetadataType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.DisclosureMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.DirectionsMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.BaggageQueryMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.BaggageDisclosureMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.BaggageDetailMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.BaggageCheckedMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.BaggageCarryOnMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.ZoneMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.StateProvMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.RuleMetadataType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.PriceMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.PenaltyMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.PaymentFormMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.LanguageMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.EquivalentID_MetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.DescriptionMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.CurrencyMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.CountryMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.ContentMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.ContactMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.CodesetMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.CityMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.AirportMetadataType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.AircraftMetadataType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.amadeus.AddressMetadataType3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MetadataObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class MetadataObjectBaseType2
    {

        public AugmentationPoint2 AugmentationPoint;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string MetadataKey;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PassengerMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class PassengerMetadataType2 : MetadataObjectBaseType2
    {

        public PassengerMetadataTypeNameDetail2 NameDetail;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class PassengerMetadataTypeNameDetail2
    {

        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix;

        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix;

        public string SurnamePrefix;

        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMapMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class SeatMapMetadataType2 : MetadataObjectBaseType2
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class SeatMetadataType2 : MetadataObjectBaseType2
    {

        public string SeatStatus;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferTermsMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OfferTermsMetadataType2 : MetadataObjectBaseType2
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferInstructionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OfferInstructionMetadataType2 : MetadataObjectBaseType2
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OfferItemMetadataType3 : MetadataObjectBaseType2
    {

        public OfferItemMetadataTypeATPCO2 ATPCO;

        public OfferItemMetadataTypeIncentives2 Incentives;

        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable = false)]
        public OfferItemMetadataTypeMatch2[] Matches;

        public OfferItemMetadataTypeTerms2 Terms;

        public OfferItemMetadataTypeTimeLimits2 TimeLimits;

        public OfferItemMetadataTypeRule2 Rule;

        public OfferStatusType2 Status;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferIncentiveType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OfferIncentiveType2
    {

        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive2[] Incentive;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class OfferIncentiveTypeIncentive2
    {

        public string OfferCodeID;

        public OfferIncentiveTypeIncentiveExpirationDate2 ExpirationDate;

        public OfferIncentiveTypeIncentiveOfferSubCode2 OfferSubCode;

        public long AvailableUnits;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableUnitsSpecified;

        public OfferIncentiveTypeIncentiveDiscountLevel2 DiscountLevel;

        public AugmentationPoint2 AugmentationPoint;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferStatusType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OfferStatusType2
    {

        public string Status;

        public AugmentationPoint2 AugmentationPoint;
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class MediaMetadataType2 : MetadataObjectBaseType2
    {

        public string Application;

        public string Caption;

        public string Hint;

        public MediaMetadataTypeDimensions2 Dimensions;

        public MediaMetadataTypeMediaSource2 MediaSource;
    }
}
