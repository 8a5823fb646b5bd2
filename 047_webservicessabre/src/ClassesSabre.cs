namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductDetailsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDetailsType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class ProductDetailsType3 {
        
        public ProductNameType3 ProductName;
        
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(AirType5))]
        [System.Xml.Serialization.XmlElementAttribute("GroundTransportation", typeof(GroundTransportationType3))]
        [System.Xml.Serialization.XmlElementAttribute("Hotel", typeof(HotelProductType2))]
        [System.Xml.Serialization.XmlElementAttribute("Insurance", typeof(InsuranceType4))]
        [System.Xml.Serialization.XmlElementAttribute("Lodging", typeof(LodgingProductType1))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(OtherType3))]
        [System.Xml.Serialization.XmlElementAttribute("Rail", typeof(RailType4))]
        [System.Xml.Serialization.XmlElementAttribute("Ski", typeof(SkiType3))]
        [System.Xml.Serialization.XmlElementAttribute("Tour", typeof(TourType5))]
        [System.Xml.Serialization.XmlElementAttribute("Vehicle", typeof(VehicleType3))]
        [System.Xml.Serialization.XmlElementAttribute("Visa", typeof(VisaType3))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalSystemReference")]
        public ExternalSystemReferenceType3[] ExternalSystemReference;
        
        public ProductDetailsTypeTransactionInfo3 TransactionInfo;
        
        public ProductDetailsTypeBillingInfo3 BillingInfo;
        
        public CO2ValueType3 CO2Value;
        
        public string Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string previousStatusCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime startDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool normalizedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool normalizedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberInParty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductNameType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("ProductNameType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class ProductNameType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirType5 {
        
        public string DepartureAirport;
        
        public string DepartureAirportCodeContext;
        
        public string DepartureTerminalName;
        
        public string DepartureTerminalCode;
        
        public string ArrivalAirport;
        
        public string ArrivalAirportCodeContext;
        
        public string ArrivalTerminalName;
        
        public string ArrivalTerminalCode;
        
        public string OperatingAirlineCode;
        
        public string OperatingAirlineShortName;
        
        public string OperatingFlightNumber;
        
        public string EquipmentType;
        
        public string MarketingAirlineCode;
        
        public string MarketingFlightNumber;
        
        public string OperatingClassOfService;
        
        public string MarketingClassOfService;
        
        public string CodeShareOperatingRecordLocator;
        
        public AirTypeMarriageGrp4 MarriageGrp;
        
        public CabinType4 Cabin;
        
        [System.Xml.Serialization.XmlElementAttribute("MealCode")]
        public string[] MealCode;
        
        public bool SmokingAllowed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingAllowedSpecified;
        
        public int StopQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopQuantitySpecified;
        
        public int ElapsedTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElapsedTimeSpecified;
        
        public int AirMilesFlown;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirMilesFlownSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("HiddenStop")]
        public AirTypeHiddenStop4[] HiddenStop;
        
        public bool FunnelFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunnelFlightSpecified;
        
        public bool ChangeOfGauge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeSpecified;
        
        public AirTypeDisclosureCarrier4 DisclosureCarrier;
        
        public string AirlineRefId;
        
        public bool Eticket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EticketSpecified;
        
        public System.DateTime DepartureDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeSpecified;
        
        public System.DateTime ArrivalDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeSpecified;
        
        public string FlightNumber;
        
        public string ClassOfService;
        
        public string ActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        public bool inboundConnection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inboundConnectionSpecified;
        
        public bool outboundConnection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outboundConnectionSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AncillaryService", IsNullable=false)]
        public AirTypeAncillaryService4[] AncillaryServices;
        
        public bool BSGIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSGIndicatorSpecified;
        
        public string BSGPNRRecordLocator;
        
        public System.DateTime BSGPNRCreatedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSGPNRCreatedDateSpecified;
        
        public bool PassiveSegmentIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassiveSegmentIndicatorSpecified;
        
        public bool ScheduleChangeIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndicatorSpecified;
        
        public System.DateTime SegmentBookedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SegmentBookedDateSpecified;
        
        public string UpdatedDepartureDate;
        
        public string UpdatedDepartureTime;
        
        public string UpdatedArrivalTime;
        
        public AirPosType3 Pos;
        
        public string OALocator;
        
        public System.DateTime DirectConnectDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectConnectDateSpecified;
        
        public bool InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public string BrandID;
        
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentWithId3[] FareComponent;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string index;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short sequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short segmentAssociationId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentAssociationIdSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPastSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirTypeMarriageGrp4 {
        
        public string Ind;
        
        public string Group;
        
        public string Sequence;
    }
    
#if false // repeats: CabinType4 stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CabinType4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirTypeHiddenStop4 {
        
        public string ArrivalDateTime;
        
        public string DepartureDateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Airport;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirTypeDisclosureCarrier4 {
        
        public string Banner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DOT;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOTSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirTypeAncillaryService4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirPosType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AirPosType3 {
        
        public string CrsCode;
        
        public string IataNumber;
        
        public string AgencyCityCode;
        
        public string CountryCode;
        
        public string DutyCode;
        
        public string OACAccountingCityCode;
        
        public string OACAccountingCode;
        
        public string HomeCityCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentWithId", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentWithId", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class FareComponentWithId3 : FareComponent3 {
        
        public int FareComponentID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareComponentIDSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponent", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FareComponentWithId3))]
    public class FareComponent3 {
        
        public string FareBasisCode;
        
        public string BrandCode;
        
        public string AccountCode;
        
        public string PricingPassengerType;
        
        public string Origin;
        
        public string Destination;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class GroundTransportationType3 {
        
        public string StatusCode;
        
        public CompanyType3 Vendor;
        
        public ServiceType3 Service;
        
        public ServiceProviderType3 ServiceProvider;
        
        public LocationDetailsType3 StartDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType3[] StopDetails;
        
        public LocationDetailsType3 EndDetails;
        
        public ExternalReservationType3 ExternalReservation;
        
        public RestrictionsType3 Restrictions;
        
        public POSType3 POS;
        
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType4[] AgentLoyalty;
        
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType3[] Passenger;
        
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType4[] RateQualifier;
        
        public ChargesType3 Charges;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class CompanyType3 {
        
        public string Name;
        
        public CompanyTypeCode3 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public PhoneType4[] Telephone;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public AddressType5[] Address;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CompanyTypeCode3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class PhoneType4 {
        
        public string PhoneUseType;
        
        public string PhoneCountryCode;
        
        public string PhoneCountryName;
        
        public string PhoneNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AddressType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class AddressType5 {
        
        public string LocationType;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;
        
        public string CityName;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode9[] CityCodes;
        
        public string LocalCityName;
        
        public CodeDescriptionType3 StateProvince;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode10[] StateProvinceCodes;
        
        public string PostCode;
        
        public CodeDescriptionType3 Country;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode11[] CountryCodes;
        
        public string Latitude;
        
        public string Longitude;
        
        public string Altitude;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AddressTypeCode9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CodeDescriptionType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("CodeDescriptionType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class CodeDescriptionType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AddressTypeCode10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class AddressTypeCode11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class ServiceType3 {
        
        public ServiceLevelType3 ServiceLevel;
        
        public EquipmentType4 Equipment;
        
        public bool MeetAndGreetInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeetAndGreetIndSpecified;
        
        public int MaximumBaggage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumBaggageSpecified;
        
        public int MaximumPassengers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumPassengersSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceLevelType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceLevelType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class ServiceLevelType3 {
        
        public string Code;
        
        public string Description;
        
        public string Level;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquipmentType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class EquipmentType4 {
        
        public string Code;
        
        public string Type;
        
        public string Description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceProviderType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceProviderType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class ServiceProviderType3 {
        
        public string Name;
        
        public ServiceProviderTypeCode3 Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public PhoneType4[] Telephone;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public AddressType5[] Address;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class ServiceProviderTypeCode3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationDetailsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("LocationDetailsType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class LocationDetailsType3 {
        
        public AddressType5 Address;
        
        public System.DateTime DateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("AirportInfo", typeof(AirportInfoType3))]
        [System.Xml.Serialization.XmlElementAttribute("RailwayStationInfo", typeof(LocationDetailsTypeRailwayStationInfo9))]
        public object Item;
        
        public string Comments;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirportInfoType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AirportInfoType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class AirportInfoType3 {
        
        public AirlineType3 Airline;
        
        public string AirportName;
        
        public string LocationCode;
        
        public string Terminal;
        
        public string Gate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class AirlineType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime flightDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flightDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightDirectionType3 flightType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flightTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool privateAviation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAviationSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LocationDetailsTypeRailwayStationInfo9 : RailwayStationInfoType3 {
        
        public LocationDetailsTypeRailwayStationInfoStationName3 StationName;
        
        public LocationDetailsTypeRailwayStationInfoLocalStationName3 LocalStationName;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public LocationDetailsTypeRailwayStationInfoCode3[] LocationCodes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public string[] Amenities;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string borderPoint;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LocationDetailsTypeRailwayStationInfoStationName3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LocationDetailsTypeRailwayStationInfoLocalStationName3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
