namespace SoapWebServices.Telvonia.JallaNex
{
#pragma warning disable 1591

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    public partial class CarHotelSupplementalInformationTypePaymentGuarantee27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard27))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType27.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType27 Type;

        /// <remarks/>
        public CarHotelSupplementalInformationTypePaymentGuarantee27()
        {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType27.G;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class BasicCreditCardType27
    {

        /// <remarks/>
        public string CCCode;

        /// <remarks/>
        public string CCNumber;

        /// <remarks/>
        public BasicCreditCardTypeCCExpiration27 CCExpiration;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType27))]
    public partial class SurchargeTypeBasic27
    {

        /// <remarks/>
        public string Designator;

        /// <remarks/>
        public string Description;

        /// <remarks/>
        public FiledCurrencyCode27 FiledCurrencyCode;

        /// <remarks/>
        public FiledAmount27 FiledAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = false)]
    public partial class FiledCurrencyCode27 : CurrencyCodeType27
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class CurrencyCodeType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = false)]
    public partial class FiledAmount27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SurchargeType27 : SurchargeTypeBasic27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Segment;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SurchargesType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType27[] Surcharge;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class BaseFareType27
    {

        /// <remarks/>
        public FiledIn27 FiledIn;

        /// <remarks/>
        public SurchargesType27 Surcharges;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = false)]
    public partial class FiledIn27
    {

        /// <remarks/>
        public CurrencyCode27 CurrencyCode;

        /// <remarks/>
        public FiledInAmount27 Amount;

        /// <remarks/>
        public FiledInNUCAmount27 NUCAmount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = false)]
    public partial class CurrencyCode27 : CurrencyCodeType27
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    public partial class FiledInAmount27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    public partial class FiledInNUCAmount27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class BankAccountType27
    {

        /// <remarks/>
        public BankAccountTypeName27 Name;

        /// <remarks/>
        public BankAccountTypeBankID27 BankID;

        /// <remarks/>
        public string AccountType;

        /// <remarks/>
        public BankAccountTypeAccountNumber27 AccountNumber;

        /// <remarks/>
        public BankAccountTypeAmount27 Amount;

        /// <remarks/>
        public CurrencyCode27 CurrencyCode;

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SecurePaymentType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType27[] PaymentMethodCriteria;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType27[] PaymentProcessingDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType27[] PaymentProcessingSummary;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType27[] PaymentSupportedMethods;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentMethodCriteriaType27
    {

        /// <remarks/>
        public PaymentCardCriteriaType27 PaymentCardCriteria;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        /// <remarks/>
        public OwnershipTypeCodeType27 PaymentInstrumentOwnershipCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentCardCriteriaType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        /// <remarks/>
        public SecurePaymentAuthenticationVersionType27 SecurePaymentAuthenticationVersion;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SecurePaymentAuthenticationVersionType27
    {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentProcessingDetailsType27
    {

        /// <remarks/>
        public AmountType27 Amount;

        /// <remarks/>
        public OfferAssociationType27 OfferAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        /// <remarks/>
        public OwnershipTypeCodeType27 PaymentInstrumentOwnershipCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        /// <remarks/>
        public PaymentMethodType227 PaymentMethod;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class AmountType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class OfferAssociationType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentMethodType227
    {

        /// <remarks/>
        public PaymentCard3Type27 PaymentCard;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentCard3Type27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        /// <remarks/>
        public string Last4DigitsText;

        /// <remarks/>
        public SecurePaymentVersion2Type27 SecurePaymentVersion2;

        /// <remarks/>
        public SecureProgramType27 SecureProgram;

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SecurePaymentVersion2Type27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName;

        /// <remarks/>
        public string AuthenticationTokenValue;

        /// <remarks/>
        public string AuthenticationValue;

        /// <remarks/>
        public CardNumberCollectionCodeType27 CardNumberCollectionCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID;

        /// <remarks/>
        public string ElectronicCommerceInd;

        /// <remarks/>
        public PayerAuthenticationExemptionCodeType27 PayerAuthenticationExemptionCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;

        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType27 PayerAuthenticationFailureToCompleteCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;

        /// <remarks/>
        public PaymentTrxChannelCodeType27 PaymentTrxChannelCode;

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class SecureProgramType27
    {

        /// <remarks/>
        public string EnrollmentStatusText;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SecurePaymentProgramName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class PaymentProcessingSummaryType27
    {

        /// <remarks/>
        public AmountType27 Amount;

        /// <remarks/>
        public MerchantAccountType27 MerchantAccount;

        /// <remarks/>
        public OrderAssociationType27 OrderAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentID;

        /// <remarks/>
        public PaymentMethodType37 PaymentMethod;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        /// <remarks/>
        public PaymentStatusCodeType27 PaymentStatusCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class MerchantAccountType27
    {

        /// <remarks/>
        public CarrierType27 Carrier;

        /// <remarks/>
        public CountryType27 Country;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantCategoryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantName;

        /// <remarks/>
        public string MerchantRiskText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class CarrierType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode;

        /// <remarks/>
        public bool DuplicateDesigInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public partial class CountryType27
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryName;
    }

#pragma warning restore 1591
}
