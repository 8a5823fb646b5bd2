namespace SoapWebServices.Telvonia.JallaNex
{
    #pragma warning disable

    [System.Xml.Serialization.XmlType(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentMethodType290 {
        public PaymentCard3Type90 PaymentCard;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentCard3Type90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        public string Last4DigitsText;
        public SecurePaymentVersion2Type90 SecurePaymentVersion2;
        public SecureProgramType90 SecureProgram;
        public bool SellerOwnCardInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;
        public string CardBrandText;
    }

    [System.Xml.Serialization.XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentVersion2Type90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        public string AuthenticationTokenValue;
        public string AuthenticationValue;
        public CardNumberCollectionCodeType90 CardNumberCollectionCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        public string ElectronicCommerceInd;
        public PayerAuthenticationExemptionCodeType90 PayerAuthenticationExemptionCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        public PayerAuthenticationFailureToCompleteCodeType90 PayerAuthenticationFailureToCompleteCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        public PaymentTrxChannelCodeType90 PaymentTrxChannelCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        public string ProgramProtocolText;
        public string TrxStatusReasonText;
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }

    [System.Xml.Serialization.XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecureProgramType90 {
        public string EnrollmentStatusText;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SecurePaymentProgramName;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentProcessingSummaryType90 {
        public AmountType90 Amount;
        public MerchantAccountType90 MerchantAccount;
        public OrderAssociationType90 OrderAssociation;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;
        public PaymentMethodType100 PaymentMethod;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        public PaymentStatusCodeType90 PaymentStatusCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.Xml.Serialization.XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MerchantAccountType90 {
        public CarrierType90 Carrier;
        public CountryType90 Country;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;
        public string MerchantRiskText;
    }

    [System.Xml.Serialization.XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierType90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        public bool DuplicateDesigInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }

    [System.Xml.Serialization.XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CountryType90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }

    [System.Xml.Serialization.XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderAssociationType90 {
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentMethodType100 {
        public PaymentCardType90 PaymentCard;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentCardType90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        public string CardNumber;
        public string ExpirationDate;
        public SecurePaymentAuthenticationInstructionsVersion1Type90 SecurePaymentAuthenticationInstructionsVersion1;
        public SecurePaymentAuthenticationInstructionsVersion2Type90 SecurePaymentAuthenticationInstructionsVersion2;
        public SecureProgramType90 SecureProgram;
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.Xml.Serialization.XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAuthenticationInstructionsVersion1Type90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;
        public string MerchantDataText;
        public string PayerAuthenticationRequestText;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }

    [System.Xml.Serialization.XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAuthenticationInstructionsVersion2Type90 {
        public decimal AcquirerBankIdentificationNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        public bool ChallengeMandateInd;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentSupportedMethodsType90 {
        public PaymentCard2Type90 PaymentCard;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.Xml.Serialization.XmlType(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentCard2Type90 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        public string CardTypeText;
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType90[] SecurePaymentAuthenticationVersion;
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.Xml.Serialization.XmlType(TypeName = "TaxesType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxesType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxesType4 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Amount;
    }

    [System.Xml.Serialization.XmlType(TypeName = "SingleTaxType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("SingleTaxType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SingleTaxType2 {
        public object Designator;
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public SingleTaxTypeCollectionPoint2[] CollectionPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Amount;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SingleTaxTypeCollectionPoint2 {
        public string AirportCode;
        public object AirportAmount;
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LocalAmount;
        public CurrencyCode89 CurrencyCode;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrencyCode89 : CurrencyCodeType91 {
    }

    [System.Xml.Serialization.XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrencyCodeType91 {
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

    [System.Xml.Serialization.XmlType(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SourceStdAttributes90 {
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

    [System.Xml.Serialization.XmlType(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SegmentIDRef101 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    [System.Xml.Serialization.XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestForCarLocation89 {
        public string CityCode;
        public string Category;
        public string Number;
    }

    [System.Xml.Serialization.XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media89))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaType89 {
        public string Url;
        public MediaTypeWidth89 Width;
        public MediaTypeHeight89 Height;
        public MediaTypeType89 Type;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeWidth89 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType89 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeHeight89 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType89 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Media89 : MediaType89 {
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType89[] Preview;
        public string Description;
    }

    [System.Xml.Serialization.XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataType91 {
        public MarketingDataTypeMediaContent273 MediaContent;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContent273 {
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage178[] Images;
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink89[] MediaLinks;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImage178 {
        public MarketingDataTypeMediaContentImageHeight89 Height;
        public MarketingDataTypeMediaContentImageWidth89 Width;
        public string ImageData;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImageHeight89 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImageWidth89 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentLink89 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Xml.Serialization.XmlType(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationType91 {
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate91))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount91))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode91))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType121[] ItemsElementName;
    }
    #pragma warning restore
}
