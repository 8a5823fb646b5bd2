using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductType1 {
        /// <remarks/>
        public ProductBase1 ProductBase;
        
        /// <remarks/>
        public ProductDetails1 ProductDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalContent", IsNullable=false)]
        public AdditionalContent1[] AdditionalContent;
        
        /// <remarks/>
        public ProductSourceType1 ProductSource;
        
        private System.Int16 sequenceField = 0;
        
        private bool sequenceFieldSpecified = false;
        
        private string idField;
        
        private bool IsPastField = false;
        
        private bool IsPastFieldSpecified = false;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Int16 sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified {
            get {
                return this.sequenceFieldSpecified;
            }
            set {
                this.sequenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast {
            get {
                return this.IsPastField;
            }
            set {
                this.IsPastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified {
            get {
                return this.IsPastFieldSpecified;
            }
            set {
                this.IsPastFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductBase", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductBase1 : ProductBaseType1 {
    }
    
#if false // ProductBaseType1 stands again in ProductBaseType1.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductBaseHistoryType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductBaseType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductBaseType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductBaseType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("EndPoint", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductType", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReference", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("StartDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("StartPoint", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StatusCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VendorCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType7[] ItemsElementName;
    }
#endif
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductBaseHistoryType : ProductBaseType1 {
        /// <remarks/>
        public string HistoryAction;
        
        /// <remarks/>
        public System.DateTime HistoryTimestamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoryTimestampSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDetails", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductDetails1 : ProductDetailsType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDetailsHistoryType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductDetailsType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDetailsType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductDetailsType1 {
        /// <remarks/>
        public ProductNameType1 ProductName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(AirType3))]
        [System.Xml.Serialization.XmlElementAttribute("GroundTransportation", typeof(GroundTransportationType1))]
        [System.Xml.Serialization.XmlElementAttribute("Hotel", typeof(HotelProductType1))]
        [System.Xml.Serialization.XmlElementAttribute("Insurance", typeof(InsuranceType2))]
        [System.Xml.Serialization.XmlElementAttribute("Lodging", typeof(LodgingProductType))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(OtherType1))]
        [System.Xml.Serialization.XmlElementAttribute("Rail", typeof(RailType2))]
        [System.Xml.Serialization.XmlElementAttribute("Ski", typeof(SkiType1))]
        [System.Xml.Serialization.XmlElementAttribute("Tour", typeof(TourType2))]
        [System.Xml.Serialization.XmlElementAttribute("Vehicle", typeof(VehicleType1))]
        [System.Xml.Serialization.XmlElementAttribute("Visa", typeof(VisaType1))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalSystemReference")]
        public ExternalSystemReferenceType1[] ExternalSystemReference;
        
        /// <remarks/>
        public ProductDetailsTypeTransactionInfo1 TransactionInfo;
        
        /// <remarks/>
        public ProductDetailsTypeBillingInfo1 BillingInfo;
        
        /// <remarks/>
        public CO2ValueType1 CO2Value;
        
        /// <remarks/>
        public string Comment;
        
        private string productCategoryField;
        
        private string productTypeField;
        
        private string vendorCodeField;
        
        private string statusCodeField;
        
        private string previousStatusCodeField;
        
        private string startPointField;
        
        private System.DateTime startDateTimeField;
        
        private bool startDateTimeFieldSpecified = false;
        
        private string endPointField;
        
        private System.DateTime endDateTimeField;
        
        private bool endDateTimeFieldSpecified = false;
        
        private bool normalizedIndicatorField;
        
        private bool normalizedIndicatorFieldSpecified = false;
        
        private string numberInPartyField;
        
        private string vendorNameField;
        
        private string supplierNameField;
        
        private string supplierCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productCategory {
            get {
                return this.productCategoryField;
            }
            set {
                this.productCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorCode {
            get {
                return this.vendorCodeField;
            }
            set {
                this.vendorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string previousStatusCode {
            get {
                return this.previousStatusCodeField;
            }
            set {
                this.previousStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startPoint {
            get {
                return this.startPointField;
            }
            set {
                this.startPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime startDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateTimeSpecified {
            get {
                return this.startDateTimeFieldSpecified;
            }
            set {
                this.startDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endPoint {
            get {
                return this.endPointField;
            }
            set {
                this.endPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime endDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endDateTimeSpecified {
            get {
                return this.endDateTimeFieldSpecified;
            }
            set {
                this.endDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool normalizedIndicator {
            get {
                return this.normalizedIndicatorField;
            }
            set {
                this.normalizedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool normalizedIndicatorSpecified {
            get {
                return this.normalizedIndicatorFieldSpecified;
            }
            set {
                this.normalizedIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberInParty {
            get {
                return this.numberInPartyField;
            }
            set {
                this.numberInPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierCode {
            get {
                return this.supplierCodeField;
            }
            set {
                this.supplierCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductNameType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ProductNameType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ProductNameType1 {
        private string typeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirType3 {
        /// <remarks/>
        public string DepartureAirport;
        
        /// <remarks/>
        public string DepartureAirportCodeContext;
        
        /// <remarks/>
        public string DepartureTerminalName;
        
        /// <remarks/>
        public string DepartureTerminalCode;
        
        /// <remarks/>
        public string ArrivalAirport;
        
        /// <remarks/>
        public string ArrivalAirportCodeContext;
        
        /// <remarks/>
        public string ArrivalTerminalName;
        
        /// <remarks/>
        public string ArrivalTerminalCode;
        
        /// <remarks/>
        public string OperatingAirlineCode;
        
        /// <remarks/>
        public string OperatingAirlineShortName;
        
        /// <remarks/>
        public string OperatingFlightNumber;
        
        /// <remarks/>
        public OperatingAirlinePricing1 OperatingAirlinePricing;
        
        /// <remarks/>
        public string EquipmentType;
        
        /// <remarks/>
        public string MarketingAirlineCode;
        
        /// <remarks/>
        public string MarketingFlightNumber;
        
        /// <remarks/>
        public string OperatingClassOfService;
        
        /// <remarks/>
        public string MarketingClassOfService;
        
        /// <remarks/>
        public string CodeShareOperatingRecordLocator;
        
        /// <remarks/>
        public AirTypeMarriageGrp2 MarriageGrp;
        
        /// <remarks/>
        public CabinType1 Cabin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MealCode")]
        public string[] MealCode;
        
        /// <remarks/>
        public bool SmokingAllowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingAllowedSpecified;
        
        /// <remarks/>
        public int StopQuantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopQuantitySpecified;
        
        /// <remarks/>
        public int ElapsedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElapsedTimeSpecified;
        
        /// <remarks/>
        public int AirMilesFlown;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirMilesFlownSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HiddenStop")]
        public AirTypeHiddenStop2[] HiddenStop;
        
        /// <remarks/>
        public bool FunnelFlight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunnelFlightSpecified;
        
        /// <remarks/>
        public bool ChangeOfGauge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeSpecified;
        
        /// <remarks/>
        public bool SecureFlight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified;
        
        /// <remarks/>
        public AirTypeDisclosureCarrier2 DisclosureCarrier;
        
        /// <remarks/>
        public string AirlineRefId;
        
        /// <remarks/>
        public bool Eticket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EticketSpecified;
        
        /// <remarks/>
        public System.DateTime DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeSpecified;
        
        /// <remarks/>
        public System.DateTime ArrivalDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeSpecified;
        
        /// <remarks/>
        public string FlightNumber;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        /// <remarks/>
        public bool inboundConnection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inboundConnectionSpecified;
        
        /// <remarks/>
        public bool outboundConnection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outboundConnectionSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AncillaryService", IsNullable=false)]
        public AirTypeAncillaryService2[] AncillaryServices;
        
        /// <remarks/>
        public bool BSGIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSGIndicatorSpecified;
        
        /// <remarks/>
        public string BSGPNRRecordLocator;
        
        /// <remarks/>
        public System.DateTime BSGPNRCreatedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSGPNRCreatedDateSpecified;
        
        /// <remarks/>
        public bool PassiveSegmentIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassiveSegmentIndicatorSpecified;
        
        /// <remarks/>
        public bool ScheduleChangeIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndicatorSpecified;
        
        /// <remarks/>
        public System.DateTime SegmentBookedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SegmentBookedDateSpecified;
        
        /// <remarks/>
        public string UpdatedDepartureDate;
        
        /// <remarks/>
        public string UpdatedDepartureTime;
        
        /// <remarks/>
        public string UpdatedArrivalTime;
        
        /// <remarks/>
        public AirPosType1 Pos;
        
        /// <remarks/>
        public string OALocator;
        
        /// <remarks/>
        public System.DateTime DirectConnectDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectConnectDateSpecified;
        
        /// <remarks/>
        public bool InstantPurchase;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        /// <remarks/>
        public string BrandID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentWithId1[] FareComponent;
        
        /// <remarks/>
        public string OtherAirlineSign;
        
        /// <remarks/>
        public bool Informational;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InformationalSpecified;
        
        private string indexField;
        
        private System.Int16 sequenceField = 0;
        
        private bool sequenceFieldSpecified = false;
        
        private System.Int16 segmentAssociationIdField = 0;
        
        private bool segmentAssociationIdFieldSpecified = false;
        
        private bool isPastField = false;
        
        private bool isPastFieldSpecified = false;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Int16 sequence {
            get {
                return this.sequenceField;
            }
            set {
                this.sequenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified {
            get {
                return this.sequenceFieldSpecified;
            }
            set {
                this.sequenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Int16 segmentAssociationId {
            get {
                return this.segmentAssociationIdField;
            }
            set {
                this.segmentAssociationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentAssociationIdSpecified {
            get {
                return this.segmentAssociationIdFieldSpecified;
            }
            set {
                this.segmentAssociationIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPast {
            get {
                return this.isPastField;
            }
            set {
                this.isPastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPastSpecified {
            get {
                return this.isPastFieldSpecified;
            }
            set {
                this.isPastFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingAirlinePricing", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OperatingAirlinePricing1 {
        private string codeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirTypeMarriageGrp2 {
        /// <remarks/>
        public string Ind;
        
        /// <remarks/>
        public string Group;
        
        /// <remarks/>
        public string Sequence;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CabinType1 {
        private string codeField;
        
        private string sabreCodeField;
        
        private string nameField;
        
        private string shortNameField;
        
        private string langField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode {
            get {
                return this.sabreCodeField;
            }
            set {
                this.sabreCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirTypeHiddenStop2 {
        /// <remarks/>
        public string ArrivalDateTime;
        
        /// <remarks/>
        public string DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Airport;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquipmentType;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirTypeDisclosureCarrier2 {
        /// <remarks/>
        public string Banner;
        
        private string codeField;
        
        private bool DOTField;
        
        private bool DOTFieldSpecified = false;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DOT {
            get {
                return this.DOTField;
            }
            set {
                this.DOTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOTSpecified {
            get {
                return this.DOTFieldSpecified;
            }
            set {
                this.DOTFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirTypeAncillaryService2 {
        private string refField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref {
            get {
                return this.refField;
            }
            set {
                this.refField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirPosType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirPosType1 {
        /// <remarks/>
        public string CrsCode;
        
        /// <remarks/>
        public string IataNumber;
        
        /// <remarks/>
        public string AgencyCityCode;
        
        /// <remarks/>
        public string CountryCode;
        
        /// <remarks/>
        public string DutyCode;
        
        /// <remarks/>
        public string OACAccountingCityCode;
        
        /// <remarks/>
        public string OACAccountingCode;
        
        /// <remarks/>
        public string HomeCityCode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("GroundTransportationType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class GroundTransportationType1 {
        /// <remarks/>
        public string StatusCode;
        
        /// <remarks/>
        public CompanyType1 Vendor;
        
        /// <remarks/>
        public ServiceType1 Service;
        
        /// <remarks/>
        public ServiceProviderType1 ServiceProvider;
        
        /// <remarks/>
        public LocationDetailsType1 StartDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")]
        public LocationDetailsType1[] StopDetails;
        
        /// <remarks/>
        public LocationDetailsType1 EndDetails;
        
        /// <remarks/>
        public ExternalReservationType1 ExternalReservation;
        
        /// <remarks/>
        public RestrictionsType1 Restrictions;
        
        /// <remarks/>
        public POSType1 POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentLoyalty")]
        public LoyaltyType2[] AgentLoyalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public PassengerType1[] Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateQualifier")]
        public RateQualifierType1[] RateQualifier;
        
        /// <remarks/>
        public ChargesType1 Charges;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceType1 {
        /// <remarks/>
        public ServiceLevelType1 ServiceLevel;
        
        /// <remarks/>
        public EquipmentType1 Equipment;
        
        /// <remarks/>
        public bool MeetAndGreetInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeetAndGreetIndSpecified;
        
        /// <remarks/>
        public int MaximumBaggage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumBaggageSpecified;
        
        /// <remarks/>
        public int MaximumPassengers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumPassengersSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceLevelType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceLevelType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceLevelType1 {
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Level;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquipmentType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class EquipmentType1 {
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string Description;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceProviderType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceProviderType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceProviderType1 {
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public ServiceProviderTypeCode1 Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public PhoneType2[] Telephone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public AddressType2[] Address;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceProviderTypeCode1 {
        private string codeContextField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext {
            get {
                return this.codeContextField;
            }
            set {
                this.codeContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationDetailsType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("LocationDetailsType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationDetailsType1 {
        /// <remarks/>
        public AddressType2 Address;
        
        /// <remarks/>
        public System.DateTime DateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportInfo", typeof(AirportInfoType1))]
        [System.Xml.Serialization.XmlElementAttribute("RailwayStationInfo", typeof(LocationDetailsTypeRailwayStationInfo3))]
        public object Item;
        
        /// <remarks/>
        public string Comments;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirportInfoType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AirportInfoType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirportInfoType1 {
        /// <remarks/>
        public AirlineType1 Airline;
        
        /// <remarks/>
        public string AirportName;
        
        /// <remarks/>
        public string LocationCode;
        
        /// <remarks/>
        public string Terminal;
        
        /// <remarks/>
        public string Gate;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class AirlineType1 {
        private string codeField;
        
        private string flightNumberField;
        
        private System.DateTime flightDateTimeField;
        
        private bool flightDateTimeFieldSpecified = false;
        
        private FlightDirectionType1 flightTypeField;
        
        private bool flightTypeFieldSpecified = false;
        
        private bool privateAviationField = false;
        
        private bool privateAviationFieldSpecified = false;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime flightDateTime {
            get {
                return this.flightDateTimeField;
            }
            set {
                this.flightDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flightDateTimeSpecified {
            get {
                return this.flightDateTimeFieldSpecified;
            }
            set {
                this.flightDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightDirectionType1 flightType {
            get {
                return this.flightTypeField;
            }
            set {
                this.flightTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flightTypeSpecified {
            get {
                return this.flightTypeFieldSpecified;
            }
            set {
                this.flightTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool privateAviation {
            get {
                return this.privateAviationField;
            }
            set {
                this.privateAviationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateAviationSpecified {
            get {
                return this.privateAviationFieldSpecified;
            }
            set {
                this.privateAviationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationDetailsTypeRailwayStationInfo3 : RailwayStationInfoType1 {
        /// <remarks/>
        public LocationDetailsTypeRailwayStationInfoStationName1 StationName;
        
        /// <remarks/>
        public LocationDetailsTypeRailwayStationInfoLocalStationName1 LocalStationName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public LocationDetailsTypeRailwayStationInfoCode1[] LocationCodes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public string[] Amenities;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string borderPoint;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationDetailsTypeRailwayStationInfoStationName1 {
        private string langField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationDetailsTypeRailwayStationInfoLocalStationName1 {
        private string langField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class LocationDetailsTypeRailwayStationInfoCode1 {
        private string codeContextField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext {
            get {
                return this.codeContextField;
            }
            set {
                this.codeContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailwayStationInfoType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("RailwayStationInfoType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class RailwayStationInfoType1 {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExternalReservationType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("ExternalReservationType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ExternalReservationType1 {
        /// <remarks/>
        public string SourceSystem;
        
        /// <remarks/>
        public string ConfirmationNumber;
        
        /// <remarks/>
        public string CancellationNumber;
        
        /// <remarks/>
        public string ReferenceNumber;
        
        /// <remarks/>
        public string ReservationStatus;
    }
}
