namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType21))]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class MetadataObjectBaseType11 {
        
        public AugmentationPoint11 AugmentationPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataKey;
        
        public MetadataObjectBaseType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class PassengerMetadataType11 : MetadataObjectBaseType11 {
        
        public PassengerMetadataTypeNameDetail11 NameDetail;
        
        public PassengerMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class PassengerMetadataTypeNameDetail11 {
        
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix;
        
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix;
        
        public string SurnamePrefix;
        
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix;
        
        public PassengerMetadataTypeNameDetail11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class SeatMapMetadataType11 : MetadataObjectBaseType11 {
        
        public SeatMapMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class SeatMetadataType11 : MetadataObjectBaseType11 {
        
        public string SeatStatus;
        
        public SeatMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class OfferTermsMetadataType11 : MetadataObjectBaseType11 {
        
        public OfferTermsMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class OfferInstructionMetadataType11 : MetadataObjectBaseType11 {
        
        public OfferInstructionMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class OfferItemMetadataType21 : MetadataObjectBaseType11 {
        
        public OfferItemMetadataTypeATPCO11 ATPCO;
        
        public OfferItemMetadataTypeIncentives11 Incentives;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch11[] Matches;
        
        public OfferItemMetadataTypeTerms11 Terms;
        
        public OfferItemMetadataTypeTimeLimits11 TimeLimits;
        
        public OfferItemMetadataTypeRule11 Rule;
        
        public OfferStatusType11 Status;
        
        public OfferItemMetadataType21() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class OfferIncentiveType11 {
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive11[] Incentive;
        
        public OfferIncentiveType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class OfferIncentiveTypeIncentive11 {
        
        public string OfferCodeID;
        
        public OfferIncentiveTypeIncentiveExpirationDate11 ExpirationDate;
        
        public OfferIncentiveTypeIncentiveOfferSubCode11 OfferSubCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AvailableUnits;
        
        public OfferIncentiveTypeIncentiveDiscountLevel11 DiscountLevel;
        
        public AugmentationPoint11 AugmentationPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        public OfferIncentiveTypeIncentive11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class OfferStatusType11 {
        
        public string Status;
        
        public AugmentationPoint11 AugmentationPoint;
        
        public OfferStatusType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class MediaMetadataType11 : MetadataObjectBaseType11 {
        
        public string Application;
        
        public string Caption;
        
        public string Hint;
        
        public MediaMetadataTypeDimensions11 Dimensions;
        
        public MediaMetadataTypeMediaSource11 MediaSource;
        
        public MediaMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class ItineraryMetadataType11 : MetadataObjectBaseType11 {
        
        public string ActionCode;
        
        public ItineraryMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class FlightMetadataType21 : MetadataObjectBaseType11 {
        
        public string ActionCode;
        
        public string BindingKey;
        
        public string FlightStatus;
        
        public Frequency11 Frequency;
        
        public string InstantPurchase;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
        public string[] Meals;
        
        public OnTimePerformance11 OnTimePerformance;
        
        public Remarks11 Remarks;
        
        public FlightMetadataType21() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class DisclosureMetadataType11 : MetadataObjectBaseType11 {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
        
        public System.DateTime Timestamp;
        
        public DisclosureMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class DirectionsMetadataType11 : MetadataObjectBaseType11 {
        
        public DirectionsMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class BaggageQueryMetadataType11 : MetadataObjectBaseType11 {
        
        public string TicketIssuePlace;
        
        public string TicketIssueCountry;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PassengerCount;
        
        public CurrencyAmountOptType11 TotalPrice;
        
        public BaggageQueryMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class BaggageDisclosureMetadataType11 : MetadataObjectBaseType11 {
        
        public BaggageDisclosureMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class BaggageDetailMetadataType11 : MetadataObjectBaseType11 {
        
        public Attributes11 Attributes;
        
        public BaggageDetailMetadataTypeFareTariff11 FareTariff;
        
        public string FareRule;
        
        public string FareCat;
        
        public BaggageDetailMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class BaggageCheckedMetadataType11 : MetadataObjectBaseType11 {
        
        public BaggageCheckedMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class BaggageCarryOnMetadataType11 : MetadataObjectBaseType11 {
        
        public BaggageCarryOnMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class ZoneMetadataType11 : MetadataObjectBaseType11 {
        
        public Position11 Position;
        
        public ZoneMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class StateProvMetadataType11 : MetadataObjectBaseType11 {
        
        public Position11 Position;
        
        public StateProvMetadataType11() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class RuleMetadataType21 : MetadataObjectBaseType11 {
        
        public RuleMetadataTypeRuleID11 RuleID;
        
        public string Name;
        
        public RuleMetadataTypeStatus11 Status;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public RuleMetadataTypeValue11[] Values;
        
        public Remarks11 Remarks;
        
        public RuleMetadataType21() {
        }
    }
}
