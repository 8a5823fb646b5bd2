namespace webservices.travelport {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseCoreReq", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCoreSearchReq2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReq2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateReservationReq2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateWithFormOfPaymentReq2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchReq2))]
    [System.Xml.Serialization.XmlRootAttribute("BaseCoreReq", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public partial class BaseCoreReq2 
    {

        public BillingPointOfSaleInfo2 BillingPointOfSaleInfo;

        [System.Xml.Serialization.XmlElementAttribute("AgentIDOverride")]
        public AgentIDOverride2[] AgentIDOverride;

        public string TerminalSessionInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TraceId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthorizedBy;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetBranch;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeLoggingLevel2 OverrideLogging;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideLoggingSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string LanguageCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BillingPointOfSaleInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class BillingPointOfSaleInfo2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginApplication;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CIDBNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgentIDOverride", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class AgentIDOverride2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseCoreSearchReq", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseCoreSearchReq", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public partial class BaseCoreSearchReq2 : BaseCoreReq2
    {

        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference2[] NextResultReference;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("NextResultReference", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class NextResultReference2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseCreateReservationReq", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateWithFormOfPaymentReq2))]
    [System.Xml.Serialization.XmlRootAttribute("BaseCreateReservationReq", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public partial class BaseCreateReservationReq2 : BaseReq2
    {

        [System.Xml.Serialization.XmlElementAttribute("LinkedUniversalRecord")]
        public LinkedUniversalRecord2[] LinkedUniversalRecord;

        [System.Xml.Serialization.XmlElementAttribute("BookingTraveler")]
        public BookingTraveler2[] BookingTraveler;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public ZENBEVIA2[] ZENBEVIA;

        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark")]
        public AccountingRemark2[] AccountingRemark;

        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark")]
        public GeneralRemark2[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("XMLRemark")]
        public XMLRemark2[] XMLRemark;

        [System.Xml.Serialization.XmlElementAttribute("UnassociatedRemark")]
        public UnassociatedRemark2[] UnassociatedRemark;

        public Postscript2 Postscript;

        public PassiveInfo2 PassiveInfo;

        public ContinuityCheckOverride2 ContinuityCheckOverride;

        public AgencyContactInfo2 AgencyContactInfo;

        public CustomerID2 CustomerID;

        public FileFinishingInfo2 FileFinishingInfo;

        public CommissionRemark2 CommissionRemark;

        public ConsolidatorRemark2 ConsolidatorRemark;

        [System.Xml.Serialization.XmlElementAttribute("InvoiceRemark")]
        public InvoiceRemark2[] InvoiceRemark;

        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public SSR2[] SSR;

        public EmailNotification2 EmailNotification;

        public QueuePlace2 QueuePlace;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UniversalRecordLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("LinkedUniversalRecord", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class LinkedUniversalRecord2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingTraveler", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class BookingTraveler2 
    {

        public BookingTravelerName2 BookingTravelerName;

        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo")]
        public DeliveryInfo2[] DeliveryInfo;

        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
        public PhoneNumber2[] PhoneNumber;

        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public Email2[] Email;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard")]
        public LoyaltyCard2[] LoyaltyCard;

        [System.Xml.Serialization.XmlElementAttribute("DiscountCard")]
        public DiscountCard2[] DiscountCard;

        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public SSR2[] SSR;

        [System.Xml.Serialization.XmlElementAttribute("NameRemark")]
        public NameRemark2[] NameRemark;

        [System.Xml.Serialization.XmlElementAttribute("AirSeatAssignment")]
        public AirSeatAssignment2[] AirSeatAssignment;

        [System.Xml.Serialization.XmlElementAttribute("RailSeatAssignment")]
        public RailSeatAssignment2[] RailSeatAssignment;

        public string EmergencyInfo;

        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public typeStructuredAddress2[] Address;

        [System.Xml.Serialization.XmlElementAttribute("DriversLicense")]
        public DriversLicense2[] DriversLicense;

        [System.Xml.Serialization.XmlElementAttribute("AppliedProfile")]
        public AppliedProfile2[] AppliedProfile;

        [System.Xml.Serialization.XmlElementAttribute("CustomizedNameData")]
        public CustomizedNameData2[] CustomizedNameData;

        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData")]
        public TravelComplianceData2[] TravelComplianceData;

        public TravelInfo2 TravelInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelerType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Age;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool VIP;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DOB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOBSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gender;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nationality;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingTravelerName", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class BookingTravelerName2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prefix;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Middle;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Suffix;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("DeliveryInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class DeliveryInfo2 
    {

        public DeliveryInfoShippingAddress2 ShippingAddress;

        public PhoneNumber2 PhoneNumber;

        public Email2 Email;

        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark")]
        public GeneralRemark2[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef2[] ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignatureRequired;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrackingNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    public partial class DeliveryInfoShippingAddress2 : typeStructuredAddress2 
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeStructuredAddress", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public partial class typeStructuredAddress2 
    {

        public string AddressName;

        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street;

        public string City;

        public State2 State;

        public string PostalCode;

        public string Country;

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef2[] ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("State", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class State2 
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderReservationInfoRef", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class ProviderReservationInfoRef2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumber", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class PhoneNumber2 
    {

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef2[] ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PhoneNumberType2 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("Email", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class Email2 
    {

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef2[] ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmailID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("GeneralRemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class GeneralRemark2 
    {

        public string RemarkData;

        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef")]
        public string[] BookingTravelerRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeInGds;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProduct2 SupplierType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDirection2 Direction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseProviderNativeMode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyCard", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class LoyaltyCard2 
    {

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationSpecificInfo")]
        public typeProviderReservationSpecificInfo2[] ProviderReservationSpecificInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllianceLevel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MembershipProgram;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MembershipStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreeText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProduct2 SupplierType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Level;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriorityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocationRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeProviderReservationSpecificInfo", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public partial class typeProviderReservationSpecificInfo2 
    {

        [System.Xml.Serialization.XmlElementAttribute("OperatedBy")]
        public OperatedBy2[] OperatedBy;

        public ProviderReservationInfoRef2 ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProviderReservationLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderReservationLevelSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReservationLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReservationLevelSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("OperatedBy", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class OperatedBy2 
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountCard", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class DiscountCard2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("SSR", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class SSR2 
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassiveSegmentRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FreeText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CarrierSpecificText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderDefinedType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SSRRuleRef;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileSecureFlightDocKey;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("NameRemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public partial class NameRemark2 
    {

        public string RemarkData;

        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef2[] ProviderReservationInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }
}
