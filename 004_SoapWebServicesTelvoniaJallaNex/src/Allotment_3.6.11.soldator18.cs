using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace SoapWebServices.Telvonia.JallaNex

{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class SecureProgramType79
    {
        #region <<Fields>>
        public string EnrollmentStatusText;

        [XmlElementAttribute(DataType = "token")]
        public string SecurePaymentProgramName;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class PaymentProcessingSummaryType79
    {
        #region <<Fields>>

        public AmountType79 Amount;

        public MerchantAccountType79 MerchantAccount;

        public OrderAssociationType79 OrderAssociation;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentID;

        public PaymentMethodType89 PaymentMethod;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        public PaymentStatusCodeType79 PaymentStatusCode;

        [XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;

        [XmlElementAttribute(DataType = "token")]
        public string TypeCode;

        public bool VerificationInd;

        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class MerchantAccountType79
    {
        #region <<Fields>>

        public CarrierType79 Carrier;

        public CountryType79 Country;

        [XmlElementAttribute(DataType = "token")]
        public string MerchantCategoryCode;

        [XmlElementAttribute(DataType = "token")]
        public string MerchantID;

        [XmlElementAttribute(DataType = "token")]
        public string MerchantName;

        public string MerchantRiskText;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class CarrierType79
    {
        #region <<Fields>>
        [XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;

        [XmlElementAttribute(DataType = "token")]
        public string Name;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class CountryType79
    {
        #region <<Fields>>

        [XmlElementAttribute(DataType = "token")]
        public string CountryCode;

        [XmlElementAttribute(DataType = "token")]
        public string CountryName;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class OrderAssociationType79
    {
        #region <<Fields>>

        [XmlElementAttribute("OrderItemRefID", DataType = "token")]
        public string[] OrderItemRefID;

        [XmlElementAttribute(DataType = "token")]
        public string OrderRefID;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class PaymentMethodType89
    {
        #region <<Fields>>

        public PaymentCardType79 PaymentCard;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class PaymentCardType79
    {
        #region <<Fields>>

        [XmlElementAttribute(DataType = "token")]
        public string CardHolderName;

        public string CardNumber;

        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type79 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type79 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType79 SecureProgram;

        public bool VerificationInd;

        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type79
    {
        #region <<Fields>>

        [XmlElementAttribute(DataType = "token")]
        public string AuthenticationTrxID;

        public string MerchantDataText;

        public string PayerAuthenticationRequestText;

        [XmlElementAttribute(DataType = "anyURI")]
        public string RedirectionURI;

        [XmlElementAttribute(DataType = "anyURI")]
        public string TerminationURI;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type79
    {
        #region <<Fields>>

        public decimal AcquirerBankIdentificationNumber;

        [XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class PaymentSupportedMethodsType79
    {
        #region <<Fields>>

        public PaymentCard2Type79 PaymentCard;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardMetadataRefKey;

        [XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        [XmlElementAttribute(DataType = "token")]
        public string TypeCode;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
    public partial class PaymentCard2Type79
    {
        #region <<Fields>>

        [XmlElementAttribute(DataType = "token")]
        public string CardBrandCode;

        [XmlElementAttribute(DataType = "token")]
        public string CardIssuingCountryCode;

        [XmlElementAttribute(DataType = "token")]
        public string CardProductTypeCode;

        public string CardTypeText;

        [XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType79[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class SourceStdAttributes79
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string Source;

        [XmlAttributeAttribute()]
        public string Version;

        [XmlAttributeAttribute()]
        public DateTime TimeStamp;

        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [XmlAttributeAttribute()]
        public string TransactionIdentifier;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class SegmentIDRef88
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string OFFPoint;

        [XmlAttributeAttribute()]
        public string ONPoint;

        [XmlAttributeAttribute()]
        public string RefType;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class RequestForCarLocation78
    {
        #region <<Fields>>
        public string CityCode;

        public string Category;

        public string Number;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(Media78))]
    public partial class MediaType78
    {
        #region <<Fields>>
        public string Url;

        public MediaTypeWidth78 Width;

        public MediaTypeHeight78 Height;

        public MediaTypeType78 Type;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MediaTypeWidth78
    {
        #region <<Fields>>

        [XmlAttributeAttribute()]
        public MediaSizeUnitType78 Unit;

        [XmlTextAttribute()]
        public int Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MediaTypeHeight78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public MediaSizeUnitType78 Unit;

        [XmlTextAttribute()]
        public int Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class Media78 : MediaType78
    {
        #region <<Fields>>

        [XmlElementAttribute("Preview")]
        public MediaType78[] Preview;

        public string Description;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class MarketingDataType78
    {
        #region <<Fields>>
        public MarketingDataTypeMediaContent234 MediaContent;

        [XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;

        [XmlAttributeAttribute()]
        public string Source;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MarketingDataTypeMediaContent234
    {
        #region <<Fields>>
        [XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataTypeMediaContentImage156[] Images;

        [XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataTypeMediaContentLink78[] MediaLinks;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MarketingDataTypeMediaContentImage156
    {
        #region <<Fields>>

        public MarketingDataTypeMediaContentImageHeight78 Height;

        public MarketingDataTypeMediaContentImageWidth78 Width;

        public string ImageData;

        [XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] ImageText;

        [XmlAttributeAttribute()]
        public string ImageID;

        [XmlAttributeAttribute()]
        public string Caption;

        [XmlAttributeAttribute()]
        public string Symbology;

        [XmlAttributeAttribute()]
        public string Encoding;

        [XmlAttributeAttribute()]
        public string Format;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MarketingDataTypeMediaContentImageHeight78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string Unit;

        [XmlTextAttribute()]
        public int Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MarketingDataTypeMediaContentImageWidth78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string Unit;

        [XmlTextAttribute()]
        public int Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class MarketingDataTypeMediaContentLink78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string LinkID;

        [XmlAttributeAttribute()]
        public string Caption;

        [XmlAttributeAttribute()]
        public string Type;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class DerivationType78
    {
        #region <<Fields>>
        [XmlElementAttribute("Account", typeof(string))]
        [XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate78))]
        [XmlElementAttribute("Contract", typeof(string))]
        [XmlElementAttribute("Discount", typeof(DerivationTypeDiscount78))]
        [XmlElementAttribute("PromoCode", typeof(string))]
        [XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode78))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType94[] ItemsElementName;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class DerivationTypeCertificate78
    {
        #region <<Fields>>
        public string Number;

        public DerivationTypeCertificateProgramName78 ProgramName;

        public DerivationTypeCertificateHolder78 Holder;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class DerivationTypeCertificateProgramName78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string Type;

        [XmlTextAttribute()]
        public string Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class DerivationTypeCertificateHolder78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string OwnerID;

        [XmlAttributeAttribute()]
        public string IATA;

        [XmlAttributeAttribute()]
        public string CorpID;

        [XmlAttributeAttribute()]
        public string FQTVNumber;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class DerivationTypeDiscount78
    {
        #region <<Fields>>
        public string DiscountID;

        public string TicketDesignator;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class DerivationTypeTourCode78
    {
        #region <<Fields>>
        [XmlTextAttribute()]
        public string Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class CertificateType78
    {
        #region <<Fields>>
        public string Number;

        public string IssuingAirline;

        public CertificateTypeProgramName78 ProgramName;

        public string CertificateName;

        [XmlElementAttribute(DataType = "integer")]
        public string CreditsUsed;

        public CertificateTypeHolder78 Holder;

        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef178[] SegmentIDRef;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class CertificateTypeProgramName78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string Type;

        [XmlTextAttribute()]
        public string Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    public partial class CertificateTypeHolder78
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string OwnerID;

        [XmlAttributeAttribute()]
        public string IATA;

        [XmlAttributeAttribute()]
        public string CorpID;

        [XmlAttributeAttribute()]
        public string FQTVNumber;

        [XmlTextAttribute()]
        public string Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = false)]
    public partial class SegmentIDRef178
    {
        #region <<Fields>>
        [XmlAttributeAttribute()]
        public string ONPoint;

        [XmlAttributeAttribute()]
        public string OFFPoint;

        [XmlAttributeAttribute()]
        public string RefType;

        [XmlTextAttribute()]
        public string Value;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(CartItemRefType78))]
    public partial class CartItemRefBaseType78
    {
        #region <<Fields>>
        [XmlElementAttribute(DataType = "ID")]
        public string ID;
        #endregion
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/RouteListRS", IsNullable = true)]
    public partial class CartItemRefType78 : CartItemRefBaseType78
    {
        #region <<Fields>>

        public string Name;

        public string Hierarchy;

        public string Source;
        #endregion
    }
}
