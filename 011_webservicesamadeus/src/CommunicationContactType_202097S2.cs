namespace webservices.amadeus;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactType_202097S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactType_202097S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactType_202097S2
{
	public CommunicationContactDetailsType2 communication;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactDetailsType2
{
	public string urlAddress;
	public string urlType;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("InvoiceValidationGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("InvoiceValidationGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class InvoiceValidationGroupType2
{

	public GenericAuthorisationResultType_202258S2 approvalCodeDetails;

	public DocumentInformationDetailsType2 documentInformation;

	public ErrorGroupType_253647G2 transactionStatus;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("GenericAuthorisationResultType_202258S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("GenericAuthorisationResultType_202258S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class GenericAuthorisationResultType_202258S2
{
	public AuthorizationApprovalDataType2 approvalCodeData;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("DocumentInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("DocumentInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class DocumentInformationDetailsType2
{
	public DocumentDetailsTypeI2 documentDetails;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("DocumentDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("DocumentDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class DocumentDetailsTypeI2
{
	public string number;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ErrorGroupType_253647G", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ErrorGroupType_253647G", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ErrorGroupType_253647G2
{
	public ApplicationErrorInformationType13 errorOrWarningCodeDetails;
	public FreeTextInformationType_202073S errorWarningDescription;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CreditCardStatusGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CreditCardStatusGroupType2
{
	public SpecificVisaLinkCreditCardInformationType2 authorisationSupplementaryData;

	public GenericAuthorisationResultType2 approvalDetails;

	[XmlElementAttribute("localDateTime")]
	public StructuredDateTimeInformationType_202270S2[] localDateTime;

	public TransactionInformationForTicketingType_202269S1 authorisationInformation;

	public CreditCardStatusGroupTypeBrowserData2 browserData;

	public ThreeDomainSecureGroupType2 norlavexInformation;

	[XmlElementAttribute("cardSupplementaryData")]
	public AttributeType_202252S2[] cardSupplementaryData;

	[XmlElementAttribute("transactionStatus")]
	public ErrorGroupType_253648G2[] transactionStatus;

	public CreditCardStatusGroupTypeSchemeAuthenticationData2 schemeAuthenticationData;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("SpecificVisaLinkCreditCardInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class SpecificVisaLinkCreditCardInformationType2
{
	public MessageReferenceType2 msgRef;

	public ResponseIdentificationType2 respIdentification;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("MessageReferenceType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("MessageReferenceType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class MessageReferenceType2
{
	public string retrievalReferenceNumber;
	public string authorCharacteristicIndicator;
	public string authorResponseCode;
	public string cardLevelResult;
	public string terminalType;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ResponseIdentificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ResponseIdentificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ResponseIdentificationType2
{
	public string transacIdentifier;
	public string validationCode;
	public string banknetRefNumber;
	public string banknetDate;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("StructuredDateTimeInformationType_202270S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("StructuredDateTimeInformationType_202270S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class StructuredDateTimeInformationType_202270S2
{
	public string businessSemantic;
	public string timeMode;
	public StructuredDateTimeType_220893C2 dateTime;
	public TimeZoneIinformationType2 timeZoneInfo;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("StructuredDateTimeType_220893C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("StructuredDateTimeType_220893C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class StructuredDateTimeType_220893C2
{

	[XmlElementAttribute(DataType = "integer")]
	public string year;

	[XmlElementAttribute(DataType = "integer")]
	public string month;

	[XmlElementAttribute(DataType = "integer")]
	public string day;

	[XmlElementAttribute(DataType = "integer")]
	public string hour;

	[XmlElementAttribute(DataType = "integer")]
	public string minutes;

	[XmlElementAttribute(DataType = "integer")]
	public string seconds;

	[XmlElementAttribute(DataType = "integer")]
	public string milliseconds;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("TransactionInformationForTicketingType_202269S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("TransactionInformationForTicketingType_202269S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class TransactionInformationForTicketingType_202269S1
{
	public TransactionInformationsType2 transactionDetails;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("TransactionInformationsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("TransactionInformationsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class TransactionInformationsType2
{
	public string code;
	public string type;
	public string issueIndicator;
	public string transmissionControlNumber;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
public class CreditCardStatusGroupTypeBrowserData2
{
	public BrowserInformationType2 browserProperties;

	[XmlElementAttribute("freeFlowBrowserData")]
	public FreeTextInformationType_215562S2[] freeFlowBrowserData;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("BrowserInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("BrowserInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class BrowserInformationType2
{

	[XmlElementAttribute(DataType = "integer")]
	public string deviceCategory;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("FreeTextInformationType_215562S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("FreeTextInformationType_215562S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class FreeTextInformationType_215562S2
{
	public FreeTextDetailsType_297567C2 freeTextDetails;
	public string freeText;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("FreeTextDetailsType_297567C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("FreeTextDetailsType_297567C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class FreeTextDetailsType_297567C2
{
	public string textSubjectQualifier;
	public string informationType;
	public string source;
	public string encoding;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ThreeDomainSecureGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ThreeDomainSecureGroupType2
{
	public CreditCardSecurityType2 authenticationData;
	public CommunicationContactType_222766S2 acsURL;

	[XmlElementAttribute("norlavexBlobData")]
	public ThreeDomainSecureGroupTypeNorlavexBlobData2[] norlavexBlobData;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CreditCardSecurityType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CreditCardSecurityType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CreditCardSecurityType2
{
	public AuthenticationDataType2 authenticationDataDetails;

	public string norlavexVersion;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("AuthenticationDataType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("AuthenticationDataType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class AuthenticationDataType2
{
	public string veres;
	public string pares;
	public string creditCardCompany;
	public string authenticationIndicator;

	[XmlElementAttribute(DataType = "integer")]
	public string caavAlgorithm;
	public string transStatus;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactType_222766S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactType_222766S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactType_222766S2
{
	public CommunicationContactDetailsType_306099C2 communication;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactDetailsType_306099C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactDetailsType_306099C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactDetailsType_306099C2
{
	public string internetAddress;
	public string adressQualifier;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
public class ThreeDomainSecureGroupTypeNorlavexBlobData2
{
	public ReferenceInfoType_222768S2 norlavexBlbIdentifier;
	public BinaryDataType2 norlavexBlbData;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ReferenceInfoType_222768S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ReferenceInfoType_222768S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ReferenceInfoType_222768S2
{
	public ReferencingDetailsType_306100C2 referenceDetails;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ReferencingDetailsType_306100C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ReferencingDetailsType_306100C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ReferencingDetailsType_306100C2
{
	public string value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("AttributeType_202252S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("AttributeType_202252S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class AttributeType_202252S2
{
	public string criteriaSetType;

	public AttributeInformationTypeU9 criteriaDetails;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ErrorGroupType_253648G", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ErrorGroupType_253648G", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ErrorGroupType_253648G2
{
	public ApplicationErrorInformationType_202262S2 errorOrWarningCodeDetails;
	public FreeTextInformationType_202263S2 errorWarningDescription;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ApplicationErrorInformationType_202262S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ApplicationErrorInformationType_202262S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ApplicationErrorInformationType_202262S2
{
	public ApplicationErrorDetailType_220899C2 errorDetails;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("ApplicationErrorDetailType_220899C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ApplicationErrorDetailType_220899C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ApplicationErrorDetailType_220899C2
{
	public string errorCode;
	public string errorCategory;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
public class CreditCardStatusGroupTypeSchemeAuthenticationData2
{
	public CompanyInformationType_40602S2 schemeCompany;

	[XmlElementAttribute("schemeDataElement")]
	public AttributeType_215546S2[] schemeDataElement;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CompanyInformationType_40602S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CompanyInformationType_40602S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CompanyInformationType_40602S2
{
	public string companyCode;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("WebAccountSuppDataGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("WebAccountSuppDataGroupType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class WebAccountSuppDataGroupType2
{

	public StatusType_68646S2 pspIndicator;

	public CreditCardDataType2 uatpCard;

	[XmlElementAttribute("paypalParameters")]
	public StatusType_84988S2[] paypalParameters;

	public CommunicationContactType_202254S2 pspUrl;

	public AddressType_68644S2 shippingAddress;

	public TravellerInformationType4 payerName;

	[XmlArrayItemAttribute("payerAccountId", IsNullable = false)]
	public ReferencingDetailsTypeI_107111C2[] accountNumber;

	public WebAccountSuppDataGroupTypeMerchantSiteDetails2 merchantSiteDetails;

	[XmlElementAttribute("errorDescription")]
	public WebAccountSuppDataGroupTypeErrorDescription2[] errorDescription;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("StatusType_84988S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("StatusType_84988S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class StatusType_84988S2
{
	public StatusDetailsTypeI_129365C2 statusInformation;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("StatusDetailsTypeI_129365C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("StatusDetailsTypeI_129365C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class StatusDetailsTypeI_129365C2
{
	public string indicator;
	public string action;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactType_202254S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactType_202254S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactType_202254S2
{
	public CommunicationContactDetailsTypeU_129344C2 communication;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute("CommunicationContactDetailsTypeU_129344C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("CommunicationContactDetailsTypeU_129344C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class CommunicationContactDetailsTypeU_129344C2
{
	public string urlAddress;
	public string urlType;
}
