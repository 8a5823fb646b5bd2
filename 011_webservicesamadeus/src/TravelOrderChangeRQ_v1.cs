namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginDestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class OriginDestType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OriginDestID;
        
        public string OriginCode;
        
        public string DestCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType = "token")]
        public string[] PaxJourneyRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class PaxJourneyType2 {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxJourneyID;
        
        public MeasureType4 DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType = "token")]
        public string[] PaxSegmentRefID;
        
        public SettlementInfoType2 SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SettlementInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class SettlementInfoType2 {
        
        public string MethodCode;
        
        public AmountType5 SettlementAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class PaxSegmentType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxSegmentID;
        
        public bool ARNK_Ind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARNK_IndSpecified;
        
        public bool TicketlessInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
        
        public bool SecureFlightInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string Duration;
        
        public string SegmentTypeCode;
        
        public CabinTypeType2 CabinType;
        
        public TransportDepType2 Dep;
        
        public TransportArrivalType2 Arrival;
        
        public DatedMarketingSegmentType2 MarketingCarrierInfo;
        
        public DatedOperatingSegmentType2 OperatingCarrierInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType2[] DatedOperatingLeg;
        
        public SettlementInfoType2 SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CabinTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class CabinTypeType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportDepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class TransportDepType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TerminalName;
        
        public DateTimeType1 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class TransportArrivalType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TerminalName;
        
        public DateTimeType1 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedMarketingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class DatedMarketingSegmentType2 {
        
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;
        
        public string MarketingCarrierFlightNumberText;
        
        public string OperationalSuffixText;
        
        public string RBD_Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class DatedOperatingSegmentType2 {
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;
        
        public string OperatingCarrierFlightNumberText;
        
        public string RBD_Code;
        
        public string OperationalSuffixText;
        
        public DisclosureType2 Disclosure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class DisclosureType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DisclosureID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType2[] Desc;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class DatedOperatingLegType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DatedOperatingLegID;

        public CarrierAircraftTypeType2 CarrierAircraftType;
        
        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        
        public MeasureType4 DistanceMeasure;
        
        public TransportDepType2 Dep;
        
        public TransportArrivalType2 Arrival;
        
        public IATA_AircraftTypeType2 IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string OnGroundTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierAircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class CarrierAircraftTypeType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierAircraftTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierAircraftTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_AircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class IATA_AircraftTypeType2 {
        
        public string IATA_AircraftTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceClassType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class PriceClassType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PriceClassID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FareBasisCode;
        
        public string FareBasisAppText;
        
        public string DisplayOrderText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType2[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType2[] CabinType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatProfileType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class SeatProfileType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SeatProfileID;
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType = "token")]
        public string[] CharacteristicCode;
        
        public MeasureType4 SeatWidthMeasure;
        
        public MeasureType4 SeatPitchMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingInformation")]
        public DescType2[] MarketingInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public DiscountContextType3[] SeatKeywords;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountContextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class DiscountContextType3 {
        
        public string KeyText;
        
        public string ValueText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceDefinitionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class ServiceDefinitionType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ServiceDefinitionID;
        
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ServiceCode;
        
        public string ReasonForIssuanceCode;
        
        public string ReasonForIssuanceSubCode;
        
        public DateTimeType1 DepositTimeLimitDateTime;
        
        public DateTimeType1 NamingTimeLimitDateTime;
        
        public DateTimeType1 PaymentTimeLimitDateTime;
        
        public DateTimeType1 PriceGuaranteeTimeLimitDateTime;
        
        public DateTimeType1 TicketingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType2[] BilateralProcessTimeLimit;
        
        public string ValidatingCarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType2[] Description;
        
        public ServiceDefinitionAssociationType2 ServiceDefinitionAssociation;
        
        public ServiceDefinitionTypeBookingInstructions2 BookingInstructions;
        
        public ServiceDefinitionTypeDetail2 Detail;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BilateralProcessTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class BilateralProcessTimeLimitType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        public DateTimeType1 TimeLimitDateTime;
        
        public string DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceDefinitionAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class ServiceDefinitionAssociationType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType49[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceBundleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class ServiceBundleType2 {
        
        public decimal MaximumServiceQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumServiceQtySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType = "token")]
        public string[] ServiceDefinitionRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ServiceDefinitionTypeBookingInstructions2 {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType = "token")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod2 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ServiceDefinitionTypeBookingInstructionsUpgradeMethod2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class ServiceDefinitionTypeDetail2 {
        public ServiceCombinations4 ServiceCombinations;
        
        public ServiceCoupon4 ServiceCoupon;
        
        public ServiceFulfillment4 ServiceFulfillment;
        
        public ServiceItemQuantityRules4 ServiceItemQuantityRules;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdChangeMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class OrdChangeMetadataType5 {
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata4[] PassengerMetadata;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public OrdChangeMetadataTypeOtherMetadata4[] Other;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class OrdChangeMetadataTypeOtherMetadata4 {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("ContentMetadatas", typeof(ContentMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas4))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas4))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class OrderType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderID;
        
        public string OwnerCode;
        
        public OwnerTypeCodeType3 OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareWaiverType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = true)]
    public partial class FareWaiverType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FareRuleWaiverCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FareWaiverTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdChangeParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class OrdChangeParamsType4 {
        public Alerts4 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice4[] Notices;
        
        public string Reason;
        
        public OrdChangeParamsTypeRefundFOP_Preference4 RefundFOP_Preference;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string References;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class OrdChangeParamsTypeRefundFOP_Preference4 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount4))]
        [System.Xml.Serialization.XmlElementAttribute("CarrierCredit", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash4))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check4))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard4))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher4))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OriginalFOP_Ind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalFOP_IndSpecified;
    }
}
