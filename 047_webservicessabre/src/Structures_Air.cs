namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRequestType.PassengerAddressInformation", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRequestType.PassengerAddressInformation", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class ServiceRequestTypePassengerAddressInformation1 {
        
        public string Type;
        
        public string Country;
        
        public string Street;
        
        public string City;
        
        public string StateOrProvince;
        
        public bool Infant;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantSpecified;
        
        public string ZipCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRequestType.PassengerContactEmail", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRequestType.PassengerContactEmail", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class ServiceRequestTypePassengerContactEmail1 {
        
        public string Email;
        
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRequestType.PassengerContactMobilePhone", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRequestType.PassengerContactMobilePhone", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class ServiceRequestTypePassengerContactMobilePhone1 {
        
        public string PhoneNumber;
        
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRequestType.PassengerProvidedContactForPassenger", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRequestType.PassengerProvidedContactForPassenger", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class ServiceRequestTypePassengerProvidedContactForPassenger1 {
        
        public string ContactName;
        
        public string CountryCode;
        
        public string PhoneNumber;
        
        public string FreeText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceRequestType.TravelDocument", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceRequestType.TravelDocument", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class ServiceRequestTypeTravelDocument1 {
        
        public string Type;
        
        public string DocumentIssueCountry;
        
        public string DocumentNumber;
        
        public string DocumentNationalityCountry;
        
        public string DocumentExpirationDate;
        
        public string DateOfBirth;
        
        public string Gender;
        
        public string LastName;
        
        public string FirstName;
        
        public string MiddleName;
        
        public bool Infant;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantSpecified;
        
        public bool PrimaryDocHolderInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryDocHolderIndSpecified;
        
        public bool HasDocumentData;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasDocumentDataSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaContact", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    public partial class SocialMediaContact1 : SocialMediaContactType1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialMediaContactType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaContactType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class SocialMediaContactType1 {
        
        public string FacebookID;
        
        public string TwitterID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("TripProposalReference", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    public partial class TripProposalReference13 : TripProposalReference2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TripProposalReference", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("TripProposalReference", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class TripProposalReference2 {
        
        public TripProposalReferenceProposalId1 ProposalId;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OptionId", IsNullable=false)]
        public string[] OptionIds;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class TripProposalReferenceProposalId1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string snapshotId;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentAssociation", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentAssociation", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class SegmentAssociation1 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegment")]
        public SegmentAssociationTag1 Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentAssociationId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Sequence;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class OpenReservationElementHistoryType : OpenReservationElementType1 {
        
        public string HistoryAction;
        
        public System.DateTime HistoryTimestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoryTimestampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OpenReservationElementId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class SegmentTypePNRB {
        
        public Poc Poc;
        
        [System.Xml.Serialization.XmlElementAttribute("Air")]
        public SegmentTypePNRBAir[] Air;
        
        [System.Xml.Serialization.XmlElementAttribute("Vehicle")]
        public Vehicle[] Vehicle;
        
        [System.Xml.Serialization.XmlElementAttribute("Product")]
        public ProductType1[] Product;
        
        [System.Xml.Serialization.XmlElementAttribute("Hotel")]
        public Hotel[] Hotel;
        
        [System.Xml.Serialization.XmlElementAttribute("Open")]
        public Open[] Open;
        
        [System.Xml.Serialization.XmlElementAttribute("Arunk")]
        public Arunk[] Arunk;
        
        [System.Xml.Serialization.XmlElementAttribute("General")]
        public GeneralSegmentTypePNRB[] General;
        
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SegmentTypePNRBSegment[] Segment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class Poc {
        
        public string Airport;
        
        public System.DateTime Departure;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class SegmentTypePNRBAir : AirType2 {
        
        public SegmentTypePNRBAirCheckInAirline CheckInAirline;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class SegmentTypePNRBAirCheckInAirline {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyShortName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirSegmentHistoryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Open))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Air))]
    public partial class AirType2 {
        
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
        
        public OperatingAirlinePricing OperatingAirlinePricing;
        
        public string EquipmentType;
        
        public string MarketingAirlineCode;
        
        public string MarketingFlightNumber;
        
        public string OperatingClassOfService;
        
        public string MarketingClassOfService;
        
        public AirTypeDisclosureCarrier1 DisclosureCarrier;
        
        public string CodeShareOperatingRecordLocator;
        
        public string CheckInInfo;
        
        public string CheckInAirlineCode;
        
        public AirTypeMarriageGrp1 MarriageGrp;
        
        public string MarriedConnectionIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute("Meal")]
        public AirTypeMeal[] Meal;
        
        public SeatsPNRB Seats;
        
        public string AirlineRefId;
        
        public bool Eticket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EticketSpecified;
        
        public string DepartureDateTime;
        
        public string ArrivalDateTime;
        
        public string FlightNumber;
        
        public string ClassOfService;
        
        public string ActionCode;
        
        public string PreviousActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;
        
        public bool inboundConnection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inboundConnectionSpecified;
        
        public bool outboundConnection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outboundConnectionSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AncillaryService", IsNullable=false)]
        public AirTypeAncillaryService1[] AncillaryServices;
        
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
        
        public string ElapsedTime;
        
        public string AirMilesFlown;
        
        [System.Xml.Serialization.XmlElementAttribute("HiddenStop")]
        public AirTypeHiddenStop1[] HiddenStop;
        
        public bool FunnelFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunnelFlightSpecified;
        
        public bool ChangeOfGauge;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeSpecified;
        
        public string UpdatedDepartureDate;
        
        public string UpdatedDepartureTime;
        
        public string UpdatedArrivalTime;
        
        public string ScheduledDepartureDateTime;
        
        public string ScheduledArrivalDateTime;
        
        public AirPosTypePNRB Pos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FqtvUpgradeRequest[] FqtvUpgradeRequests;
        
        public ODDataType ODData;
        
        public bool InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public string BrandID;
        
        public AirTypeCabin Cabin;
        
        public string Banner;
        
        public string OtherAirlineSign;
        
        public bool Informational;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InformationalSpecified;
        
        public RdbAvailableSeatCountTypePNRB RdbAvailableSeatCounts;
        
        public AirTypeODReevalAtETData ODReevalAtETData;
        
        public string TimeSinceBooked;
        
        public AirTypeAlliancePartnerGroup AlliancePartnerGroup;
        
        public AirTypeGroupManagementInformation GroupManagementInformation;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string index;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short sequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short segmentAssociationId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentAssociationIdSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPastSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalDayOfWeekInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CodeShare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeShareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpecialMeal;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialMealSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StopQuantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SmokingAllowed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResBookDesigCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isIgnored;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isIgnoredSpecified;

        public AirType2() {
            this.SmokingAllowed = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class OperatingAirlinePricing {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeDisclosureCarrier1 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeMarriageGrp1 {
        
        public string Ind;
        
        public string Group;
        
        public string Sequence;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeMeal {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinerarySpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ItinerarySpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class ItinerarySpecialRequestsPNRB {
        
        [System.Xml.Serialization.XmlElementAttribute("GenericSpecialRequest")]
        public GenericSpecialRequestPNRB[] GenericSpecialRequest;
        
        [System.Xml.Serialization.XmlElementAttribute("OTHSFOPMessage")]
        public OTHSFOPMessagePNRB[] OTHSFOPMessage;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatRequest")]
        public SeatRequestPNRB[] SeatRequest;
        
        [System.Xml.Serialization.XmlElementAttribute("WheelchairRequest")]
        public WheelchairRequestPNRB[] WheelchairRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OTHSFOPMessage.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("OTHSFOPMessage.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class OTHSFOPMessagePNRB {
        
        public string CreditCardCode;
        
        public string CreditCardNumber;
        
        public string ExpirationMonth;
        
        public string ExpirationYear;
        
        public string CardHolderName;
        
        public string Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeAncillaryService1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeHiddenStop1 {
        
        public string ArrivalDateTime;
        
        public string DepartureDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("Meal")]
        public AirTypeHiddenStopMeal[] Meal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Airport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquipmentType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class AirTypeHiddenStopMeal {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirPosType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirPosType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class AirPosTypePNRB {
        
        public string CrsCode;
        
        public string IataNumber;
        
        public string AgencyCityCode;
        
        public string CountryCode;
        
        public string DutyCode;
        
        public string OACAccountingCityCode;
        
        public string OACAccountingCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class ODDataType {
        
        public int OriginalFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalFareSpecified;
        
        public int EffectiveBidPrice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveBidPriceSpecified;
        
        public int AdjustedFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjustedFareSpecified;
        
        public int AdjustedBidPrice;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjustedBidPriceSpecified;
        
        public string FareClass;
        
        public string LowestAvailFareClass;
        
        public string PointOfCommencement;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CustomerScore;
        
        public ODFrequentFlyerType FrequentFlyer;
        
        public ODMarketType Market;
        
        public ODMarketType TripMarket;
        
        public ODMarketType RetrievedFareMarket;
        
        public ODFareTypeIndicatorsType FareTypeIndicators;
        
        public ODEvaluationTypeIndicatorsType EvaluationTypeIndicators;
        
        public ODExceptionTypeIndicatorsType ExceptionTypeIndicators;
        
        public ulong AdditionalFlags;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalFlagsSpecified;
        
        public string AdditionalData;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uniqueId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class ODFrequentFlyerType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tierLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class ODMarketType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string destinationLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string originLevel;
    }
}
