namespace webservices.amadeus
{
    using System.Xml.Serialization;
    using Xml = System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class AddressMetadata7 : AddressMetadataType8 {
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("AddressMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class AddressMetadataType8 : MetadataObjectBaseType7 {
        public Position7 Position;
        public string AddressType;
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
        public AddressMetadataTypeFieldName7[] AddressFields;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType8))]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class MetadataObjectBaseType7 {
        public AugmentationPoint7 AugmentationPoint;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataKey;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class PassengerMetadataType7 : MetadataObjectBaseType7 {
        public PassengerMetadataTypeNameDetail7 NameDetail;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PassengerMetadataTypeNameDetail7 {
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix;
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix;
        public string SurnamePrefix;
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class SeatMapMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class SeatMetadataType7 : MetadataObjectBaseType7 {
        public string SeatStatus;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OfferTermsMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OfferInstructionMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OfferItemMetadataType8 : MetadataObjectBaseType7 {
        public OfferItemMetadataTypeATPCO7 ATPCO;
        public OfferItemMetadataTypeIncentives7 Incentives;
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch7[] Matches;
        public OfferItemMetadataTypeTerms7 Terms;
        public OfferItemMetadataTypeTimeLimits7 TimeLimits;
        public OfferItemMetadataTypeRule7 Rule;
        public OfferStatusType7 Status;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OfferIncentiveType7 {
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive7[] Incentive;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OfferIncentiveTypeIncentive7 {
        public string OfferCodeID;
        public OfferIncentiveTypeIncentiveExpirationDate7 ExpirationDate;
        public OfferIncentiveTypeIncentiveOfferSubCode7 OfferSubCode;
        public long AvailableUnits;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableUnitsSpecified;
        public OfferIncentiveTypeIncentiveDiscountLevel7 DiscountLevel;
        public AugmentationPoint7 AugmentationPoint;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class OfferStatusType7 {
        public string Status;
        public AugmentationPoint7 AugmentationPoint;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class MediaMetadataType7 : MetadataObjectBaseType7 {
        public string Application;
        public string Caption;
        public string Hint;
        public MediaMetadataTypeDimensions7 Dimensions;
        public MediaMetadataTypeMediaSource7 MediaSource;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ItineraryMetadataType7 : MetadataObjectBaseType7 {
        public string ActionCode;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class FlightMetadataType8 : MetadataObjectBaseType7 {
        public string ActionCode;
        public string BindingKey;
        public string FlightStatus;
        public Frequency7 Frequency;
        public string InstantPurchase;
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
        public string[] Meals;
        public OnTimePerformance7 OnTimePerformance;
        public Remarks7 Remarks;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class DisclosureMetadataType7 : MetadataObjectBaseType7 {
        public System.DateTime Timestamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class DirectionsMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class BaggageQueryMetadataType7 : MetadataObjectBaseType7 {
        public string TicketIssuePlace;
        public string TicketIssueCountry;
        public long PassengerCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassengerCountSpecified;
        public CurrencyAmountOptType7 TotalPrice;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class BaggageDisclosureMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class BaggageDetailMetadataType7 : MetadataObjectBaseType7 {
        public Attributes7 Attributes;
        public BaggageDetailMetadataTypeFareTariff7 FareTariff;
        public string FareRule;
        public string FareCat;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class BaggageCheckedMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class BaggageCarryOnMetadataType7 : MetadataObjectBaseType7 {
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ZoneMetadataType7 : MetadataObjectBaseType7 {
        public Position7 Position;
    }
}
