namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=false)]
    public partial class CurrencyCode3 : CurrencyCodeType3 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class FiledInAmount3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class FiledInNUCAmount3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class BankAccountType3 {
        
        /// <remarks/>
        public BankAccountTypeName3 Name;
        
        /// <remarks/>
        public BankAccountTypeBankID3 BankID;
        
        /// <remarks/>
        public string AccountType;
        
        /// <remarks/>
        public BankAccountTypeAccountNumber3 AccountNumber;
        
        /// <remarks/>
        public BankAccountTypeAmount3 Amount;
        
        /// <remarks/>
        public CurrencyCode3 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class BankAccountTypeName3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class BankAccountTypeBankID3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class BankAccountTypeAccountNumber3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public partial class BankAccountTypeAmount3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecurePaymentType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType3[] PaymentMethodCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType3[] PaymentProcessingDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType3[] PaymentProcessingSummary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType3[] PaymentSupportedMethods;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentMethodCriteriaType3 {
        
        /// <remarks/>
        public PaymentCardCriteriaType3 PaymentCardCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        public OwnershipTypeCodeType3 PaymentInstrumentOwnershipCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentCardCriteriaType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        /// <remarks/>
        public SecurePaymentAuthenticationVersionType3 SecurePaymentAuthenticationVersion;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentProcessingDetailsType3 {
        
        /// <remarks/>
        public AmountType3 Amount;
        
        /// <remarks/>
        public OfferAssociationType3 OfferAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        public OwnershipTypeCodeType3 PaymentInstrumentOwnershipCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        /// <remarks/>
        public PaymentMethodType23 PaymentMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class AmountType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class OfferAssociationType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentMethodType23 {
        
        /// <remarks/>
        public PaymentCard3Type3 PaymentCard;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentCard3Type3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        /// <remarks/>
        public string Last4DigitsText;
        
        /// <remarks/>
        public SecurePaymentVersion2Type3 SecurePaymentVersion2;
        
        /// <remarks/>
        public SecureProgramType3 SecureProgram;
        
        /// <remarks/>
        public bool SellerOwnCardInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        /// <remarks/>
        public string CardBrandText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecurePaymentVersion2Type3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        /// <remarks/>
        public string AuthenticationTokenValue;
        
        /// <remarks/>
        public string AuthenticationValue;
        
        /// <remarks/>
        public CardNumberCollectionCodeType3 CardNumberCollectionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        public string ElectronicCommerceInd;
        
        /// <remarks/>
        public PayerAuthenticationExemptionCodeType3 PayerAuthenticationExemptionCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType3 PayerAuthenticationFailureToCompleteCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        /// <remarks/>
        public PaymentTrxChannelCodeType3 PaymentTrxChannelCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        /// <remarks/>
        public string ProgramProtocolText;
        
        /// <remarks/>
        public string TrxStatusReasonText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecureProgramType3 {
        
        /// <remarks/>
        public string EnrollmentStatusText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentProcessingSummaryType3 {
        
        /// <remarks/>
        public AmountType3 Amount;
        
        /// <remarks/>
        public MerchantAccountType3 MerchantAccount;
        
        /// <remarks/>
        public OrderAssociationType3 OrderAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        /// <remarks/>
        public PaymentMethodType4 PaymentMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        /// <remarks/>
        public PaymentStatusCodeType3 PaymentStatusCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        /// <remarks/>
        public bool VerificationInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class MerchantAccountType3 {
        
        /// <remarks/>
        public CarrierType3 Carrier;
        
        /// <remarks/>
        public CountryType3 Country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;
        
        /// <remarks/>
        public string MerchantRiskText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class CarrierType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        
        /// <remarks/>
        public bool DuplicateDesigInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class CountryType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class OrderAssociationType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentMethodType4 {
        
        /// <remarks/>
        public PaymentCardType3 PaymentCard;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentCardType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        /// <remarks/>
        public string CardNumber;
        
        /// <remarks/>
        public string ExpirationDate;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion1Type3 SecurePaymentAuthenticationInstructionsVersion1;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type3 SecurePaymentAuthenticationInstructionsVersion2;
        
        /// <remarks/>
        public SecureProgramType3 SecureProgram;
        
        /// <remarks/>
        public bool VerificationInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;
        
        /// <remarks/>
        public string MerchantDataText;
        
        /// <remarks/>
        public string PayerAuthenticationRequestText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type3 {
        
        /// <remarks/>
        public decimal AcquirerBankIdentificationNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        /// <remarks/>
        public bool ChallengeMandateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentSupportedMethodsType3 {
        
        /// <remarks/>
        public PaymentCard2Type3 PaymentCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
    public partial class PaymentCard2Type3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        /// <remarks/>
        public string CardTypeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType3[] SecurePaymentAuthenticationVersion;
        
        /// <remarks/>
        public bool VerificationInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
}
