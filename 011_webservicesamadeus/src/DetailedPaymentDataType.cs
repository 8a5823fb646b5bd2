using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DetailedPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("DetailedPaymentDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class DetailedPaymentDataType7
    {
        public FormOfPaymentType10 fopInformation;
        public DummySegmentTypeI15 dummy;
        public CreditCardStatusGroupType7 creditCardDetailedData;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CreditCardStatusGroupType7
    {
        public SpecificVisaLinkCreditCardInformationType7 authorisationSupplementaryData;
        public GenericAuthorisationResultType7 approvalDetails;
        [XmlElement("localDateTime")]
        public StructuredDateTimeInformationType_206505S3[] localDateTime;
        public TransactionInformationForTicketingType7 authorisationInformation;
        public CreditCardStatusGroupTypeBrowserData7 browserData;
        public ThreeDomainSecureGroupType7 norlavexInformation;
        [XmlElement("cardSupplementaryData")]
        public AttributeType_94514S3[] cardSupplementaryData;
        [XmlElement("transactionStatus")]
        public ErrorGroupType18[] transactionStatus;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class SpecificVisaLinkCreditCardInformationType7
    {
        public MessageReferenceType7 msgRef;
        public ResponseIdentificationType7 respIdentification;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MessageReferenceType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("MessageReferenceType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class MessageReferenceType7
    {
        public string retrievalReferenceNumber;
        public string authorCharacteristicIndicator;
        public string authorResponseCode;
        public string cardLevelResult;
        public string terminalType;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ResponseIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ResponseIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ResponseIdentificationType7
    {
        public string transacIdentifier;
        public string validationCode;
        public string banknetRefNumber;
        public string banknetDate;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "GenericAuthorisationResultType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("GenericAuthorisationResultType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class GenericAuthorisationResultType7
    {
        public AuthorizationApprovalDataType7 approvalCodeData;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AuthorizationApprovalDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("AuthorizationApprovalDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class AuthorizationApprovalDataType7
    {
        public string approvalCode;
        public string sourceOfApproval;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeInformationType_206505S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("StructuredDateTimeInformationType_206505S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType_206505S3
    {
        public string businessSemantic;
        public string timeMode;
        public StructuredDateTimeType_285976C3 dateTime;
        public TimeZoneIinformationType7 timeZoneInfo;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeType_285976C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("StructuredDateTimeType_285976C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class StructuredDateTimeType_285976C3
    {
        public string year;
        [XmlElement(DataType = "integer")]
        public string month;
        [XmlElement(DataType = "integer")]
        public string day;
        [XmlElement(DataType = "integer")]
        public string hour;
        [XmlElement(DataType = "integer")]
        public string minutes;
        [XmlElement(DataType = "integer")]
        public string seconds;
        [XmlElement(DataType = "integer")]
        public string milliseconds;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TimeZoneIinformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TimeZoneIinformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TimeZoneIinformationType7
    {
        public string countryCode;
        [XmlElement(DataType = "integer")]
        public string code;
        public string suffix;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TransactionInformationForTicketingType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TransactionInformationForTicketingType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TransactionInformationForTicketingType7
    {
        public TransactionInformationsType7 transactionDetails;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TransactionInformationsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TransactionInformationsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TransactionInformationsType7
    {
        public string code;
        public string type;
        public string issueIndicator;
        public string transmissionControlNumber;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    public class CreditCardStatusGroupTypeBrowserData7
    {
        public BrowserInformationType7 browserProperties;
        [XmlElement("freeFlowBrowserData")]
        public FreeTextInformationType_94526S3[] freeFlowBrowserData;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BrowserInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("BrowserInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class BrowserInformationType7
    {
        [XmlElement(DataType = "integer")]
        public string deviceCategory;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FreeTextInformationType_94526S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("FreeTextInformationType_94526S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class FreeTextInformationType_94526S3
    {
        public FreeTextDetailsType_142141C3 freeTextDetails;
        [XmlElement("freeText")]
        public string[] freeText;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FreeTextDetailsType_142141C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("FreeTextDetailsType_142141C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class FreeTextDetailsType_142141C3
    {
        public string textSubjectQualifier;
        public string informationType;
        public string source;
        public string encoding;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ThreeDomainSecureGroupType7
    {
        public CreditCardSecurityType7 authenticationData;
        public CommunicationContactType7 acsURL;
        [XmlElement("norlavexBlobData")]
        public ThreeDomainSecureGroupTypeNorlavexBlobData7[] norlavexBlobData;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CreditCardSecurityType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CreditCardSecurityType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CreditCardSecurityType7
    {
        public AuthenticationDataType7 authenticationDataDetails;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AuthenticationDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("AuthenticationDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class AuthenticationDataType7
    {
        public string veres;
        public string pares;
        public string creditCardCompany;
        public string authenticationIndicator;
        [XmlElement(DataType = "integer")]
        public string caavAlgorithm;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    public class ThreeDomainSecureGroupTypeNorlavexBlobData7
    {
        public ReferenceInfoType_94524S3 norlavexBlbIdentifier;
        public BinaryDataType7 norlavexBlbData;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferenceInfoType_94524S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ReferenceInfoType_94524S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ReferenceInfoType_94524S3
    {
        public ReferencingDetailsType_142140C3 referenceDetails;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferencingDetailsType_142140C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ReferencingDetailsType_142140C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ReferencingDetailsType_142140C3
    {
        public string value;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BinaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("BinaryDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class BinaryDataType7
    {
        [XmlElement(DataType = "integer")]
        public string dataLength;
        public string dataType;
        public string binaryData;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AttributeType_94514S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("AttributeType_94514S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class AttributeType_94514S3
    {
        public string criteriaSetType;
        public AttributeInformationTypeU_142127C3 criteriaDetails;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ErrorGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ErrorGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ErrorGroupType18
    {
        public ApplicationErrorInformationType_94519S3 errorOrWarningCodeDetails;
        public FreeTextInformationType_94495S3 errorWarningDescription;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorInformationType_94519S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ApplicationErrorInformationType_94519S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ApplicationErrorInformationType_94519S3
    {
        public ApplicationErrorDetailType18 errorDetails;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ApplicationErrorDetailType18
    {
        public string errorCode;
        public string errorCategory;
    }
}
