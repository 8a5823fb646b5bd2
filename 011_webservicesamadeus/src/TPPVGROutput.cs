using System;

using System.ComponentModel;

using System.Diagnostics;

using System.Xml;

using System.Xml.Schema;

using System.Xml.Serialization;




# pragma warning disable 1591



namespace webservices.amadeus {

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactDetailsTypeU_107110C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactDetailsTypeU_107110C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class CommunicationContactDetailsTypeU_107110C3 {

        

        public string url;

        

        public string codeQualifier;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class DetailedWebFundTransferTypeConsumerData3 {

        

        public TravellerInformationType_215558S3 consumerName;

        

        public ReferenceInfoType_215557S3 consumerAccount;

        

        public AddressType_68661S3 consumerAddress;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravellerInformationType_215558S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("TravellerInformationType_215558S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class TravellerInformationType_215558S3 {
        
        public TravellerSurnameInformationType_220923C3 paxDetails;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferenceInfoType_215557S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_215557S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ReferenceInfoType_215557S3 {

        

        public ReferencingDetailsTypeI_107116C3 referenceDetails;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencingDetailsTypeI_107116C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsTypeI_107116C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ReferencingDetailsTypeI_107116C3 {

        public string value;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AddressType_68661S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("AddressType_68661S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class AddressType_68661S3 {

        

        public string city;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentErrorGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("PaymentErrorGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PaymentErrorGroupType3 {

        

        public ApplicationErrorInformationType_215551S3 errorOrWarningCodeDetails;

        

        public FreeTextInformationType_202263S3 errorWarningDescription;

        

        public PaymentErrorGroupTypeErrorSupplementaryData3 errorSupplementaryData;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorInformationType_215551S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorInformationType_215551S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ApplicationErrorInformationType_215551S3 {

        

        public ApplicationErrorDetailType_297562C3 errorDetails;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorDetailType_297562C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorDetailType_297562C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ApplicationErrorDetailType_297562C3 {

        

        public string errorCode;

        

        public string errorCodeOwner;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextInformationType_202263S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType_202263S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class FreeTextInformationType_202263S3 {

        

        public FreeTextDetailsType16 freeTextDetails;

        

        public string freeText;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PaymentErrorGroupTypeErrorSupplementaryData3 {

        

        [System.Xml.Serialization.XmlArrayItemAttribute("criteriaDetails", IsNullable=false)]

        public AttributeInformationTypeU_107107C3[] errorSupplementaryMessages;

        

        public StructuredDateTimeInformationType_215553S3 expirationDate;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributeInformationTypeU_107107C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("AttributeInformationTypeU_107107C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class AttributeInformationTypeU_107107C3 {

        

        public string attributeType;

        

        public string attributeDescription;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType_215553S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_215553S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class StructuredDateTimeInformationType_215553S3 {

        

        public StructuredDateTimeType_297563C3 dateTime;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeType_297563C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_297563C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class StructuredDateTimeType_297563C3 {

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string year;

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string month;

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string day;

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string hour;

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string minutes;

        

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]

        public string seconds;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AsynchPaymentStatusGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("AsynchPaymentStatusGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class AsynchPaymentStatusGroupType3 {

        

        public GenericAuthorisationResultType3 approvalReferenceNumber;

        

        public CommunicationContactType_202097S3 asyncPaymentUrl;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactType_202097S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactType_202097S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class CommunicationContactType_202097S3 {

        

        public CommunicationContactDetailsType3 communication;

    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactDetailsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactDetailsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class CommunicationContactDetailsType3 {

        

        public string urlAddress;

        

        public string urlType;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InvoiceValidationGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("InvoiceValidationGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class InvoiceValidationGroupType3 {

        

        public GenericAuthorisationResultType_202258S3 approvalCodeDetails;

        

        public DocumentInformationDetailsType3 documentInformation;

        

        public ErrorGroupType_253647G3 transactionStatus;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GenericAuthorisationResultType_202258S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("GenericAuthorisationResultType_202258S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class GenericAuthorisationResultType_202258S3 {

        

        public AuthorizationApprovalDataType3 approvalCodeData;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DocumentInformationDetailsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("DocumentInformationDetailsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class DocumentInformationDetailsType3 {

        

        public DocumentDetailsTypeI3 documentDetails;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DocumentDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("DocumentDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class DocumentDetailsTypeI3 {

        

        public string number;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorGroupType_253647G", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ErrorGroupType_253647G", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ErrorGroupType_253647G3 {

        

        public ApplicationErrorInformationType14 errorOrWarningCodeDetails;

        

        public FreeTextInformationType_202073S1 errorWarningDescription;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CreditCardStatusGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("CreditCardStatusGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class CreditCardStatusGroupType3 {

        

        public SpecificVisaLinkCreditCardInformationType3 authorisationSupplementaryData;

        

        public GenericAuthorisationResultType3 approvalDetails;

        

        [System.Xml.Serialization.XmlElementAttribute("localDateTime")]

        public StructuredDateTimeInformationType_202270S3[] localDateTime;

        

        public TransactionInformationForTicketingType3 authorisationInformation;

        

        public CreditCardStatusGroupTypeBrowserData3 browserData;

        

        public ThreeDomainSecureGroupType3 norlavexInformation;

        

        [System.Xml.Serialization.XmlElementAttribute("cardSupplementaryData")]

        public AttributeType_202252S3[] cardSupplementaryData;

        

        [System.Xml.Serialization.XmlElementAttribute("transactionStatus")]

        public ErrorGroupType_253648G3[] transactionStatus;

        

        public CreditCardStatusGroupTypeSchemeAuthenticationData3 schemeAuthenticationData;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SpecificVisaLinkCreditCardInformationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("SpecificVisaLinkCreditCardInformationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class SpecificVisaLinkCreditCardInformationType3 {

        

        public MessageReferenceType3 msgRef;

        

        public ResponseIdentificationType3 respIdentification;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MessageReferenceType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("MessageReferenceType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class MessageReferenceType3 {

        

        public string retrievalReferenceNumber;

        

        public string authorCharacteristicIndicator;

        

        public string authorResponseCode;

        

        public string cardLevelResult;

        

        public string terminalType;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ResponseIdentificationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("ResponseIdentificationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ResponseIdentificationType3 {

        

        public string transacIdentifier;

        

        public string validationCode;

        

        public string banknetRefNumber;

        

        public string banknetDate;
    }

    

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType_202270S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]

    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_202270S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class StructuredDateTimeInformationType_202270S3 {

        

        public string businessSemantic;

        

        public string timeMode;

        

        public StructuredDateTimeType_220893C3 dateTime;

        

        public TimeZoneIinformationType3 timeZoneInfo;
    }
}
