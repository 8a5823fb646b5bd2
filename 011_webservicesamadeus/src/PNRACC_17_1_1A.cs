#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "StructuredDateTimeType_287335C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_287335C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class StructuredDateTimeType_287335C1 {
        
        /// System.String
        public string year;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string day;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AddressType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AddressType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AddressType5 {
        
        /// AddressDetailsTypeU
        public AddressDetailsTypeU5 addressDetails;
        
        /// System.String
        public string city;
        
        /// System.String
        public string zipCode;
        
        /// System.String
        public string countryCode;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AddressDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AddressDetailsTypeU5 {
        
        /// System.String
        public string format;
        
        /// System.String
        public string line1;
        
        /// System.String
        public string line2;
        
        /// System.String
        public string line3;
        
        /// System.String
        public string line4;
        
        /// System.String
        public string line5;
        
        /// System.String
        public string line6;
    }
    
    /// ReferenceInfoType_94566S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ReferenceInfoType_94566S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_94566S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferenceInfoType_94566S1 {
        
        /// ReferencingDetailsType_142187C
        public ReferencingDetailsType_142187C1 referenceDetails;
    }
    
    /// ReferencingDetailsType_142187C
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ReferencingDetailsType_142187C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_142187C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferencingDetailsType_142187C1 {
        
        /// System.String
        public string type;
        
        /// System.String
        public string value;
    }
    
    /// AttributeType_94553S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AttributeType_94553S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_94553S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AttributeType_94553S1 {
        
        /// System.String
        public string criteriaSetType;
        
        /// AttributeInformationTypeU_142127C
        public AttributeInformationTypeU_142127C1 criteriaDetails;
    }
    
    /// CodedAttributeType_94497S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CodedAttributeType_94497S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CodedAttributeType_94497S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CodedAttributeType_94497S1 {
        
        /// System.String
        public string attributeFunction;
        
        /// CodedAttributeInformationType
        [System.Xml.Serialization.XmlElementAttribute("attributeDetails")]
        public CodedAttributeInformationType14[] attributeDetails;
    }
    
    /// CodedAttributeInformationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CodedAttributeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CodedAttributeInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CodedAttributeInformationType14 {
        
        /// System.String
        public string attributeType;
        
        /// System.String
        public string attributeDescription;
    }
    
    /// MeanOfPaymentDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "MeanOfPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MeanOfPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class MeanOfPaymentDataType5 {
        
        /// FormOfPaymentType
        public FormOfPaymentType8 fopInformation;
        
        /// DummySegmentTypeI
        public DummySegmentTypeI12 dummy;
        
        /// CreditCardDataGroupType
        public CreditCardDataGroupType5 creditCardData;
    }
    
    /// FormOfPaymentType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "FormOfPaymentType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FormOfPaymentType8 {
        
        /// FormOfPaymentDetailsType
        public FormOfPaymentDetailsType8 formOfPayment;
    }
    
    /// FormOfPaymentDetailsType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FormOfPaymentDetailsType8 {
        
        /// System.String
        public string type;
    }
    
    /// CreditCardDataGroupType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardDataGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CreditCardDataGroupType5 {
        
        /// CreditCardDataType
        public CreditCardDataType5 creditCardDetails;
        
        /// ReferenceInformationTypeI_79009S
        [System.Xml.Serialization.XmlElementAttribute("fortknoxIds")]
        public ReferenceInformationTypeI_79009S1[] fortknoxIds;
        
        /// AddressType
        public AddressType5 cardHolderAddress;
    }
    
    /// CreditCardDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CreditCardDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CreditCardDataType5 {
        
        /// CreditCardInformationType
        public CreditCardInformationType5 ccInfo;
    }
    
    /// CreditCardInformationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CreditCardInformationType5 {
        
        /// System.String
        public string vendorCode;
        
        /// System.String
        public string vendorCodeSubType;
        
        /// System.String
        public string cardNumber;
        
        /// System.String
        public string securityId;
        
        /// System.String
        public string expiryDate;
        
        /// System.String
        public string startDate;
        
        /// System.String
        public string endDate;
        
        /// System.String
        public string ccHolderName;
        
        /// System.String
        public string issuingBankName;
        
        /// System.String
        public string cardCountryOfIssuance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string issueNumber;
        
        /// System.String
        public string issuingBankLongName;
        
        /// System.String
        public string track1;
        
        /// System.String
        public string track2;
        
        /// System.String
        public string track3;
        
        /// System.String
        public string pinCode;
        
        /// System.String
        public string rawTrackData;
    }
    
    /// ReferenceInformationTypeI_79009S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ReferenceInformationTypeI_79009S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInformationTypeI_79009S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferenceInformationTypeI_79009S1 {
        
        /// ReferencingDetailsTypeI
        public ReferencingDetailsTypeI9 referenceDetails;
    }
    
    /// DetailedPaymentDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "DetailedPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DetailedPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class DetailedPaymentDataType5 {
        
        /// FormOfPaymentType
        public FormOfPaymentType8 fopInformation;
        
        /// DummySegmentTypeI
        public DummySegmentTypeI12 dummy;
        
        /// CreditCardStatusGroupType
        public CreditCardStatusGroupType5 creditCardDetailedData;
    }
    
    /// CreditCardStatusGroupType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CreditCardStatusGroupType5 {
        
        /// SpecificVisaLinkCreditCardInformationType
        public SpecificVisaLinkCreditCardInformationType5 authorisationSupplementaryData;
        
        /// GenericAuthorisationResultType
        public GenericAuthorisationResultType5 approvalDetails;
        
        /// StructuredDateTimeInformationType_206505S
        [System.Xml.Serialization.XmlElementAttribute("localDateTime")]
        public StructuredDateTimeInformationType_206505S1[] localDateTime;
        
        /// TransactionInformationForTicketingType
        public TransactionInformationForTicketingType5 authorisationInformation;
        
        /// Anonymous
        public CreditCardStatusGroupTypeBrowserData5 browserData;
        
        /// ThreeDomainSecureGroupType
        public ThreeDomainSecureGroupType5 norlavexInformation;
        
        /// AttributeType_94514S
        [System.Xml.Serialization.XmlElementAttribute("cardSupplementaryData")]
        public AttributeType_94514S1[] cardSupplementaryData;
        
        /// ErrorGroupType
        [System.Xml.Serialization.XmlElementAttribute("transactionStatus")]
        public ErrorGroupType16[] transactionStatus;
    }
    
    /// SpecificVisaLinkCreditCardInformationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class SpecificVisaLinkCreditCardInformationType5 {
        
        /// MessageReferenceType
        public MessageReferenceType5 msgRef;
        
        /// ResponseIdentificationType
        public ResponseIdentificationType5 respIdentification;
    }
    
    /// MessageReferenceType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "MessageReferenceType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MessageReferenceType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class MessageReferenceType5 {
        
        /// System.String
        public string retrievalReferenceNumber;
        
        /// System.String
        public string authorCharacteristicIndicator;
        
        /// System.String
        public string authorResponseCode;
        
        /// System.String
        public string cardLevelResult;
        
        /// System.String
        public string terminalType;
    }
    
    /// ResponseIdentificationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ResponseIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ResponseIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ResponseIdentificationType5 {
        
        /// System.String
        public string transacIdentifier;
        
        /// System.String
        public string validationCode;
        
        /// System.String
        public string banknetRefNumber;
        
        /// System.String
        public string banknetDate;
    }
    
    /// GenericAuthorisationResultType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "GenericAuthorisationResultType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("GenericAuthorisationResultType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class GenericAuthorisationResultType5 {
        
        /// AuthorizationApprovalDataType
        public AuthorizationApprovalDataType5 approvalCodeData;
    }
    
    /// AuthorizationApprovalDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AuthorizationApprovalDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AuthorizationApprovalDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AuthorizationApprovalDataType5 {
        
        /// System.String
        public string approvalCode;
        
        /// System.String
        public string sourceOfApproval;
    }
    
    /// StructuredDateTimeInformationType_206505S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "StructuredDateTimeInformationType_206505S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_206505S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType_206505S1 {
        
        /// System.String
        public string businessSemantic;
        
        /// System.String
        public string timeMode;
        
        /// StructuredDateTimeType_285976C
        public StructuredDateTimeType_285976C1 dateTime;
        
        /// TimeZoneIinformationType
        public TimeZoneIinformationType5 timeZoneInfo;
    }
    
    /// StructuredDateTimeType_285976C
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "StructuredDateTimeType_285976C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_285976C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class StructuredDateTimeType_285976C1 {
        
        /// System.String
        public string year;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string day;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string hour;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string minutes;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string seconds;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string milliseconds;
    }
    
    /// TimeZoneIinformationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "TimeZoneIinformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TimeZoneIinformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class TimeZoneIinformationType5 {
        
        /// System.String
        public string countryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string code;
        
        /// System.String
        public string suffix;
    }
    
    /// TransactionInformationForTicketingType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "TransactionInformationForTicketingType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransactionInformationForTicketingType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class TransactionInformationForTicketingType5 {
        
        /// TransactionInformationsType
        public TransactionInformationsType5 transactionDetails;
    }
    
    /// TransactionInformationsType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "TransactionInformationsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransactionInformationsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class TransactionInformationsType5 {
        
        /// System.String
        public string code;
        
        /// System.String
        public string type;
        
        /// System.String
        public string issueIndicator;
        
        /// System.String
        public string transmissionControlNumber;
    }
    
    /// Anonymous
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    public class CreditCardStatusGroupTypeBrowserData5 {
        
        /// BrowserInformationType
        public BrowserInformationType5 browserProperties;
        
        /// FreeTextInformationType_94526S
        [System.Xml.Serialization.XmlElementAttribute("freeFlowBrowserData")]
        public FreeTextInformationType_94526S1[] freeFlowBrowserData;
    }
    
    /// BrowserInformationType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BrowserInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BrowserInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class BrowserInformationType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string deviceCategory;
    }
    
    /// FreeTextInformationType_94526S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "FreeTextInformationType_94526S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType_94526S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FreeTextInformationType_94526S1 {
        
        /// FreeTextDetailsType_142141C
        public FreeTextDetailsType_142141C1 freeTextDetails;
        
        /// System.String
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
    
    /// FreeTextDetailsType_142141C
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "FreeTextDetailsType_142141C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType_142141C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FreeTextDetailsType_142141C1 {
        
        /// System.String
        public string textSubjectQualifier;
        
        /// System.String
        public string informationType;
        
        /// System.String
        public string source;
        
        /// System.String
        public string encoding;
    }
    
    /// ThreeDomainSecureGroupType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ThreeDomainSecureGroupType5 {
        
        /// CreditCardSecurityType
        public CreditCardSecurityType5 authenticationData;
        
        /// CommunicationContactType
        public CommunicationContactType5 acsURL;
        
        /// Anonymous
        [System.Xml.Serialization.XmlElementAttribute("norlavexBlobData")]
        public ThreeDomainSecureGroupTypeNorlavexBlobData5[] norlavexBlobData;
    }
    
    /// CreditCardSecurityType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "CreditCardSecurityType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardSecurityType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CreditCardSecurityType5 {
        
        /// AuthenticationDataType
        public AuthenticationDataType5 authenticationDataDetails;
    }
    
    /// AuthenticationDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AuthenticationDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AuthenticationDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AuthenticationDataType5 {
        
        /// System.String
        public string veres;
        
        /// System.String
        public string pares;
        
        /// System.String
        public string creditCardCompany;
        
        /// System.String
        public string authenticationIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string caavAlgorithm;
    }
    
    /// Anonymous
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    public class ThreeDomainSecureGroupTypeNorlavexBlobData5 {
        
        /// ReferenceInfoType_94524S
        public ReferenceInfoType_94524S1 norlavexBlbIdentifier;
        
        /// BinaryDataType
        public BinaryDataType5 norlavexBlbData;
    }
    
    /// ReferenceInfoType_94524S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ReferenceInfoType_94524S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_94524S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferenceInfoType_94524S1 {
        
        /// ReferencingDetailsType_142140C
        public ReferencingDetailsType_142140C1 referenceDetails;
    }
    
    /// ReferencingDetailsType_142140C
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ReferencingDetailsType_142140C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_142140C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferencingDetailsType_142140C1 {
        
        /// System.String
        public string value;
    }
    
    /// BinaryDataType
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BinaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class BinaryDataType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string dataLength;
        
        /// System.String
        public string dataType;
        
        /// System.String
        public string binaryData;
    }
    
    /// AttributeType_94514S
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "AttributeType_94514S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_94514S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class AttributeType_94514S1 {
        
        /// System.String
        public string criteriaSetType;
        
        /// AttributeInformationTypeU_142127C
        public AttributeInformationTypeU_142127C1 criteriaDetails;
    }
}
