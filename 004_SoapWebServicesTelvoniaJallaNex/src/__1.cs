using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentMethodType281
    {

        public PaymentCard3Type81 PaymentCard;

    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentCard3Type81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        public string Last4DigitsText;

        public SecurePaymentVersion2Type81 SecurePaymentVersion2;

        public SecureProgramType81 SecureProgram;

        public bool SellerOwnCardInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerOwnCardIndSpecified;

        public string CardBrandText;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class SecurePaymentVersion2Type81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName;

        public string AuthenticationTokenValue;

        public string AuthenticationValue;

        public CardNumberCollectionCodeType81 CardNumberCollectionCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID;

        public string ElectronicCommerceInd;

        public PayerAuthenticationExemptionCodeType81 PayerAuthenticationExemptionCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;

        public PayerAuthenticationFailureToCompleteCodeType81 PayerAuthenticationFailureToCompleteCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;

        public PaymentTrxChannelCodeType81 PaymentTrxChannelCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;

        public string ProgramProtocolText;

        public string TrxStatusReasonText;

        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class SecureProgramType81
    {

        public string EnrollmentStatusText;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SecurePaymentProgramName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentProcessingSummaryType81
    {

        public AmountType81 Amount;

        public MerchantAccountType81 MerchantAccount;

        public OrderAssociationType81 OrderAssociation;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentID;

        public PaymentMethodType91 PaymentMethod;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        public PaymentStatusCodeType81 PaymentStatusCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class MerchantAccountType81
    {

        public CarrierType81 Carrier;

        public CountryType81 Country;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantCategoryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantID;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantName;

        public string MerchantRiskText;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class CarrierType81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class CountryType81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class OrderAssociationType81
    {

        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType = "token")]
        public string[] OrderItemRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderRefID;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentMethodType91
    {

        public PaymentCardType81 PaymentCard;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentCardType81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardHolderName;

        public string CardNumber;

        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type81 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type81 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType81 SecureProgram;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type81
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationTrxID;

        public string MerchantDataText;

        public string PayerAuthenticationRequestText;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RedirectionURI;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string TerminationURI;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type81
    {

        public decimal AcquirerBankIdentificationNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentSupportedMethodsType81
    {

        public PaymentCard2Type81 PaymentCard;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class PaymentCard2Type81
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;

        public string CardTypeText;

        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType81[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class SourceStdAttributes81
    {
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


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class SegmentIDRef90
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class RequestForCarLocation80
    {

        public string CityCode;

        public string Category;

        public string Number;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media80))]
    public class MediaType80
    {

        public string Url;

        public MediaTypeWidth80 Width;

        public MediaTypeHeight80 Height;

        public MediaTypeType80 Type;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MediaTypeWidth80
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType80 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MediaTypeHeight80
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType80 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class Media80 : MediaType80
    {

        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType80[] Preview;

        public string Description;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class MarketingDataType80
    {
        public MarketingDataTypeMediaContent240 MediaContent;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MarketingDataTypeMediaContent240
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataTypeMediaContentImage160[] Images;

        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataTypeMediaContentLink80[] MediaLinks;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MarketingDataTypeMediaContentImage160
    {

        public MarketingDataTypeMediaContentImageHeight80 Height;

        public MarketingDataTypeMediaContentImageWidth80 Width;

        public string ImageData;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MarketingDataTypeMediaContentImageHeight80
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MarketingDataTypeMediaContentImageWidth80
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class MarketingDataTypeMediaContentLink80
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class DerivationType80 {
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate80))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount80))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode80))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType96[] ItemsElementName;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class DerivationTypeCertificate80 {
        public string Number;

        public DerivationTypeCertificateProgramName80 ProgramName;

        public DerivationTypeCertificateHolder80 Holder;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class DerivationTypeCertificateProgramName80 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class DerivationTypeCertificateHolder80 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class DerivationTypeDiscount80
    {

        public string DiscountID;

        public string TicketDesignator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class DerivationTypeTourCode80 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class CertificateType80
    {

        public string Number;

        public string IssuingAirline;

        public CertificateTypeProgramName80 ProgramName;

        public string CertificateName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CreditsUsed;

        public CertificateTypeHolder80 Holder;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef180[] SegmentIDRef;
    }
}
