using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type38
    {
        public decimal AcquirerBankIdentificationNumber;
        [XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        public bool ChallengeMandateInd;
        [XmlElement(DataType="anyURI")]
        public string RequestorURI;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class PaymentSupportedMethodsType38
    {
        public PaymentCard2Type38 PaymentCard;
        [XmlElement(DataType="token")]
        public string PaymentCardMetadataRefKey;
        [XmlElement(DataType="token")]
        public string PaymentCardRefKey;
        [XmlElement(DataType="token")]
        public string TypeCode;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class PaymentCard2Type38
    {
        [XmlElement(DataType="token")]
        public string CardBrandCode;
        [XmlElement(DataType="token")]
        public string CardIssuingCountryCode;
        [XmlElement(DataType="token")]
        public string CardProductTypeCode;
        public string CardTypeText;
        [XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType38[] SecurePaymentAuthenticationVersion;
        public bool VerificationInd;
        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class SourceStdAttributes38
    {
        [XmlAttribute]
        public string Source;
        [XmlAttribute]
        public string Version;
        [XmlAttribute]
        public System.DateTime TimeStamp;
        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        [XmlAttribute]
        public string TransactionIdentifier;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class SegmentIDRef47
    {
        [XmlAttribute]
        public string OFFPoint;
        [XmlAttribute]
        public string ONPoint;
        [XmlAttribute]
        public string RefType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class RequestForCarLocation37
    {
        public string CityCode;
        public string Category;
        public string Number;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Media37))]
    [XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class MediaType37
    {
        public string Url;
        public MediaTypeWidth37 Width;
        public MediaTypeHeight37 Height;
        public MediaTypeType37 Type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MediaTypeWidth37
    {
        [XmlAttribute]
        public MediaSizeUnitType37 Unit;
        [XmlText()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MediaTypeHeight37
    {
        [XmlAttribute]
        public MediaSizeUnitType37 Unit;
        [XmlText()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class Media37 : MediaType37
    {
        [XmlElementAttribute("Preview")]
        public MediaType37[] Preview;
        public string Description;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class MarketingDataType37
    {
        public MarketingDataTypeMediaContent111 MediaContent;
        [XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        [XmlAttribute]
        public string Source;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MarketingDataTypeMediaContent111
    {
        [XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage74[] Images;
        [XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink37[] MediaLinks;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MarketingDataTypeMediaContentImage74
    {
        public MarketingDataTypeMediaContentImageHeight37 Height;
        public MarketingDataTypeMediaContentImageWidth37 Width;
        public string ImageData;
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        [XmlAttribute]
        public string ImageID;
        [XmlAttribute]
        public string Caption;
        [XmlAttribute]
        public string Symbology;
        [XmlAttribute]
        public string Encoding;
        [XmlAttribute]
        public string Format;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MarketingDataTypeMediaContentImageHeight37
    {
        [XmlAttribute]
        public string Unit;
        [XmlText()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MarketingDataTypeMediaContentImageWidth37
    {
        [XmlAttribute]
        public string Unit;
        [XmlText()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class MarketingDataTypeMediaContentLink37
    {
        [XmlAttribute]
        public string LinkID;
        [XmlAttribute]
        public string Caption;
        [XmlAttribute]
        public string Type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class DerivationType37
    {
        [XmlElementAttribute("Account", typeof(string))]
        [XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate37))]
        [XmlElementAttribute("Contract", typeof(string))]
        [XmlElementAttribute("Discount", typeof(DerivationTypeDiscount37))]
        [XmlElementAttribute("PromoCode", typeof(string))]
        [XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode37))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType49[] ItemsElementName;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class DerivationTypeCertificateProgramName37
    {
        [XmlAttribute]
        public string Type;
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class DerivationTypeCertificateHolder37
    {
        [XmlAttribute]
        public string OwnerID;
        [XmlAttribute]
        public string IATA;
        [XmlAttribute]
        public string CorpID;
        [XmlAttribute]
        public string FQTVNumber;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CertificateType37
    {
        public string Number;
        public string IssuingAirline;
        public CertificateTypeProgramName37 ProgramName;
        public string CertificateName;
        [XmlElement(DataType="integer")]
        public string CreditsUsed;
        public CertificateTypeHolder37 Holder;
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef137[] SegmentIDRef;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class CertificateTypeProgramName37
    {
        [XmlAttribute]
        public string Type;
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class CertificateTypeHolder37
    {
        [XmlAttribute]
        public string OwnerID;
        [XmlAttribute]
        public string IATA;
        [XmlAttribute]
        public string CorpID;
        [XmlAttribute]
        public string FQTVNumber;
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class SegmentIDRef137
    {
        [XmlAttribute]
        public string ONPoint;
        [XmlAttribute]
        public string OFFPoint;
        [XmlAttribute]
        public string RefType;
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(CartItemRefType37))]
    [XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CartItemRefBaseType37
    {
        [XmlElement(DataType="ID")]
        public string ID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CartItemRefType37 : CartItemRefBaseType37
    {
        public string Name;
        public string Hierarchy;
        public string Source;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CarLocation37
    {
        public string CityCode;
        public string Category;
        public string Number;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class CarHotelSupplementalInformationType37
    {
        public string BookingSource;
        [XmlElement(DataType="integer")]
        public string CorporateRateOverride;
        public string CorporateDiscountNumber;
        public CarHotelSupplementalInformationTypePaymentGuarantee37 PaymentGuarantee;
        public CarHotelSupplementalInformationTypeFrequentGuest37 FrequentGuest;
        public CarHotelSupplementalInformationTypeFrequentFlyer37 FrequentFlyer;
        public string AdditionalInformation;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee37
    {
        [XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard37))]
        [XmlElementAttribute("Other", typeof(string))]
        public object Item;
        [XmlAttribute]
        [DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType37.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType37 Type;

        public CarHotelSupplementalInformationTypePaymentGuarantee37()
        {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType37.G;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class BasicCreditCardType37
    {
        public string CCCode;
        public string CCNumber;
        public BasicCreditCardTypeCCExpiration37 CCExpiration;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(SurchargeType37))]
    [XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=true)]
    public class SurchargeTypeBasic37
    {
        public string Designator;
        public string Description;
        public FiledCurrencyCode37 FiledCurrencyCode;
        public FiledAmount37 FiledAmount;
        [XmlAttribute(DataType="integer")]
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [XmlRootAttribute("FiledCurrencyCode", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS", IsNullable=false)]
    public class FiledCurrencyCode37 : CurrencyCodeType37
    {
    }
}
