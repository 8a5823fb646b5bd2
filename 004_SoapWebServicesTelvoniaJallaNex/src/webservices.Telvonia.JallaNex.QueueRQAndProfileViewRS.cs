namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class BankAccountType73 {
        
        public BankAccountTypeName73 Name;
        
        public BankAccountTypeBankID73 BankID;
        
        public string AccountType;
        
        public BankAccountTypeAccountNumber73 AccountNumber;
        
        public BankAccountTypeAmount73 Amount;
        
        public CurrencyCode73 CurrencyCode;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class BankAccountTypeName73 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class BankAccountTypeBankID73 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class BankAccountTypeAccountNumber73 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    public partial class BankAccountTypeAmount73 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecurePaymentType73 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType73[] PaymentMethodCriteria;

        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType73[] PaymentProcessingDetails;

        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType73[] PaymentProcessingSummary;

        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType73[] PaymentSupportedMethods;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentMethodCriteriaType73 {
        
        public PaymentCardCriteriaType73 PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType73 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentCardCriteriaType73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType73 SecurePaymentAuthenticationVersion;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType73 {
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;

        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentProcessingDetailsType73 {
        
        public AmountType73 Amount;
        
        public OfferAssociationType73 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType73 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType273 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class AmountType73 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class OfferAssociationType73 {
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentMethodType273 {
        
        public PaymentCard3Type73 PaymentCard;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentCard3Type73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public string Last4DigitsText;
        
        public SecurePaymentVersion2Type73 SecurePaymentVersion2;
        
        public SecureProgramType73 SecureProgram;
        
        public bool SellerOwnCardInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        public string CardBrandText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecurePaymentVersion2Type73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType73 CardNumberCollectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType73 PayerAuthenticationExemptionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType73 PayerAuthenticationFailureToCompleteCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType73 PaymentTrxChannelCode;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecureProgramType73 {
        
        public string EnrollmentStatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentProcessingSummaryType73 {
        
        public AmountType73 Amount;
        
        public MerchantAccountType73 MerchantAccount;
        
        public OrderAssociationType73 OrderAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        public PaymentMethodType83 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        public PaymentStatusCodeType73 PaymentStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class MerchantAccountType73 {
        
        public CarrierType73 Carrier;
        
        public CountryType73 Country;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;
        
        public string MerchantRiskText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class CarrierType73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        public bool DuplicateDesigInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class CountryType73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class OrderAssociationType73 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentMethodType83 {
        
        public PaymentCardType73 PaymentCard;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentCardType73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        public string CardNumber;
        
        public string ExpirationDate;
        
        public SecurePaymentAuthenticationInstructionsVersion1Type73 SecurePaymentAuthenticationInstructionsVersion1;
        
        public SecurePaymentAuthenticationInstructionsVersion2Type73 SecurePaymentAuthenticationInstructionsVersion2;
        
        public SecureProgramType73 SecureProgram;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;
        
        public string MerchantDataText;
        
        public string PayerAuthenticationRequestText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type73 {
        
        public decimal AcquirerBankIdentificationNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        public bool ChallengeMandateInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType73 {
        
        public PaymentCard2Type73 PaymentCard;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=true)]
    public partial class PaymentCard2Type73 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        public string CardTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType73[] SecurePaymentAuthenticationVersion;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=true)]
    public partial class SourceStdAttributes73 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=true)]
    public partial class SegmentIDRef82 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=true)]
    public partial class RequestForCarLocation72 {
        
        public string CityCode;
        
        public string Category;
        
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media72))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=true)]
    public partial class MediaType72 {
        
        public string Url;
        
        public MediaTypeWidth72 Width;
        
        public MediaTypeHeight72 Height;
        
        public MediaTypeType72 Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public partial class MediaTypeWidth72 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType72 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public partial class MediaTypeHeight72 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType72 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=true)]
    public partial class Media72 : MediaType72 {
        
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType72[] Preview;

        public string Description;
    }
}
