namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public partial class FiledInNUCAmount34 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class BankAccountType34 {
        
        public BankAccountTypeName34 Name;
        
        public BankAccountTypeBankID34 BankID;
        
        public string AccountType;
        
        public BankAccountTypeAccountNumber34 AccountNumber;
        
        public BankAccountTypeAmount34 Amount;
        
        public CurrencyCode34 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public partial class BankAccountTypeName34 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public partial class BankAccountTypeBankID34 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public partial class BankAccountTypeAccountNumber34 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public partial class BankAccountTypeAmount34 {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecurePaymentType34 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType34[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType34[] PaymentProcessingDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType34[] PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType34[] PaymentSupportedMethods;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentMethodCriteriaType34 {
        
        public PaymentCardCriteriaType34 PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType34 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentCardCriteriaType34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType34 SecurePaymentAuthenticationVersion;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType34 {
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentProcessingDetailsType34 {
        
        public AmountType34 Amount;
        
        public OfferAssociationType34 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType34 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType234 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class AmountType34 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class OfferAssociationType34 {
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentMethodType234 {
        
        public PaymentCard3Type34 PaymentCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentCard3Type34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public string Last4DigitsText;
        
        public SecurePaymentVersion2Type34 SecurePaymentVersion2;
        
        public SecureProgramType34 SecureProgram;
        
        public bool SellerOwnCardInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        public string CardBrandText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecurePaymentVersion2Type34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType34 CardNumberCollectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType34 PayerAuthenticationExemptionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType34 PayerAuthenticationFailureToCompleteCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType34 PaymentTrxChannelCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecureProgramType34 {
        
        public string EnrollmentStatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentProcessingSummaryType34 {
        
        public AmountType34 Amount;
        
        public MerchantAccountType34 MerchantAccount;
        
        public OrderAssociationType34 OrderAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        public PaymentMethodType44 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        public PaymentStatusCodeType34 PaymentStatusCode;
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class MerchantAccountType34 {
        
        public CarrierType34 Carrier;
        
        public CountryType34 Country;
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class CarrierType34 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class CountryType34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class OrderAssociationType34 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentMethodType44 {
        
        public PaymentCardType34 PaymentCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentCardType34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        public string CardNumber;
        
        public string ExpirationDate;
        
        public SecurePaymentAuthenticationInstructionsVersion1Type34 SecurePaymentAuthenticationInstructionsVersion1;
        
        public SecurePaymentAuthenticationInstructionsVersion2Type34 SecurePaymentAuthenticationInstructionsVersion2;
        
        public SecureProgramType34 SecureProgram;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type34 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type34 {
        
        public decimal AcquirerBankIdentificationNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        public bool ChallengeMandateInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType34 {
        
        public PaymentCard2Type34 PaymentCard;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=true)]
    public partial class PaymentCard2Type34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        public string CardTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType34[] SecurePaymentAuthenticationVersion;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/FlightInformationRS", IsNullable=true)]
    public partial class SourceStdAttributes34 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/FlightInformationRS", IsNullable=true)]
    public partial class SegmentIDRef43 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRoot("RequestForCarLocation", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = true)]
    public partial class RequestForCarLocation33 {

        public string CityCode;

        public string Category;

        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media33))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = true)]
    public partial class MediaType33 {

        public string Url;

        public MediaTypeWidth33 Width;

        public MediaTypeHeight33 Height;

        public MediaTypeType33 Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public partial class MediaTypeWidth33 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType33 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRS")]
    public partial class MediaTypeHeight33 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType33 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
