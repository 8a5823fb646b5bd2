using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class FiledInAmount84
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class FiledInNUCAmount84
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class BankAccountType84
    {
        public BankAccountTypeName84 Name { get; set; }

        public BankAccountTypeBankID84 BankID { get; set; }

        public string AccountType { get; set; }

        public BankAccountTypeAccountNumber84 AccountNumber { get; set; }

        public BankAccountTypeAmount84 Amount { get; set; }

        public CurrencyCode84 CurrencyCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class BankAccountTypeName84
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class BankAccountTypeBankID84
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class BankAccountTypeAccountNumber84
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class BankAccountTypeAmount84
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class SecurePaymentType84
    {
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType84[] PaymentMethodCriteria { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType84[] PaymentProcessingDetails { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType84[] PaymentProcessingSummary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType84[] PaymentSupportedMethods { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentMethodCriteriaType84
    {
        public PaymentCardCriteriaType84 PaymentCardCriteria { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }

        public OwnershipTypeCodeType84 PaymentInstrumentOwnershipCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentCardCriteriaType84
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber { get; set; }

        public SecurePaymentAuthenticationVersionType84 SecurePaymentAuthenticationVersion { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class SecurePaymentAuthenticationVersionType84
    {
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentProcessingDetailsType84
    {
        public AmountType84 Amount { get; set; }

        public OfferAssociationType84 OfferAssociation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }

        public OwnershipTypeCodeType84 PaymentInstrumentOwnershipCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified { get; set; }

        public PaymentMethodType284 PaymentMethod { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class OfferAssociationType84
    {
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferRefID { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentMethodType284
    {
        public PaymentCard3Type84 PaymentCard { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentCard3Type84
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber { get; set; }

        public string Last4DigitsText { get; set; }

        public SecurePaymentVersion2Type84 SecurePaymentVersion2 { get; set; }

        public SecureProgramType84 SecureProgram { get; set; }

        public bool SellerOwnCardInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified { get; set; }

        public string CardBrandText { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class SecurePaymentVersion2Type84
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName { get; set; }

        public string AuthenticationTokenValue { get; set; }

        public string AuthenticationValue { get; set; }

        public CardNumberCollectionCodeType84 CardNumberCollectionCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID { get; set; }

        public string ElectronicCommerceInd { get; set; }

        public PayerAuthenticationExemptionCodeType84 PayerAuthenticationExemptionCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified { get; set; }

        public PayerAuthenticationFailureToCompleteCodeType84 PayerAuthenticationFailureToCompleteCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified { get; set; }

        public PaymentTrxChannelCodeType84 PaymentTrxChannelCode { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified { get; set; }

        public string ProgramProtocolText { get; set; }

        public string TrxStatusReasonText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentSupportedMethodsType84
    {
        public PaymentCard2Type84 PaymentCard { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable = true)]
    public class PaymentCard2Type84
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode { get; set; }

        public string CardTypeText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType84[] SecurePaymentAuthenticationVersion { get; set; }

        public bool VerificationInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = true)]
    public class SingleTaxType
    {
        public string Designator { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public SingleTaxTypeCollectionPoint[] CollectionPoint { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Amount { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class SingleTaxTypeCollectionPoint
    {
        public string AirportCode { get; set; }

        public object AirportAmount { get; set; }

        public CurrencyCode83 CurrencyCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class CurrencyCode83: CurrencyCodeType85
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = true)]
    public class CurrencyCodeType85
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string NumberOfDecimals { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxesType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxesType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = true)]
    public class TaxesType2
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Amount { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TktBillingAndDeliveryDataType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = true)]
    public class TktBillingAndDeliveryDataType6
    {
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment6[] FormOfPayment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup6[] AddressGroup { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class FormOfPayment6
    {
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard6[] CreditCard { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther6[] Other { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber6[] TravelerElementNumber { get; set; }

        public CertificateNumber6 CertificateNumber { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class FormOfPaymentCreditCard6
    {
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode6))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType106[] ItemsElementName { get; set; }

        public FormOfPaymentCreditCardCCExpiration6 CCExpiration { get; set; }

        public FormOfPaymentCreditCardPaymentPlanInfo6 PaymentPlanInfo { get; set; }

        public ExtendedPayment6 ExtendedPayment { get; set; }

        public FormOfPaymentCreditCardReportingData6 ReportingData { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType6[] Items1ElementName { get; set; }

        public FormOfPaymentCreditCardApprovalCode6 ApprovalCode { get; set; }

        public CCAddressGroup6 CCAddressGroup { get; set; }

        public FormOfPaymentCreditCardAuthorizationData6 AuthorizationData { get; set; }

        public Authorization6 Authorization { get; set; }

        public FormOfPaymentCreditCardTotalCharge6 TotalCharge { get; set; }

        public string RequestID { get; set; }

        public PaymentProcessingSummary6 PaymentProcessingSummary { get; set; }

        public string POSTerminalLocation { get; set; }

        public string TrackID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string PartialAmount { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ActualAmount { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class FormOfPaymentCreditCardCCCode6
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class FormOfPaymentCreditCardCCExpiration6
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Month { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Year { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class FormOfPaymentCreditCardPaymentPlanInfo6
    {
        public string PlanCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NbrOfInstallments { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string InstallmentAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public FormOfPaymentCreditCardPaymentPlanInfoNetBalance6[] NetBalance { get; set; }

        public string PaymentExtension { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class FormOfPaymentCreditCardPaymentPlanInfoNetBalance6
    {
        public Amount6 Amount { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class Amount6
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountUnit6 Unit { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountMinMax6 MinMax { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMaxSpecified { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class ExtendedPayment6
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string NumberOfMonths { get; set; }
    }
}
