using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {


    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class BankAccountTypeBankID52
    {
        [XmlText()]
        public string Value;
    }


    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class BankAccountTypeAccountNumber52
    {
        [XmlText()]
        public string Value;
    }


    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class BankAccountTypeAmount52
    {

        [XmlText(DataType="integer")]
        public string Value;
    }


    [XmlType(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecurePaymentType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecurePaymentType52
    {
        [XmlElement("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType52[] PaymentMethodCriteria;

        [XmlElement("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType52[] PaymentProcessingDetails;

        [XmlElement("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType52[] PaymentProcessingSummary;

        [XmlElement("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType52[] PaymentSupportedMethods;
    }


    [XmlType(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentMethodCriteriaType52
    {
        public PaymentCardCriteriaType52 PaymentCardCriteria;

        [XmlElement(DataType="token")]
        public string PaymentCardRefKey;

        public OwnershipTypeCodeType52 PaymentInstrumentOwnershipCode;

        [XmlIgnore]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        [XmlElement(DataType="token")]
        public string TypeCode;
    }


    [XmlType(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentCardCriteriaType52
    {
        [XmlElement(DataType="token")]
        public string CardBrandCode;

        [XmlElement(DataType="token")]
        public string CardIssuingCountryCode;

        [XmlElement(DataType="token")]
        public string CardProductTypeCode;

        [XmlElement(DataType="integer")]
        public string IssuerIdentificationNumber;

        public SecurePaymentAuthenticationVersionType52 SecurePaymentAuthenticationVersion;
    }


    [XmlType(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecurePaymentAuthenticationVersionType52
    {
        [XmlElement("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;

        [XmlElement("SupportedVersionText")]
        public string[] SupportedVersionText;
    }


    [XmlType(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentProcessingDetailsType52
    {
        public AmountType52 Amount;

        public OfferAssociationType52 OfferAssociation;

        [XmlElement(DataType="token")]
        public string PaymentCardRefKey;

        public OwnershipTypeCodeType52 PaymentInstrumentOwnershipCode;

        [XmlIgnore]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        public PaymentMethodType252 PaymentMethod;

        [XmlElement(DataType="token")]
        public string PaymentRefID;

        [XmlElement(DataType="token")]
        public string TypeCode;
    }


    [XmlType(TypeName="AmountType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("AmountType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class AmountType52
    {
        [XmlAttribute(DataType="token")]
        public string CurCode;

        [XmlText()]
        public decimal Value;
    }


    [XmlType(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("OfferAssociationType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class OfferAssociationType52
    {
        [XmlElement("OfferItemRefID", DataType="token")]
        public string[] OfferItemRefID;

        [XmlElement(DataType="token")]
        public string OfferRefID;
    }


    [XmlType(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentMethodType2", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentMethodType252
    {
        public PaymentCard3Type52 PaymentCard;
    }


    [XmlType(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentCard3Type", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentCard3Type52
    {
        [XmlElement(DataType="integer")]
        public string IssuerIdentificationNumber;

        public string Last4DigitsText;

        public SecurePaymentVersion2Type52 SecurePaymentVersion2;

        public SecureProgramType52 SecureProgram;

        public bool SellerOwnCardInd;

        [XmlIgnore]
        public bool SellerOwnCardIndSpecified;

        public string CardBrandText;
    }


    [XmlType(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecurePaymentVersion2Type52
    {
        [XmlElement(DataType="token")]
        public string AuthenticationMerchantName;

        public string AuthenticationTokenValue;

        public string AuthenticationValue;

        public CardNumberCollectionCodeType52 CardNumberCollectionCode;

        [XmlIgnore]
        public bool CardNumberCollectionCodeSpecified;

        [XmlElement(DataType="token")]
        public string DirectoryServerTrxID;

        public string ElectronicCommerceInd;

        public PayerAuthenticationExemptionCodeType52 PayerAuthenticationExemptionCode;

        [XmlIgnore]
        public bool PayerAuthenticationExemptionCodeSpecified;

        public PayerAuthenticationFailureToCompleteCodeType52 PayerAuthenticationFailureToCompleteCode;

        [XmlIgnore]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;

        public PaymentTrxChannelCodeType52 PaymentTrxChannelCode;

        [XmlIgnore]
        public bool PaymentTrxChannelCodeSpecified;

        public string ProgramProtocolText;

        public string TrxStatusReasonText;

        [XmlElement("TrxStatusText")]
        public string[] TrxStatusText;
    }


    [XmlType(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecureProgramType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecureProgramType52
    {
        public string EnrollmentStatusText;

        [XmlElement(DataType="token")]
        public string SecurePaymentProgramName;
    }


    [XmlType(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentProcessingSummaryType52
    {
        public AmountType52 Amount;

        public MerchantAccountType52 MerchantAccount;

        public OrderAssociationType52 OrderAssociation;

        [XmlElement(DataType="token")]
        public string PaymentID;

        public PaymentMethodType62 PaymentMethod;

        [XmlElement(DataType="token")]
        public string PaymentRefID;

        public PaymentStatusCodeType52 PaymentStatusCode;

        [XmlIgnore]
        public bool PaymentStatusCodeSpecified;

        [XmlElement(DataType="token")]
        public string TypeCode;

        public bool VerificationInd;

        [XmlIgnore]
        public bool VerificationIndSpecified;
    }


    [XmlType(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("MerchantAccountType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class MerchantAccountType52
    {
        public CarrierType52 Carrier;

        public CountryType52 Country;

        [XmlElement(DataType="token")]
        public string MerchantCategoryCode;

        [XmlElement(DataType="token")]
        public string MerchantID;

        [XmlElement(DataType="token")]
        public string MerchantName;

        public string MerchantRiskText;
    }


    [XmlType(TypeName="CarrierType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("CarrierType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class CarrierType52
    {
        [XmlElement(DataType="token")]
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [XmlIgnore]
        public bool DuplicateDesigIndSpecified;

        [XmlElement(DataType="token")]
        public string Name;
    }


    [XmlType(TypeName="CountryType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("CountryType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class CountryType52
    {
        [XmlElement(DataType="token")]
        public string CountryCode;

        [XmlElement(DataType="token")]
        public string CountryName;
    }


    [XmlType(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("OrderAssociationType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class OrderAssociationType52
    {
        [XmlElement("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;

        [XmlElement(DataType="token")]
        public string OrderRefID;
    }


    [XmlType(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentMethodType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentMethodType62
    {
        public PaymentCardType52 PaymentCard;
    }


    [XmlType(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentCardType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentCardType52
    {
        [XmlElement(DataType="token")]
        public string CardHolderName;

        public string CardNumber;

        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type52 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type52 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType52 SecureProgram;

        public bool VerificationInd;

        [XmlIgnore]
        public bool VerificationIndSpecified;
    }


    [XmlType(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type52
    {
        [XmlElement(DataType="token")]
        public string AuthenticationTrxID;

        public string MerchantDataText;

        public string PayerAuthenticationRequestText;

        [XmlElement(DataType="anyURI")]
        public string RedirectionURI;

        [XmlElement(DataType="anyURI")]
        public string TerminationURI;
    }


    [XmlType(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type52
    {
        public decimal AcquirerBankIdentificationNumber;

        [XmlIgnore]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [XmlElement(DataType="anyURI")]
        public string RequestorURI;
    }


    [XmlType(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentSupportedMethodsType52
    {
        public PaymentCard2Type52 PaymentCard;

        [XmlElement(DataType="token")]
        public string PaymentCardMetadataRefKey;

        [XmlElement(DataType="token")]
        public string PaymentCardRefKey;

        [XmlElement(DataType="token")]
        public string TypeCode;
    }


    [XmlType(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class PaymentCard2Type52
    {
        [XmlElement(DataType="token")]
        public string CardBrandCode;

        [XmlElement(DataType="token")]
        public string CardIssuingCountryCode;

        [XmlElement(DataType="token")]
        public string CardProductTypeCode;

        public string CardTypeText;

        [XmlElement("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType52[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [XmlIgnore]
        public bool VerificationIndSpecified;
    }


    [XmlType(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SourceStdAttributes52
    {
        [XmlAttribute()]
        public string Source;

        [XmlAttribute()]
        public string Version;

        [XmlAttribute()]
        public DateTime TimeStamp;

        [XmlIgnore()]
        public bool TimeStampSpecified;

        [XmlAttribute()]
        public string TransactionIdentifier;
    }


    [XmlType(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("SegmentIDRef", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class SegmentIDRef61
    {
        [XmlAttribute()]
        public string OFFPoint;

        [XmlAttribute()]
        public string ONPoint;

        [XmlAttribute()]
        public string RefType;
    }


    [XmlType(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class RequestForCarLocation51
    {
        public string CityCode;

        public string Category;

        public string Number;
    }


    [XmlInclude(typeof(Media51))]
    [XmlType(TypeName="MediaType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("MediaType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class MediaType51
    {
        public string Url;

        public MediaTypeWidth51 Width;

        public MediaTypeHeight51 Height;

        public MediaTypeType51 Type;
    }


    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class MediaTypeWidth51
    {
        [XmlAttribute()]
        public MediaSizeUnitType51 Unit;

        [XmlText()]
        public int Value;
    }


    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class MediaTypeHeight51
    {
        [XmlAttribute()]
        public MediaSizeUnitType51 Unit;

        [XmlText()]
        public int Value;
    }


    [XmlType(TypeName="Media", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("Media", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class Media51 : MediaType51
    {
        [XmlElement("Preview")]
        public MediaType51[] Preview;

        public string Description;
    }

    [XmlType(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [XmlRoot("MarketingDataType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    public partial class MarketingDataType51
    {
        public MarketingDataTypeMediaContent153 MediaContent;

        [XmlArrayItem("Text", typeof(string), IsNullable=false)]
        public string[] Message;

        [XmlAttribute()]
        public string Source;
    }
}
