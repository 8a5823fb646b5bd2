namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecurePaymentType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecurePaymentType51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType51[] PaymentMethodCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType51[] PaymentProcessingDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType51[] PaymentProcessingSummary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType51[] PaymentSupportedMethods;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentMethodCriteriaType51 {
        
        /// <remarks/>
        public PaymentCardCriteriaType51 PaymentCardCriteria;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        public OwnershipTypeCodeType51 PaymentInstrumentOwnershipCode;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentCardCriteriaType51 {
        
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
        public SecurePaymentAuthenticationVersionType51 SecurePaymentAuthenticationVersion;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentProcessingDetailsType51 {
        
        /// <remarks/>
        public AmountType51 Amount;
        
        /// <remarks/>
        public OfferAssociationType51 OfferAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        public OwnershipTypeCodeType51 PaymentInstrumentOwnershipCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        /// <remarks/>
        public PaymentMethodType251 PaymentMethod;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AmountType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class AmountType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OfferAssociationType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class OfferAssociationType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentMethodType2", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentMethodType251 {
        
        /// <remarks/>
        public PaymentCard3Type51 PaymentCard;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentCard3Type", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentCard3Type51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        /// <remarks/>
        public string Last4DigitsText;
        
        /// <remarks/>
        public SecurePaymentVersion2Type51 SecurePaymentVersion2;
        
        /// <remarks/>
        public SecureProgramType51 SecureProgram;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecurePaymentVersion2Type51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        /// <remarks/>
        public string AuthenticationTokenValue;
        
        /// <remarks/>
        public string AuthenticationValue;
        
        /// <remarks/>
        public CardNumberCollectionCodeType51 CardNumberCollectionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        public string ElectronicCommerceInd;
        
        /// <remarks/>
        public PayerAuthenticationExemptionCodeType51 PayerAuthenticationExemptionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType51 PayerAuthenticationFailureToCompleteCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        /// <remarks/>
        public PaymentTrxChannelCodeType51 PaymentTrxChannelCode;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecureProgramType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecureProgramType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentProcessingSummaryType51 {
        
        /// <remarks/>
        public AmountType51 Amount;
        
        /// <remarks/>
        public MerchantAccountType51 MerchantAccount;
        
        /// <remarks/>
        public OrderAssociationType51 OrderAssociation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        /// <remarks/>
        public PaymentMethodType61 PaymentMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        /// <remarks/>
        public PaymentStatusCodeType51 PaymentStatusCode;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="MerchantAccountType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class MerchantAccountType51 {
        
        /// <remarks/>
        public CarrierType51 Carrier;
        
        /// <remarks/>
        public CountryType51 Country;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CarrierType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class CarrierType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CountryType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class CountryType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="OrderAssociationType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class OrderAssociationType51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentMethodType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentMethodType61 {
        
        /// <remarks/>
        public PaymentCardType51 PaymentCard;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentCardType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentCardType51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        /// <remarks/>
        public string CardNumber;
        
        /// <remarks/>
        public string ExpirationDate;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion1Type51 SecurePaymentAuthenticationInstructionsVersion1;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type51 SecurePaymentAuthenticationInstructionsVersion2;
        
        /// <remarks/>
        public SecureProgramType51 SecureProgram;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type51 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType51 {
        
        /// <remarks/>
        public PaymentCard2Type51 PaymentCard;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    public partial class PaymentCard2Type51 {
        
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
        public SecurePaymentAuthenticationVersionType51[] SecurePaymentAuthenticationVersion;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TaxType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class TaxType6 {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Nature;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LocalAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxTypeCollectionPoint6[] CollectionPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CurrencyCode", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class CurrencyCode50 : CurrencyCodeType50 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class CurrencyCodeType50 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class TaxTypeCollectionPoint6 {
        
        /// <remarks/>
        public string AirportCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AirportAmount;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class SourceStdAttributes51 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SegmentIDRef", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class SegmentIDRef60 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class RequestForCarLocation50 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public string Category;
        
        /// <remarks/>
        public string Number;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="MediaType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media50))]
    public partial class MediaType50 {
        
        /// <remarks/>
        public string Url;
        
        /// <remarks/>
        public MediaTypeWidth50 Width;
        
        /// <remarks/>
        public MediaTypeHeight50 Height;
        
        /// <remarks/>
        public MediaTypeType50 Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class MediaTypeWidth50 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType50 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class MediaTypeHeight50 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType50 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
