namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class LandGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("CarSegment")]
        public CarSegment[] CarSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelSegment")]
        public HotelSegment[] HotelSegment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class CarSegment {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfCars;
        
        public PickUp1 PickUp;
        
        public DropOff1 DropOff;
        
        public CarData CarData;
        
        public string ConfirmationNumber;
        
        public SupplementalInformation1 SupplementalInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Information;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PickUp", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class PickUp1 {
        
        public string AirportCode;
        
        public string AirportName;
        
        public Location Location;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public FlightArrival1 FlightArrival;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Location : CarLocation50 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightArrival", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FlightArrival1 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber50 FlightNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DropOff", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class DropOff1 {
        
        public string AirportCode;
        
        public string AirportName;
        
        public Location Location;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class CarData {
        
        public string CarVendorCode;
        
        public string CarVendorName;
        
        public Location Location;
        
        public string CarType;
        
        public string CarTypeDescription;
        
        public string ActionCode;
        
        public DistanceUnit DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
        
        public Rate Rate;
        
        [System.Xml.Serialization.XmlElementAttribute("ExtraCharges")]
        public ExtraCharges[] ExtraCharges;
        
        [System.Xml.Serialization.XmlElementAttribute("OptionalEquipment")]
        public OptionalEquipment[] OptionalEquipment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Rate {
        
        public string RateCode;
        
        public string RateID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RateAmount;
        
        public CurrencyCode50 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MileKmRate;
        
        public string MileKmLimit;
        
        public string TotalAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateGuarantee Guarantee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateCategory Category;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExtraCharges {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraChargesAmount;
        
        public string MileKmLimit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExtraChargesType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExtraChargesQualifier Qualifier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualifierSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class OptionalEquipment {
        
        public string EquipmentType;
        
        public string EquipmentText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplementalInformation", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class SupplementalInformation1 : CarHotelSupplementalInformationType50 {
        
        public RateInformation RateInformation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Deposit;
        
        public string MerchantCurrencyCode;
        
        public string AlternateCurrencyCode;
        
        public string Coupon;
        
        [System.Xml.Serialization.XmlElementAttribute("BillingNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("BillingReference", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType23 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class RateInformation {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Requested;
        
        public string Quoted;
        
        public string Guaranteed;
        
        public CurrencyCode50 CurrencyCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class HotelSegment {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber21[] TravelerElementNumber;
        
        public Hotel Hotel;
        
        public Rooms Rooms;
        
        public string ConfirmationNumber;
        
        public string CancellationPolicy;
        
        public SupplementalInformation1 SupplementalInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Information;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Hotel {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckInDate;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckOutDate;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfNights;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfPersons;
        
        public string ChainCode;
        
        public string ChainName;
        
        public string PropertyCode;
        
        public string PropertyName;
        
        public string CityCode;
        
        public string CityName;
        
        public SafetyCompliance SafetyCompliance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SafetyComplianceSpecified;
        
        public CurrencyCode50 CurrencyCode;
        
        public HotelInformation HotelInformation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class HotelInformation {
        
        public string HotelName;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        
        public string City;
        
        public string StateCode;
        
        public string Country;
        
        public string PostalCode;
        
        public string TelephoneNumber;
        
        public string FaxNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Rooms {
        
        public string BookingCode;
        
        public RateCategory1 RateCategory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified;
        
        public string RoomType;
        
        public string RoomTypeDescription;
        
        public string ActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfRooms;
        
        public string RateCode;
        
        public string RateCodeDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RateAmount;
        
        public RateChange RateChange;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateChangeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("RateChangeAmount")]
        public RateChangeAmount[] RateChangeAmount;
        
        public string TotalAmount;
        
        public RoomOptions1 RoomOptions;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class RateChangeAmount {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoomOptions", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class RoomOptions1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraAdult;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraChild;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RollawayAdult;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RollawayChild;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Crib;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class MiscellaneousGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceSegment")]
        public ReferenceSegment[] ReferenceSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherSegment")]
        public OtherSegment[] OtherSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("InsuranceSegment")]
        public InsuranceSegment[] InsuranceSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("MCOSegment")]
        public MCOSegment[] MCOSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("PTASegment")]
        public PTASegment[] PTASegment;
        
        [System.Xml.Serialization.XmlElementAttribute("AirTaxiSegment")]
        public AirTaxiSegment[] AirTaxiSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("LandSegment")]
        public LandSegment[] LandSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("BusSegment")]
        public BusSegment[] BusSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("RailSegment")]
        public RailSegment[] RailSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("SeaSegment")]
        public SeaSegment[] SeaSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("TourSegment")]
        public TourSegment[] TourSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("CarPassiveSegment")]
        public CarPassiveSegment[] CarPassiveSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelPassiveSegment")]
        public HotelPassiveSegment[] HotelPassiveSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("TVLSegment")]
        public TVLSegment[] TVLSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("ChaufferBusDriveSegment")]
        public ChaufferBusDriveSegment[] ChaufferBusDriveSegment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ReferenceSegment {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber", typeof(TravelerElementNumber21))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerName", typeof(ReferenceSegmentTravelerName))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber10[] SegmentElementNumber;
        
        public ReferenceSegmentServiceType ServiceType;
        
        public string ConfirmationNumber;
        
        public object NumberOfServices;
        
        public NumberInParty NumberInParty;
        
        public ProviderInformation ProviderInformation;
        
        public string VendorCode;
        
        public string VendorName;
        
        public ReferenceSegmentServiceDates ServiceDates;
        
        public ReferenceSegmentServiceLocations ServiceLocations;
        
        public ReferenceSegmentDescription Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        public CurrencyCode50 CurrencyCode;
        
        public ServicePrice12 ServicePrice;
        
        public object Status;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] ActionNotes;
        
        public string ActionCode;
        
        public string RoomCode;
        
        public string RoomDescription;
        
        public string TourCode;
        
        public string CarType;
        
        public string CarTypeDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ReferenceSegmentTravelerName {
        
        public string Surname;
        
        public string GivenName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ProviderInformation {
        
        public string ProviderName;
        
        public ProviderInformationProviderID ProviderID;
        
        public object ProviderVenue;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        
        public string City;
        
        public string StateCode;
        
        public string Country;
        
        public string PostalCode;
        
        public string TelephoneNumber;
        
        public string FaxNumber;
        
        public object URL;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ProviderInformationProviderID {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ReferenceSegmentServiceDates {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate;
        
        public string StartTime;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        public string EndTime;
    }
}
