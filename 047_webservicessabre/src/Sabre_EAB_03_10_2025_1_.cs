namespace webservices.sabre {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactPersonType {

        public PersonNameType4 PersonName;

        [System.Xml.Serialization.XmlElementAttribute("Telephone")]
        public ContactPersonTypeTelephone[] Telephone;

        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public AddressInfoType[] Address;

        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public EmailType1[] Email;

        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public URL_Type[] URL;

        [System.Xml.Serialization.XmlElementAttribute("CompanyName")]
        public CompanyNameType3[] CompanyName;

        [System.Xml.Serialization.XmlElementAttribute("EmployeeInfo")]
        public EmployeeInfoType[] EmployeeInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddressTypeShareSynchInd ShareSynchInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddressTypeShareMarketInd ShareMarketInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Relation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EmergencyFlag;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmergencyFlagSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommunicationMethodCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDistribMethodCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmployeeInfoType {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeLevel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeTitle;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmployeeStatus;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomerTypeCustLoyalty {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MembershipID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] VendorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryLoyaltyIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryLoyaltyIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllianceLoyaltyLevelName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Remark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelRuleType {

        public PaymentCardType PaymentCard;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CancelByDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CancelRuleTypeType Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelInfoRSType {

        [System.Xml.Serialization.XmlArrayItemAttribute("CancelRule", IsNullable=false)]
        public CancelRuleType[] CancelRules;

        public UniqueID_Type1 UniqueID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CancelInfoRQType {

        [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
        public UniqueID_Type1[] UniqueID;

        public PersonNameType4 PersonName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionActionType1 CancelType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DateTimeSpanType {

        [System.Xml.Serialization.XmlElementAttribute("DateWindowRange", typeof(TimeInstantType))]
        [System.Xml.Serialization.XmlElementAttribute("EndDateWindow", typeof(DateTimeSpanTypeEndDateWindow))]
        [System.Xml.Serialization.XmlElementAttribute("StartDateWindow", typeof(DateTimeSpanTypeStartDateWindow))]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public class DateTimeSpanTypeEndDateWindow {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EarliestDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LatestDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekType DOW;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOWSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    public class DateTimeSpanTypeStartDateWindow {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EarliestDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LatestDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekType DOW;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOWSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormattedTextSubSectionType {

        [System.Xml.Serialization.XmlElementAttribute("Paragraph")]
        public ParagraphType[] Paragraph;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubTitle;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string SubSectionNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorMessageType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormattedTextType {

        [System.Xml.Serialization.XmlElementAttribute("SubSection")]
        public FormattedTextSubSectionType[] SubSection;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AcceptablePaymentCardsInfoType {

        [System.Xml.Serialization.XmlArrayItemAttribute("AcceptablePaymentCard", IsNullable=false)]
        public AcceptablePaymentCardsInfoTypeAcceptablePaymentCard[] AcceptablePaymentCards;

        public FormattedTextType Info;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AcceptablePaymentCardsInfoTypeAcceptablePaymentCard {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UsagePercentage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsagePercentageSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UsageAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAmountSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class DetailType2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class SourceType2 {

        public RequestorIDType2 RequestorID;

        public BookingChannelType2 BookingChannel;

        [System.Xml.Serialization.XmlElementAttribute("TTYRecordLocator")]
        public TTYRecordLocatorType2[] TTYRecordLocator;

        public OACType2 OAC;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSine;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCountry;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCurrency;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentDutyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineVendorID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstDepartPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceSystem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TerminalID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonNameType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PersonNameType3 {

        public string Prefix;

        public string Given;

        public string Middle;

        public string Surname;

        public string Suffix;

        public string Type;

        public string PreferredFirstName;

        public string PreferredSurname;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class AddressType3 {

        public string LocationType;

        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;

        public string CityName;

        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode6[] CityCodes;

        public string LocalCityName;

        public CodeDescriptionType2 StateProvince;

        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode7[] StateProvinceCodes;

        public string PostCode;

        public CodeDescriptionType2 Country;

        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public AddressTypeCode8[] CountryCodes;

        public string Latitude;

        public string Longitude;

        public string Altitude;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class DocumentType3 {

        public string DocumentID;

        public string AgencyAccountNumber;

        public string CreationChannel;

        public string SeatNumber;

        public string TypeOfPass;

        [System.Xml.Serialization.XmlArrayItemAttribute("PassengerRef", IsNullable=false)]
        public DocumentTypePassengerRef2[] PassengerReferences;

        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentRef", IsNullable=false)]
        public DocumentTypeSegmentRef2[] SegmentReferences;

        public System.DateTime IssueTimeLimit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeLimitSpecified;

        public System.DateTime IssueDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateTimeSpecified;

        public string DocumentStatus;

        public ChargesType2 Charges;

        public DocumentTypeFormOfPayment2 FormOfPayment;

        public DocumentTypeFile2 File;

        public string IssueType;

        public DocumentTypeDocumentRules2 DocumentRules;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateQualifierType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class RateQualifierType2 {

        public string AccountID;

        public string AccountName;

        public string PromotionCode;

        [System.Xml.Serialization.XmlElementAttribute("SpecialInput")]
        public SpecialInputType2[] SpecialInput;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquipmentType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class EquipmentType2 {

        public string Code;

        public string Type;

        public string Description;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HotelUniqueIDType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class HotelUniqueIDType2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class TaxType3 {

        public DecimalPrice2 TaxAmount;

        public string TaxCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DecimalPrice", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class DecimalPrice2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceSummaryType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceSummaryType2 {

        public DecimalPrice2 BasePrice;

        public DecimalPrice2 EquivPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public TaxType3[] TotalTaxes;

        public DecimalPrice2 TotalPrice;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime refreshTimestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshTimestampSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PricingInfoType2 {

        [System.Xml.Serialization.XmlElementAttribute("PriceSummary")]
        public PriceSummaryType2[] PriceSummary;

        public PricingProviderType2 PriceProvider;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingProviderType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PricingProviderType2 {

        public string ProviderName;

        public PricingRequestInformationType2 PricingOptions;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingRequestInformationType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PricingRequestInformationType2 {

        public AirPriceQualifiersType2 AirPriceQualifiers;

        public HotelRateQualifiersType2 HotelRateQualifiers;

        public CarRateQualifiersType3 CarRateQualifiers;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirPriceQualifiersType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class AirPriceQualifiersType2 {

        [System.Xml.Serialization.XmlElementAttribute("SeatsRequested", DataType="nonNegativeInteger")]
        public string[] SeatsRequested;

        [System.Xml.Serialization.XmlElementAttribute("AirTravelerAvail")]
        public TravelerInformationType2[] AirTravelerAvail;

        public PriceRequestOptionsType2 PriceRequestOptions;

        [System.Xml.Serialization.XmlElementAttribute("TravelerRating")]
        public TravelerRatingType2[] TravelerRating;

        public GoverningCarrierOverrideType2 GoverningCarrierOverride;

        public VoluntaryChangesSMPType2 VoluntaryChanges;

        public RetailerRulesType3 RetailerRules;

        public TaxRulesType2 TaxRules;

        public ValidatingCarrierType2 ValidatingCarrier;

        public CabinPrefType2 CabinPref;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool specificPTC_Indicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specificPTC_IndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirTripType3 tripType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tripTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool xOFares;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xOFaresSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerInformationType", Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class TravelerInformationType2 {

        [System.Xml.Serialization.XmlElementAttribute("PassengerTypeQuantity")]
        public PassengerTypeQuantityType2[] PassengerTypeQuantity;

        public AirTravelerType2 AirTraveler;
    }
}
