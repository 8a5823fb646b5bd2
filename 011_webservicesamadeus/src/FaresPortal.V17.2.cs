namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountPenaltyInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DiscountPenaltyInformationType7 {
        
        public string fareQualifier;
        
        public string rateCategory;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IxteLixoductInformationType_141884S {
        
        public ProductDateTimeTypeI_205595C flightDate;
        
        public LocationTypeI9 boardPointDetails;
        
        public LocationTypeI9 offpointDetails;
        
        public CompanyIdentificationTypeI12 companyDetails;
        
        public ProductIdentificationDetailsType_205593C flightIdentification;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string itemNumber;
        
        public string specialSegment;
        
        [System.Xml.Serialization.XmlElementAttribute("marriageDetails")]
        public MarriageControlDetailsTypeI3[] marriageDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProductDateTimeTypeI_205595C {
        
        public string departureDate;
        
        public string departureTime;
        
        public string arrivalDate;
        
        public string arrivalTime;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dateVariation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProductIdentificationDetailsType_205593C {
        
        public string flightNumber;
        
        public string bookingClass;
        
        public string operationalSuffix;
        
        [System.Xml.Serialization.XmlElementAttribute("modifier")]
        public string[] modifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarriageControlDetailsTypeI3 {
        
        public string relation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string marriageIdentifier;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lineNumber;
        
        public string otherRelation;
        
        public string carrierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeParentTicketGroupFopParentTicketGroup2 {
        
        public FormOfPaymentType_202076S2 fopDetails;
        
        public TicketingFormOfPaymentType2 fopInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("monetaryInformation")]
        public MonetaryInformationType_202074S2[] monetaryInformation;
        
        public FreeTextInformationType_202073S oldFopFreeflow;
        
        public GenericAuthorisationResultType2 approvalDetails;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public StatusDetailsType_223059C2[] status;
        
        [System.Xml.Serialization.XmlElementAttribute("pnrSupplementaryData")]
        public PNRSupplementaryDataType2[] pnrSupplementaryData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentType_202076S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentType_202076S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FormOfPaymentType_202076S2 {
        
        public FormOfPaymentDetailsType5 formOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("otherFormOfPayment")]
        public FormOfPaymentDetailsType5[] otherFormOfPayment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FormOfPaymentDetailsType5 {
        
        public string type;
        
        public string indicator;
        
        public string vendorCode;
        
        public string creditCardNumber;
        
        public string expiryDate;
        
        public string approvalCode;
        
        public string sourceOfApproval;
        
        public string addressVerification;
        
        public string customerAccount;
        
        public string extendedPayment;
        
        public string fopFreeText;
        
        public string membershipStatus;
        
        public string transactionInfo;
        
        public string pinCode;
        
        public string pinCodeType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingFormOfPaymentType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingFormOfPaymentType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketingFormOfPaymentType2 {
        
        public FormOfPaymentInformationType_220881C fopDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FormOfPaymentInformationType_220881C {
        
        public string fopCode;
        
        public string fopStatus;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericAuthorisationResultType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("GenericAuthorisationResultType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GenericAuthorisationResultType2 {
        
        public AuthorizationApprovalDataType2 approvalCodeData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AuthorizationApprovalDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AuthorizationApprovalDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthorizationApprovalDataType2 {
        
        public string approvalCode;
        
        public string sourceOfApproval;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsType_223059C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsType_223059C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusDetailsType_223059C2 {
        
        public string indicator;
        
        public string type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PNRSupplementaryDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNRSupplementaryDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PNRSupplementaryDataType2 {
        
        public AttributeType_202070S2 dataAndSwitchMap;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeType_202070S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_202070S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AttributeType_202070S2 {
        
        public string criteriaSetType;
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public AttributeInformationTypeU9[] criteriaDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeRuleList2 {
        
        public InformationTypeDataTypeU2 ruleType;
        
        [System.Xml.Serialization.XmlElementAttribute("dateDetails")]
        public InvoiceFopGroupTypeRuleListDateDetails2[] dateDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerDetails")]
        public InvoiceFopGroupTypeRuleListPassengerDetails2[] passengerDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("flightDetails")]
        public InvoiceFopGroupTypeRuleListFlightDetails2[] flightDetails;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public StatusDetailsType_205625C2[] otherDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InformationTypeDataTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InformationTypeDataTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InformationTypeDataTypeU2 {
        
        public string identification;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeRuleListDateDetails2 {
        
        public StructuredPeriodInformationType_202063S2 date;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredPeriodInformationType_202063S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredPeriodInformationType_202063S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StructuredPeriodInformationType_202063S2 {
        
        public string businessSemantic;
        
        public string timeMode;
        
        public StructuredDateTimeType_220873C2 beginDateTime;
        
        public StructuredDateTimeType_220873C2 endDateTime;
        
        public FrequencyType4 frequency;
        
        public TimeZoneIinformationType2 timeZoneInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequencyType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequencyType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FrequencyType4 {
        
        public string qualifier;
        
        [System.Xml.Serialization.XmlElementAttribute("value")]
        public string[] value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TimeZoneIinformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TimeZoneIinformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimeZoneIinformationType2 {
        
        public string countryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string code;
        
        public string suffix;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeRuleListPassengerDetails2 {
        
        public TravellerInformationType_202082S recipientNameSurname;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceFopGroupTypeRuleListFlightDetails2 {
        
        public IxteLixoductInformationType_141884S flightInformation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreditCardDataGroupType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardDataGroupType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCardDataGroupType2 {
        
        public CreditCardDataType2 creditCardDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("fortknoxIds")]
        public ReferenceInfoType_190166S2[] fortknoxIds;
        
        public AddressType2 cardHolderAddress;
        
        public CreditCardDataGroupTypeVirtualCreditCardData2 virtualCreditCardData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreditCardDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCardDataType2 {
        
        public CreditCardInformationType2 ccInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreditCardInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCardInformationType2 {
        
        public string vendorCode;
        
        public string vendorCodeSubType;
        
        public string cardNumber;
        
        public string securityId;
        
        public string expiryDate;
        
        public string startDate;
        
        public string endDate;
        
        public string ccHolderName;
        
        public string issuingBankName;
        
        public string cardCountryOfIssuance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string issueNumber;
        
        public string issuingBankLongName;
        
        public string track1;
        
        public string track2;
        
        public string track3;
        
        public string pinCode;
        
        public string rawTrackData;
        
        public string tierLevel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferenceInfoType_190166S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_190166S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferenceInfoType_190166S2 {
        
        public ReferencingDetailsType_266037C2 referenceDetails;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsType_266037C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_266037C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferencingDetailsType_266037C2 {
        
        public string type;
        
        public string value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AddressType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressType2 {
        
        public AddressDetailsTypeU2 addressDetails;
        
        public string city;
        
        public string zipCode;
        
        public string countryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditCardDataGroupTypeVirtualCreditCardData2 {
        
        public VirtualCardParametersType2 virtualCreditCardParameters;
        
        public StructuredPeriodInformationType4 validityDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VirtualCardParametersType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("VirtualCardParametersType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualCardParametersType2 {
        
        public VirtualCardInformationType2 virtualCardInformation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VirtualCardInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("VirtualCardInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualCardInformationType2 {
        
        public string vendorCode;
        
        public decimal maximumAuthorizations;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumAuthorizationsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("currency")]
        public string[] currency;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredPeriodInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredPeriodInformationType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StructuredPeriodInformationType4 {
        
        public StructuredDateTimeType_247346C2 beginDateTime;
        
        public StructuredDateTimeType_247346C2 endDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType_247346C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_247346C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StructuredDateTimeType_247346C2 {
        
        public string year;
        
        public string month;
        
        public string day;
        
        public string hour;
        
        public string minutes;
        
        public string seconds;
        
        public string milliseconds;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WebAccountGroupType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("WebAccountGroupType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WebAccountGroupType2 {
        
        public PhoneAndEmailAddressType_202067S webAccountSign;
        
        public CompanyInformationType_202069S2 paymentProvider;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PhoneAndEmailAddressType_202067S {
        
        public string phoneOrEmailType;
        
        public StructuredTelephoneNumberType_220890C telephoneNumberDetails;
        
        public string emailAddress;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StructuredTelephoneNumberType_220890C {
        
        public string internationalDialCode;
        
        public string localPrefixCode;
        
        public string areaCode;
        
        public string telephoneNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MeanOfPaymentDataTypeAmopData2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
        public CodedAttributeInformationType_274155C2[] paymentStep;
        
        public MessageStructureVersionType2 messageVersion;
        
        [System.Xml.Serialization.XmlElementAttribute("paymentDataMap")]
        public AttributeType_215546S2[] paymentDataMap;
        
        public MeanOfPaymentDataTypeAmopDataGroupAmopProcess2 groupAmopProcess;
        
        public DummySegmentTypeI7 dummy;
        
        public MeanOfPaymentDataTypeAmopDataGroupAmopParameters2 groupAmopParameters;
    }
}
