using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Xml;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType9))]
    public class MetadataObjectBaseType8 {
        public AugmentationPoint8 AugmentationPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataKey;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class PassengerMetadataType8 : MetadataObjectBaseType8 {
        public PassengerMetadataTypeNameDetail8 NameDetail;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class PassengerMetadataTypeNameDetail8 {
        
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix;
        
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix;
        
        public string SurnamePrefix;
        
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class SeatMapMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class SeatMetadataType8 : MetadataObjectBaseType8 {
        public string SeatStatus;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferTermsMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferInstructionMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferItemMetadataType9 : MetadataObjectBaseType8 {
        public OfferItemMetadataTypeATPCO8 ATPCO;
        
        public OfferItemMetadataTypeIncentives8 Incentives;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch8[] Matches;
        
        public OfferItemMetadataTypeTerms8 Terms;
        
        public OfferItemMetadataTypeTimeLimits8 TimeLimits;
        
        public OfferItemMetadataTypeRule8 Rule;
        
        public OfferStatusType8 Status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferIncentiveType8 {
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive8[] Incentive;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public class OfferIncentiveTypeIncentive8 {
        public string OfferCodeID;
        
        public OfferIncentiveTypeIncentiveExpirationDate8 ExpirationDate;
        
        public OfferIncentiveTypeIncentiveOfferSubCode8 OfferSubCode;
        
        public long AvailableUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableUnitsSpecified;
        
        public OfferIncentiveTypeIncentiveDiscountLevel8 DiscountLevel;
        
        public AugmentationPoint8 AugmentationPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferStatusType8 {
        public string Status;
        
        public AugmentationPoint8 AugmentationPoint;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class MediaMetadataType8 : MetadataObjectBaseType8 {
        public string Application;
        
        public string Caption;
        
        public string Hint;
        
        public MediaMetadataTypeDimensions8 Dimensions;
        
        public MediaMetadataTypeMediaSource8 MediaSource;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class ItineraryMetadataType8 : MetadataObjectBaseType8 {
        public string ActionCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class FlightMetadataType9 : MetadataObjectBaseType8 {
        public string ActionCode;
        
        public string BindingKey;
        
        public string FlightStatus;
        
        public Frequency8 Frequency;
        
        public string InstantPurchase;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
        public string[] Meals;
        
        public OnTimePerformance8 OnTimePerformance;
        
        public Remarks8 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class DisclosureMetadataType8 : MetadataObjectBaseType8 {
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class DirectionsMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class BaggageQueryMetadataType8 : MetadataObjectBaseType8 {
        public string TicketIssuePlace;
        
        public string TicketIssueCountry;
        
        public long PassengerCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassengerCountSpecified;
        
        public CurrencyAmountOptType8 TotalPrice;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class BaggageDisclosureMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class BaggageDetailMetadataType8 : MetadataObjectBaseType8 {
        public Attributes8 Attributes;
        
        public BaggageDetailMetadataTypeFareTariff8 FareTariff;
        
        public string FareRule;
        
        public string FareCat;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class BaggageCheckedMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class BaggageCarryOnMetadataType8 : MetadataObjectBaseType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class ZoneMetadataType8 : MetadataObjectBaseType8 {
        public Position8 Position;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class StateProvMetadataType8 : MetadataObjectBaseType8 {
        public Position8 Position;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class RuleMetadataType9 : MetadataObjectBaseType8 {
        public RuleMetadataTypeRuleID8 RuleID;
        
        public string Name;
        
        public RuleMetadataTypeStatus8 Status;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public RuleMetadataTypeValue8[] Values;
        
        public Remarks8 Remarks;
    }
}
