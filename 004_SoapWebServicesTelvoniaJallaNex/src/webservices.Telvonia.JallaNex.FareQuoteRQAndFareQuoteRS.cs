namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class OrderAssociationType27 {

        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType = "token")]
        public string[] OrderItemRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderRefID;

        public OrderAssociationType27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class PaymentMethodType37 {

        public PaymentCardType27 PaymentCard;

        public PaymentMethodType37() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class PaymentCardType27 {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardHolderName;

        public string CardNumber;

        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type27 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type27 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType27 SecureProgram;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;

        public PaymentCardType27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type27 {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationTrxID;

        public string MerchantDataText;

        public string PayerAuthenticationRequestText;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RedirectionURI;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string TerminationURI;

        public SecurePaymentAuthenticationInstructionsVersion1Type27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type27 {

        public decimal AcquirerBankIdentificationNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI;

        public SecurePaymentAuthenticationInstructionsVersion2Type27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class PaymentSupportedMethodsType27 {

        public PaymentCard2Type27 PaymentCard;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;

        public PaymentSupportedMethodsType27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/FareQuoteRS", IsNullable = true)]
    public class PaymentCard2Type27 {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;

        public string CardTypeText;

        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType27[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;

        public PaymentCard2Type27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class SourceStdAttributes27 {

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

        public SourceStdAttributes27() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class SegmentIDRef36 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        public SegmentIDRef36() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class RequestForCarLocation26 {

        public string CityCode;

        public string Category;

        public string Number;

        public RequestForCarLocation26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media26))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class MediaType26 {

        public string Url;

        public MediaTypeWidth26 Width;

        public MediaTypeHeight26 Height;

        public MediaTypeType26 Type;

        public MediaType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MediaTypeWidth26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType26 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;

        public MediaTypeWidth26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MediaTypeHeight26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType26 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;

        public MediaTypeHeight26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class Media26 : MediaType26 {

        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType26[] Preview;

        public string Description;

        public Media26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class MarketingDataType26 {

        public MarketingDataTypeMediaContent78 MediaContent;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        public MarketingDataType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MarketingDataTypeMediaContent78 {

        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataTypeMediaContentImage52[] Images;

        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataTypeMediaContentLink26[] MediaLinks;

        public MarketingDataTypeMediaContent78() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MarketingDataTypeMediaContentImage52 {

        public MarketingDataTypeMediaContentImageHeight26 Height;

        public MarketingDataTypeMediaContentImageWidth26 Width;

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

        public MarketingDataTypeMediaContentImage52() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MarketingDataTypeMediaContentImageHeight26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;

        public MarketingDataTypeMediaContentImageHeight26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MarketingDataTypeMediaContentImageWidth26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;

        public MarketingDataTypeMediaContentImageWidth26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class MarketingDataTypeMediaContentLink26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        public MarketingDataTypeMediaContentLink26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class DerivationType26 {

        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate26))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount26))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode26))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType38[] ItemsElementName;

        public DerivationType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class DerivationTypeCertificate26 {

        public string Number;

        public DerivationTypeCertificateProgramName26 ProgramName;

        public DerivationTypeCertificateHolder26 Holder;

        public DerivationTypeCertificate26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class DerivationTypeCertificateProgramName26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public DerivationTypeCertificateProgramName26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class DerivationTypeCertificateHolder26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;

        public DerivationTypeCertificateHolder26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class DerivationTypeDiscount26 {

        public string DiscountID;

        public string TicketDesignator;

        public DerivationTypeDiscount26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class DerivationTypeTourCode26 {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public DerivationTypeTourCode26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class CertificateType26 {

        public string Number;

        public string IssuingAirline;

        public CertificateTypeProgramName26 ProgramName;

        public string CertificateName;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CreditsUsed;

        public CertificateTypeHolder26 Holder;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef126[] SegmentIDRef;

        public CertificateType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class CertificateTypeProgramName26 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public CertificateTypeProgramName26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class CertificateTypeHolder26 {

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

        public CertificateTypeHolder26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = false)]
    public class SegmentIDRef126 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public SegmentIDRef126() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType26))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class CartItemRefBaseType26 {

        [System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string ID;

        public CartItemRefBaseType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class CartItemRefType26 : CartItemRefBaseType26 {

        public string Name;

        public string Hierarchy;

        public string Source;

        public CartItemRefType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class CarLocation26 {

        public string CityCode;

        public string Category;

        public string Number;

        public CarLocation26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class CarHotelSupplementalInformationType26 {

        public string BookingSource;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;

        public string CorporateDiscountNumber;

        public CarHotelSupplementalInformationTypePaymentGuarantee26 PaymentGuarantee;

        public CarHotelSupplementalInformationTypeFrequentGuest26 FrequentGuest;

        public CarHotelSupplementalInformationTypeFrequentFlyer26 FrequentFlyer;

        public string AdditionalInformation;

        public CarHotelSupplementalInformationType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee26 {

        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard26))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType26.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType26 Type = CarHotelSupplementalInformationTypePaymentGuaranteeType26.G;

        public CarHotelSupplementalInformationTypePaymentGuarantee26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard26 : BasicCreditCardType26 {

        public string CardholderFirstName;

        public string CardholderLastName;

        public CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/FareQuoteRQ", IsNullable = true)]
    public class BasicCreditCardType26 {

        public string CCCode;

        public string CCNumber;

        public BasicCreditCardTypeCCExpiration26 CCExpiration;

        public BasicCreditCardType26() {
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public class BasicCreditCardTypeCCExpiration26 {

        public string Month;

        public string Year;

        public BasicCreditCardTypeCCExpiration26() {
        }
    }
}
