namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType96))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SurchargeTypeBasic94 {
        
        public string Designator;
        
        public string Description;
        
        public FiledCurrencyCode94 FiledCurrencyCode;
        
        public FiledAmount94 FiledAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class FiledCurrencyCode94 : CurrencyCodeType96 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class FiledAmount94 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SurchargeType96 : SurchargeTypeBasic94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Segment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SurchargesType96 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType96[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class BaseFareType96 {
        
        public FiledIn94 FiledIn;
        
        public SurchargesType96 Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public partial class FiledIn94 {
        
        public CurrencyCode94 CurrencyCode;
        
        public FiledInAmount94 Amount;
        
        public FiledInNUCAmount94 NUCAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class FiledInAmount94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public partial class FiledInNUCAmount94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class BankAccountType94 {
        
        public BankAccountTypeName94 Name;
        
        public BankAccountTypeBankID94 BankID;
        
        public string AccountType;
        
        public BankAccountTypeAccountNumber94 AccountNumber;
        
        public BankAccountTypeAmount94 Amount;
        
        public CurrencyCode94 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SecurePaymentType94 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType94[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType94[] PaymentProcessingDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType94[] PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType94[] PaymentSupportedMethods;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentMethodCriteriaType94 {
        
        public PaymentCardCriteriaType94 PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType94 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentCardCriteriaType94 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType94 SecurePaymentAuthenticationVersion;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType94 {
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentProcessingDetailsType94 {
        
        public AmountType94 Amount;
        
        public OfferAssociationType94 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType94 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType294 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class OfferAssociationType94 {
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentMethodType294 {
        
        public PaymentCard3Type94 PaymentCard;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentCard3Type94 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public string Last4DigitsText;
        
        public SecurePaymentVersion2Type94 SecurePaymentVersion2;
        
        public SecureProgramType94 SecureProgram;
        
        public bool SellerOwnCardInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        public string CardBrandText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class SecurePaymentVersion2Type94 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType94 CardNumberCollectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType94 PayerAuthenticationExemptionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType94 PayerAuthenticationFailureToCompleteCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType94 PaymentTrxChannelCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType94 {
        
        public PaymentCard2Type94 PaymentCard;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    public partial class PaymentCard2Type94 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        public string CardTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType94[] SecurePaymentAuthenticationVersion;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=true)]
    public partial class TktBillingAndDeliveryDataType12 {
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment12[] FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup12[] AddressGroup;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public partial class FormOfPayment12 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard12[] CreditCard;
        
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther12[] Other;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber12[] TravelerElementNumber;
        
        public CertificateNumber12 CertificateNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public partial class FormOfPaymentCreditCard12 {
        
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode12))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType128[] ItemsElementName;
        
        public FormOfPaymentCreditCardCCExpiration12 CCExpiration;
        
        public FormOfPaymentCreditCardPaymentPlanInfo12 PaymentPlanInfo;
        
        public ExtendedPayment12 ExtendedPayment;
        
        public FormOfPaymentCreditCardReportingData12 ReportingData;
        
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        public string[] Items1;
        
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType12[] Items1ElementName;
        
        public FormOfPaymentCreditCardApprovalCode12 ApprovalCode;
        
        public CCAddressGroup12 CCAddressGroup;
        
        public FormOfPaymentCreditCardAuthorizationData12 AuthorizationData;
        
        public Authorization12 Authorization;
        
        public FormOfPaymentCreditCardTotalCharge12 TotalCharge;
        
        public string RequestID;
        
        public PaymentProcessingSummary12 PaymentProcessingSummary;
        
        public string POSTerminalLocation;
        
        public string TrackID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string PartialAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ActualAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public partial class FormOfPaymentCreditCardCCCode12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public partial class FormOfPaymentCreditCardCCExpiration12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public partial class FormOfPaymentCreditCardPaymentPlanInfo12 {
        
        public string PlanCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NbrOfInstallments;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InstallmentAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public FormOfPaymentCreditCardPaymentPlanInfoNetBalance12[] NetBalance;
        
        public string PaymentExtension;
    }
}
