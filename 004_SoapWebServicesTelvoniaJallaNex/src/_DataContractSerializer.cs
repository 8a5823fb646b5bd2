#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class BankAccountType19
    {
        public BankAccountTypeName19 Name { get; set; }
        public BankAccountTypeBankID19 BankID { get; set; }
        public string AccountType { get; set; }
        public BankAccountTypeAccountNumber19 AccountNumber { get; set; }
        public BankAccountTypeAmount19 Amount { get; set; }
        public CurrencyCode19 CurrencyCode { get; set; }
        [XmlAttributeAttribute]
        public string RefType { get; set; }
        [XmlAttributeAttribute]
        public bool ChecksAcceptedInd { get; set; }
        [XmlIgnoreAttribute]
        public bool ChecksAcceptedIndSpecified { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    public class BankAccountTypeName19
    {
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    public class BankAccountTypeBankID19
    {
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    public class BankAccountTypeAccountNumber19
    {
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    public class BankAccountTypeAmount19
    {
        [XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecurePaymentType19
    {
        [XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType19[] PaymentMethodCriteria { get; set; }
        [XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType19[] PaymentProcessingDetails { get; set; }
        [XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType19[] PaymentProcessingSummary { get; set; }
        [XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType19[] PaymentSupportedMethods { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentMethodCriteriaType19
    {
        public PaymentCardCriteriaType19 PaymentCardCriteria { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }
        public OwnershipTypeCodeType19 PaymentInstrumentOwnershipCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentCardCriteriaType19
    {
        [XmlElementAttribute(DataType = "token")]
        public string CardBrandCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode { get; set; }
        [XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber { get; set; }
        public SecurePaymentAuthenticationVersionType19 SecurePaymentAuthenticationVersion { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationVersionType19
    {
        [XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText { get; set; }
        [XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentProcessingDetailsType19
    {
        public AmountType19 Amount { get; set; }
        public OfferAssociationType19 OfferAssociation { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }
        public OwnershipTypeCodeType19 PaymentInstrumentOwnershipCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified { get; set; }
        public PaymentMethodType219 PaymentMethod { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentRefID { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class AmountType19
    {
        [XmlAttributeAttribute(DataType = "token")]
        public string CurCode { get; set; }
        [XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class OfferAssociationType19
    {
        [XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string OfferRefID { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentMethodType219
    {
        public PaymentCard3Type19 PaymentCard { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentCard3Type19
    {
        [XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber { get; set; }
        public string Last4DigitsText { get; set; }
        public SecurePaymentVersion2Type19 SecurePaymentVersion2 { get; set; }
        public SecureProgramType19 SecureProgram { get; set; }
        public bool SellerOwnCardInd { get; set; }
        [XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified { get; set; }
        public string CardBrandText { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecurePaymentVersion2Type19
    {
        [XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName { get; set; }
        public string AuthenticationTokenValue { get; set; }
        public string AuthenticationValue { get; set; }
        public CardNumberCollectionCodeType19 CardNumberCollectionCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID { get; set; }
        public string ElectronicCommerceInd { get; set; }
        public PayerAuthenticationExemptionCodeType19 PayerAuthenticationExemptionCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified { get; set; }
        public PayerAuthenticationFailureToCompleteCodeType19 PayerAuthenticationFailureToCompleteCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified { get; set; }
        public PaymentTrxChannelCodeType19 PaymentTrxChannelCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified { get; set; }
        public string ProgramProtocolText { get; set; }
        public string TrxStatusReasonText { get; set; }
        [XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecureProgramType19
    {
        public string EnrollmentStatusText { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string SecurePaymentProgramName { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentProcessingSummaryType19
    {
        public AmountType19 Amount { get; set; }
        public MerchantAccountType19 MerchantAccount { get; set; }
        public OrderAssociationType19 OrderAssociation { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentID { get; set; }
        public PaymentMethodType20 PaymentMethod { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentRefID { get; set; }
        public PaymentStatusCodeType19 PaymentStatusCode { get; set; }
        [XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
        public bool VerificationInd { get; set; }
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class MerchantAccountType19
    {
        public CarrierType19 Carrier { get; set; }
        public CountryType19 Country { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string MerchantCategoryCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string MerchantID { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string MerchantName { get; set; }
        public string MerchantRiskText { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class CarrierType19
    {
        [XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode { get; set; }
        public bool DuplicateDesigInd { get; set; }
        [XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string Name { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class CountryType19
    {
        [XmlElementAttribute(DataType = "token")]
        public string CountryCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string CountryName { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class OrderAssociationType19
    {
        [XmlElementAttribute("OrderItemRefID", DataType = "token")]
        public string[] OrderItemRefID { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string OrderRefID { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentMethodType20
    {
        public PaymentCardType19 PaymentCard { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentCardType19
    {
        [XmlElementAttribute(DataType = "token")]
        public string CardHolderName { get; set; }
        public string CardNumber { get; set; }
        public string ExpirationDate { get; set; }
        public SecurePaymentAuthenticationInstructionsVersion1Type19 SecurePaymentAuthenticationInstructionsVersion1 { get; set; }
        public SecurePaymentAuthenticationInstructionsVersion2Type19 SecurePaymentAuthenticationInstructionsVersion2 { get; set; }
        public SecureProgramType19 SecureProgram { get; set; }
        public bool VerificationInd { get; set; }
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type19
    {
        [XmlElementAttribute(DataType = "token")]
        public string AuthenticationTrxID { get; set; }
        public string MerchantDataText { get; set; }
        public string PayerAuthenticationRequestText { get; set; }
        [XmlElementAttribute(DataType = "anyURI")]
        public string RedirectionURI { get; set; }
        [XmlElementAttribute(DataType = "anyURI")]
        public string TerminationURI { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type19
    {
        public decimal AcquirerBankIdentificationNumber { get; set; }
        [XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified { get; set; }
        public bool ChallengeMandateInd { get; set; }
        [XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentSupportedMethodsType19
    {
        public PaymentCard2Type19 PaymentCard { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    [XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/EMDImageRQ", IsNullable = true)]
    public class PaymentCard2Type19
    {
        [XmlElementAttribute(DataType = "token")]
        public string CardBrandCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode { get; set; }
        [XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode { get; set; }
        public string CardTypeText { get; set; }
        [XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType19[] SecurePaymentAuthenticationVersion { get; set; }
        public bool VerificationInd { get; set; }
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    [XmlRootAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = true)]
    public class TktBillingAndDeliveryDataType
    {
        [XmlElementAttribute("FormOfPayment")]
        public FormOfPayment[] FormOfPayment { get; set; }
        [XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup[] AddressGroup { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    [XmlRootAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
    public class FormOfPayment
    {
        [XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard[] CreditCard { get; set; }
        [XmlElementAttribute("Other")]
        public FormOfPaymentOther[] Other { get; set; }
        [XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber[] TravelerElementNumber { get; set; }
        public CertificateNumber CertificateNumber { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    public class FormOfPaymentCreditCard
    {
        [XmlElementAttribute("AliasCC", typeof(string))]
        [XmlElementAttribute("AliasCVV", typeof(string))]
        [XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode))]
        [XmlElementAttribute("CCNumber", typeof(string))]
        [XmlElementAttribute("ReferenceNumber", typeof(string))]
        [XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType21[] ItemsElementName { get; set; }
        public FormOfPaymentCreditCardCCExpiration CCExpiration { get; set; }
        public FormOfPaymentCreditCardPaymentPlanInfo PaymentPlanInfo { get; set; }
        public ExtendedPayment ExtendedPayment { get; set; }
        public FormOfPaymentCreditCardReportingData ReportingData { get; set; }
        [XmlElementAttribute("CardholderFirstName", typeof(string))]
        [XmlElementAttribute("CardholderFullName", typeof(string))]
        [XmlElementAttribute("CardholderLastName", typeof(string))]
        [XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1 { get; set; }
        [XmlElementAttribute("Items1ElementName")]
        [XmlIgnoreAttribute()]
        public Items1ChoiceType[] Items1ElementName { get; set; }
        public FormOfPaymentCreditCardApprovalCode ApprovalCode { get; set; }
        public CCAddressGroup CCAddressGroup { get; set; }
        public FormOfPaymentCreditCardAuthorizationData AuthorizationData { get; set; }
        public Authorization Authorization { get; set; }
        public FormOfPaymentCreditCardTotalCharge TotalCharge { get; set; }
        public string RequestID { get; set; }
        public PaymentProcessingSummary PaymentProcessingSummary { get; set; }
        public string POSTerminalLocation { get; set; }
        public string TrackID { get; set; }
        [XmlAttributeAttribute(DataType = "positiveInteger")]
        public string PartialAmount { get; set; }
        [XmlAttributeAttribute(DataType = "integer")]
        public string ActualAmount { get; set; }
        [XmlAttributeAttribute()]
        public string Type { get; set; }
    }


    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    public class FormOfPaymentCreditCardCCCode
    {
        [XmlAttributeAttribute()]
        public string EasyPay { get; set; }
        [XmlAttributeAttribute()]
        public string ProductType { get; set; }
        [XmlTextAttribute()]
        public string Value { get; set; }
    }
}

#pragma warning restore 1591
