using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    [XmlIncludeAttribute(typeof(CartItemRefType57))]
    public partial class CartItemRefBaseType57
    {
        [XmlElementAttribute(DataType = "ID")]
        public string ID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class CartItemRefType57 : CartItemRefBaseType57
    {
        public string Name;

        public string Hierarchy;

        public string Source;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CarLocation", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class CarLocation57
    {
        public string CityCode;

        public string Category;

        public string Number;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class CarHotelSupplementalInformationType57
    {
        public string BookingSource;

        [XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;

        public string CorporateDiscountNumber;

        public CarHotelSupplementalInformationTypePaymentGuarantee57 PaymentGuarantee;

        public CarHotelSupplementalInformationTypeFrequentGuest57 FrequentGuest;

        public CarHotelSupplementalInformationTypeFrequentFlyer57 FrequentFlyer;

        public string AdditionalInformation;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    public partial class CarHotelSupplementalInformationTypePaymentGuarantee57
    {
        [XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard57))]
        [XmlElementAttribute("Other", typeof(string))]
        public object Item;

        [XmlAttributeAttribute()]
        [DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType57.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType57 Type = CarHotelSupplementalInformationTypePaymentGuaranteeType57.G;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class BasicCreditCardType57
    {
        public string CCCode;

        public string CCNumber;

        public BasicCreditCardTypeCCExpiration57 CCExpiration;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    [XmlIncludeAttribute(typeof(SurchargeType57))]
    public partial class SurchargeTypeBasic57
    {
        public string Designator;

        public string Description;

        public FiledCurrencyCode57 FiledCurrencyCode;

        public FiledAmount57 FiledAmount;

        [XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = false)]
    public partial class FiledCurrencyCode57 : CurrencyCodeType57
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class CurrencyCodeType57
    {
        [XmlAttributeAttribute(DataType = "integer")]
        public string NumberOfDecimals;

        [XmlAttributeAttribute()]
        public string Rate;

        [XmlAttributeAttribute()]
        public string ROE;

        [XmlAttributeAttribute()]
        public string Table;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = false)]
    public partial class FiledAmount57
    {
        [XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SurchargeType57 : SurchargeTypeBasic57
    {
        [XmlAttributeAttribute(DataType = "integer")]
        public string Segment;

        [XmlAttributeAttribute()]
        public string ONPoint;

        [XmlAttributeAttribute()]
        public string OFFPoint;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SurchargesType57
    {
        [XmlElementAttribute("Surcharge")]
        public SurchargeType57[] Surcharge;

        [XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("BaseFareType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class BaseFareType57
    {
        public FiledIn57 FiledIn;

        public SurchargesType57 Surcharges;

        [XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("FiledIn", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = false)]
    public partial class FiledIn57
    {
        public CurrencyCode57 CurrencyCode;

        public FiledInAmount57 Amount;

        public FiledInNUCAmount57 NUCAmount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("CurrencyCode", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = false)]
    public partial class CurrencyCode57 : CurrencyCodeType57
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    public partial class FiledInAmount57
    {
        [XmlAttributeAttribute()]
        public string BulkMask;

        [XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    public partial class FiledInNUCAmount57
    {
        [XmlAttributeAttribute()]
        public string ROE;

        [XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class BankAccountType57
    {
        public BankAccountTypeName57 Name;

        public BankAccountTypeBankID57 BankID;

        public string AccountType;

        public BankAccountTypeAccountNumber57 AccountNumber;

        public BankAccountTypeAmount57 Amount;

        public CurrencyCode57 CurrencyCode;

        [XmlAttributeAttribute()]
        public string RefType;

        [XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;

        [XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SecurePaymentType57
    {
        [XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType57[] PaymentMethodCriteria;

        [XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType57[] PaymentProcessingDetails;

        [XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType57[] PaymentProcessingSummary;

        [XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType57[] PaymentSupportedMethods;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class PaymentMethodCriteriaType57
    {
        public PaymentCardCriteriaType57 PaymentCardCriteria;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        public OwnershipTypeCodeType57 PaymentInstrumentOwnershipCode;

        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        [XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class PaymentCardCriteriaType57
    {
        [XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;

        [XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;

        [XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;

        [XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        public SecurePaymentAuthenticationVersionType57 SecurePaymentAuthenticationVersion;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SecurePaymentAuthenticationVersionType57
    {
        [XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;

        [XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class PaymentProcessingDetailsType57
    {
        public AmountType57 Amount;

        public OfferAssociationType57 OfferAssociation;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        public OwnershipTypeCodeType57 PaymentInstrumentOwnershipCode;

        [XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        public PaymentMethodType257 PaymentMethod;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        [XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class AmountType57
    {
        [XmlAttributeAttribute(DataType = "token")]
        public string CurCode;

        [XmlTextAttribute()]
        public decimal Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class OfferAssociationType57
    {
        [XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID;

        [XmlElementAttribute(DataType = "token")]
        public string OfferRefID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class PaymentMethodType257
    {
        public PaymentCard3Type57 PaymentCard;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class PaymentCard3Type57
    {
        [XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        public string Last4DigitsText;

        public SecurePaymentVersion2Type57 SecurePaymentVersion2;

        public SecureProgramType57 SecureProgram;

        public bool SellerOwnCardInd;

        [XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;

        public string CardBrandText;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SecurePaymentVersion2Type57
    {
        [XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName;

        public string AuthenticationTokenValue;

        public string AuthenticationValue;

        public CardNumberCollectionCodeType57 CardNumberCollectionCode;

        [XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;

        [XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID;

        public string ElectronicCommerceInd;

        public PayerAuthenticationExemptionCodeType57 PayerAuthenticationExemptionCode;

        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;

        public PayerAuthenticationFailureToCompleteCodeType57 PayerAuthenticationFailureToCompleteCode;

        [XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;

        public PaymentTrxChannelCodeType57 PaymentTrxChannelCode;

        [XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;

        public string ProgramProtocolText;

        public string TrxStatusReasonText;

        [XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/PNRSplitRQ", IsNullable = true)]
    public partial class SecureProgramType57
    {
        public string EnrollmentStatusText;

        [XmlElementAttribute(DataType = "token")]
        public string SecurePaymentProgramName;
    }
}
