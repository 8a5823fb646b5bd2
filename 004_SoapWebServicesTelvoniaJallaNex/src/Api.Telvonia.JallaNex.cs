namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type102
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal AcquirerBankIdentificationNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool ChallengeMandateInd;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable = true)]
    public class PaymentSupportedMethodsType102
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCard2Type102 PaymentCard;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable = true)]
    public class PaymentCard2Type102
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CardTypeText;
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType102[] SecurePaymentAuthenticationVersion;
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class SourceStdAttributes102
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class SegmentIDRef202
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class RequestForCarLocation101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CityCode;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Category;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media101))]
    public class MediaType101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Url;
        [System.Xml.Serialization.XmlElementAttribute()]
        public MediaTypeWidth101 Width;
        [System.Xml.Serialization.XmlElementAttribute()]
        public MediaTypeHeight101 Height;
        [System.Xml.Serialization.XmlElementAttribute()]
        public MediaTypeType101 Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MediaTypeWidth101
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType101 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MediaTypeHeight101
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType101 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class Media101 : MediaType101
    {
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType101[] Preview;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class MarketingDataType103
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContent309 MediaContent;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MarketingDataTypeMediaContent309
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataTypeMediaContentImage202[] Images;
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataTypeMediaContentLink101[] MediaLinks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MarketingDataTypeMediaContentImage202
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContentImageHeight101 Height;
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingDataTypeMediaContentImageWidth101 Width;
        [System.Xml.Serialization.XmlElementAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MarketingDataTypeMediaContentImageHeight101
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MarketingDataTypeMediaContentImageWidth101
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class MarketingDataTypeMediaContentLink101
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class DerivationType103
    {
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate103))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount103))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode103))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType145[] ItemsElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class DerivationTypeCertificateProgramName103
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class DerivationTypeCertificateHolder103
    {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class CertificateType103
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Number;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IssuingAirline;
        [System.Xml.Serialization.XmlElementAttribute()]
        public CertificateTypeProgramName103 ProgramName;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CertificateName;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CreditsUsed;
        [System.Xml.Serialization.XmlElementAttribute()]
        public CertificateTypeHolder103 Holder;
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef1102[] SegmentIDRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class CertificateTypeProgramName103
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class CertificateTypeHolder103
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = false)]
    public class SegmentIDRef1102
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType101))]
    public class CartItemRefBaseType101
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string ID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class CartItemRefType101 : CartItemRefBaseType101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Hierarchy;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Source;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class CarLocation101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CityCode;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Category;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class CarHotelSupplementalInformationType101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string BookingSource;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CorporateDiscountNumber;
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarHotelSupplementalInformationTypePaymentGuarantee101 PaymentGuarantee;
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarHotelSupplementalInformationTypeFrequentGuest101 FrequentGuest;
        [System.Xml.Serialization.XmlElementAttribute()]
        public CarHotelSupplementalInformationTypeFrequentFlyer101 FrequentFlyer;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string AdditionalInformation;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee101
    {
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard101))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType101.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType101 Type;
        public CarHotelSupplementalInformationTypePaymentGuarantee101()
        {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType101.G;
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    public class BasicCreditCardType101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CCCode;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CCNumber;
        [System.Xml.Serialization.XmlElementAttribute()]
        public BasicCreditCardTypeCCExpiration101 CCExpiration;
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType103))]
    public class SurchargeTypeBasic101
    {
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Designator;
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description;
        [System.Xml.Serialization.XmlElementAttribute()]
        public FiledCurrencyCode101 FiledCurrencyCode;
        [System.Xml.Serialization.XmlElementAttribute()]
        public FiledAmount101 FiledAmount;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = false)]
    public class FiledCurrencyCode101 : CurrencyCodeType103
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS", IsNullable = true)]

    public class CurrencyCodeType103
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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
}
