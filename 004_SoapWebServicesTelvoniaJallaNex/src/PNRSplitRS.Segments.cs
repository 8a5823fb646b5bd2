using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarData", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class CarData1 {
        public string CarVendorCode;
        public string CarVendorName;
        public Location2 Location;
        public string CarType;
        public string CarTypeDescription;
        public string ActionCode;
        public DistanceUnit1 DistanceUnit;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
        public Rate1 Rate;
        [System.Xml.Serialization.XmlElementAttribute("ExtraCharges")]
        public ExtraCharges1[] ExtraCharges;
        [System.Xml.Serialization.XmlElementAttribute("OptionalEquipment")]
        public OptionalEquipment1[] OptionalEquipment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Rate", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class Rate1 {
        public string RateCode;
        public string RateID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RateAmount;
        public CurrencyCode58 CurrencyCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string MileKmRate;
        public string MileKmLimit;
        public string TotalAmount;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateType1 Type;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateGuarantee1 Guarantee;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RateCategory3 Category;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtraCharges", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ExtraCharges1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraChargesAmount;
        public string MileKmLimit;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExtraChargesType1 Type;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExtraChargesQualifier1 Qualifier;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualifierSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("OptionalEquipment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class OptionalEquipment1 {
        public string EquipmentType;
        public string EquipmentText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplementalInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class SupplementalInformation3 : CarHotelSupplementalInformationType58 {
        public RateInformation1 RateInformation;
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
        public ItemChoiceType34 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RateInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RateInformation1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Requested;
        public string Quoted;
        public string Guaranteed;
        public CurrencyCode58 CurrencyCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("HotelSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class HotelSegment1 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        public Hotel2 Hotel;
        public Rooms1 Rooms;
        public string ConfirmationNumber;
        public string CancellationPolicy;
        public SupplementalInformation3 SupplementalInformation;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Hotel", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class Hotel2 {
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
        public SafetyCompliance1 SafetyCompliance;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SafetyComplianceSpecified;
        public CurrencyCode58 CurrencyCode;
        public HotelInformation2 HotelInformation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("HotelInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class HotelInformation2 {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Rooms", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class Rooms1 {
        public string BookingCode;
        public RateCategory4 RateCategory;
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
        public RateChange1 RateChange;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateChangeSpecified;
        [System.Xml.Serialization.XmlElementAttribute("RateChangeAmount")]
        public RateChangeAmount1[] RateChangeAmount;
        public string TotalAmount;
        public RoomOptions3 RoomOptions;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RateChangeAmount", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RateChangeAmount1 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoomOptions", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RoomOptions3 {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("MiscellaneousGroup", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class MiscellaneousGroup1 {
        [System.Xml.Serialization.XmlElementAttribute("ReferenceSegment")]
        public ReferenceSegment3[] ReferenceSegment;
        [System.Xml.Serialization.XmlElementAttribute("OtherSegment")]
        public OtherSegment2[] OtherSegment;
        [System.Xml.Serialization.XmlElementAttribute("InsuranceSegment")]
        public InsuranceSegment2[] InsuranceSegment;
        [System.Xml.Serialization.XmlElementAttribute("MCOSegment")]
        public MCOSegment2[] MCOSegment;
        [System.Xml.Serialization.XmlElementAttribute("PTASegment")]
        public PTASegment2[] PTASegment;
        [System.Xml.Serialization.XmlElementAttribute("AirTaxiSegment")]
        public AirTaxiSegment2[] AirTaxiSegment;
        [System.Xml.Serialization.XmlElementAttribute("LandSegment")]
        public LandSegment2[] LandSegment;
        [System.Xml.Serialization.XmlElementAttribute("BusSegment")]
        public BusSegment2[] BusSegment;
        [System.Xml.Serialization.XmlElementAttribute("RailSegment")]
        public RailSegment2[] RailSegment;
        [System.Xml.Serialization.XmlElementAttribute("SeaSegment")]
        public SeaSegment2[] SeaSegment;
        [System.Xml.Serialization.XmlElementAttribute("TourSegment")]
        public TourSegment2[] TourSegment;
        [System.Xml.Serialization.XmlElementAttribute("CarPassiveSegment")]
        public CarPassiveSegment2[] CarPassiveSegment;
        [System.Xml.Serialization.XmlElementAttribute("HotelPassiveSegment")]
        public HotelPassiveSegment2[] HotelPassiveSegment;
        [System.Xml.Serialization.XmlElementAttribute("TVLSegment")]
        public TVLSegment1[] TVLSegment;
        [System.Xml.Serialization.XmlElementAttribute("ChaufferBusDriveSegment")]
        public ChaufferBusDriveSegment2[] ChaufferBusDriveSegment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ReferenceSegment3 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerName", typeof(ReferenceSegmentTravelerName1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber", typeof(TravelerElementNumber23))]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber11[] SegmentElementNumber;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceSegmentServiceType1 ServiceType;
        public string ConfirmationNumber;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object NumberOfServices;
        public NumberInParty1 NumberInParty;
        public ProviderInformation1 ProviderInformation;
        public string VendorCode;
        public string VendorName;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceSegmentServiceDates1 ServiceDates;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceSegmentServiceLocations1 ServiceLocations;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReferenceSegmentDescription1 Description;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public object[] DescriptionDetails;
        public CurrencyCode58 CurrencyCode;
        public ServicePrice15 ServicePrice;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Status;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ReferenceSegmentTravelerName1 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string Surname;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string GivenName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ProviderInformation1 {
        public string ProviderName;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProviderInformationProviderID1 ProviderID;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ProviderVenue;
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        public string City;
        public string StateCode;
        public string Country;
        public string PostalCode;
        public string TelephoneNumber;
        public string FaxNumber;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object URL;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class ProviderInformationProviderID1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class ReferenceSegmentServiceDates1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate;
        public string StartTime;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        public string EndTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class ReferenceSegmentServiceLocations1 {
        public string DepartureCode;
        public string DepartureCity;
        public string DeparturePoint;
        public string ArrivalCode;
        public string ArrivalCity;
        public string ArrivalPoint;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class ReferenceSegmentDescription1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductCode;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class OtherSegment2 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        public string VendorCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        public Purchase2 Purchase;
        public string ActionCode;
        public NumberInParty1 NumberInParty;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Purchase", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class Purchase2 {
        [System.Xml.Serialization.XmlElementAttribute("CityCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CityName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType35 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("InsuranceSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class InsuranceSegment2 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        public string VendorCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        public Purchase2 Purchase;
        public string ActionCode;
        public NumberInParty1 NumberInParty;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("MCOSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class MCOSegment2 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("NativeElementText", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("ActionCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumberInParty", typeof(NumberInParty1))]
        [System.Xml.Serialization.XmlElementAttribute("Purchase", typeof(Purchase2))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VendorCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType244[] ItemsElementName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTASegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PTASegment2 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        public string VendorCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        public Purchase2 Purchase;
        public string ActionCode;
        public NumberInParty1 NumberInParty;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirTaxiSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class AirTaxiSegment2 {
        public string ElementNumber;
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        public string VendorCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        public string OriginCityCode;
        public string DestinationCityCode;
        public string ActionCode;
        public NumberInParty1 NumberInParty;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

}
