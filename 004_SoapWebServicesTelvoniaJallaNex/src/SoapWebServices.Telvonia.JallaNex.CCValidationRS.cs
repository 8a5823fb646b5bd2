namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class CarHotelSupplementalInformationType9 {
        
        public string BookingSource;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        public string CorporateDiscountNumber;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee9 PaymentGuarantee;
        
        public CarHotelSupplementalInformationTypeFrequentGuest9 FrequentGuest;
        
        public CarHotelSupplementalInformationTypeFrequentFlyer9 FrequentFlyer;
        
        public string AdditionalInformation;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class CarHotelSupplementalInformationTypePaymentGuarantee9 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard9))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType9.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType9 Type = CarHotelSupplementalInformationTypePaymentGuaranteeType9.G;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class BasicCreditCardType9 {
        
        public string CCCode;
        
        public string CCNumber;
        
        public BasicCreditCardTypeCCExpiration9 CCExpiration;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType9))]
    public partial class SurchargeTypeBasic9 {

        public string Designator;

        public string Description;

        public FiledCurrencyCode9 FiledCurrencyCode;

        public FiledAmount9 FiledAmount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class FiledCurrencyCode9 : CurrencyCodeType9 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class CurrencyCodeType9 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class FiledAmount9 {

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SurchargeType9 : SurchargeTypeBasic9 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Segment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargesType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SurchargesType9 {
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType9[] Surcharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class BaseFareType9 {
        
        public FiledIn9 FiledIn;
        
        public SurchargesType9 Surcharges;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class FiledIn9 {
        
        public CurrencyCode9 CurrencyCode;
        
        public FiledInAmount9 Amount;
        
        public FiledInNUCAmount9 NUCAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class CurrencyCode9 : CurrencyCodeType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class FiledInAmount9 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class FiledInNUCAmount9 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class BankAccountType9 {
        
        public BankAccountTypeName9 Name;
        
        public BankAccountTypeBankID9 BankID;
        
        public string AccountType;
        
        public BankAccountTypeAccountNumber9 AccountNumber;
        
        public BankAccountTypeAmount9 Amount;
        
        public CurrencyCode9 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SecurePaymentType9 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType9[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType9[] PaymentProcessingDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType9[] PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType9[] PaymentSupportedMethods;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentMethodCriteriaType9 {
        
        public PaymentCardCriteriaType9 PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType9 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentCardCriteriaType9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public SecurePaymentAuthenticationVersionType9 SecurePaymentAuthenticationVersion;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType9 {
        
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentProcessingDetailsType9 {
        
        public AmountType9 Amount;
        
        public OfferAssociationType9 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType9 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType29 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class AmountType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class OfferAssociationType9 {
        
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentMethodType29 {
        
        public PaymentCard3Type9 PaymentCard;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentCard3Type9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        public string Last4DigitsText;
        
        public SecurePaymentVersion2Type9 SecurePaymentVersion2;
        
        public SecureProgramType9 SecureProgram;
        
        public bool SellerOwnCardInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        
        public string CardBrandText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SecurePaymentVersion2Type9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType9 CardNumberCollectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType9 PayerAuthenticationExemptionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType9 PayerAuthenticationFailureToCompleteCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType9 PaymentTrxChannelCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class SecureProgramType9 {
        
        public string EnrollmentStatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class PaymentProcessingSummaryType9 {
        
        public AmountType9 Amount;
        
        public MerchantAccountType9 MerchantAccount;
        
        public OrderAssociationType9 OrderAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        
        public PaymentMethodType10 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        public PaymentStatusCodeType9 PaymentStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=true)]
    public partial class MerchantAccountType9 {
        
        public CarrierType9 Carrier;
        
        public CountryType9 Country;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;
        
        public string MerchantRiskText;
    }
}
