using System;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class SecurePaymentVersion2Type80
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string AuthenticationMerchantName;
    public string AuthenticationTokenValue;
    public string AuthenticationValue;
    public CardNumberCollectionCodeType80 CardNumberCollectionCode;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CardNumberCollectionCodeSpecified;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string DirectoryServerTrxID;
    public string ElectronicCommerceInd;
    public PayerAuthenticationExemptionCodeType80 PayerAuthenticationExemptionCode;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationExemptionCodeSpecified;
    public PayerAuthenticationFailureToCompleteCodeType80 PayerAuthenticationFailureToCompleteCode;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;
    public PaymentTrxChannelCodeType80 PaymentTrxChannelCode;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentTrxChannelCodeSpecified;
    public string ProgramProtocolText;
    public string TrxStatusReasonText;
    [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
    public string[] TrxStatusText;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class SecureProgramType80
{
    public string EnrollmentStatusText;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string SecurePaymentProgramName;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class PaymentProcessingSummaryType80
{
    public AmountType80 Amount;
    public MerchantAccountType80 MerchantAccount;
    public OrderAssociationType80 OrderAssociation;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentID;
    public PaymentMethodType90 PaymentMethod;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentRefID;
    public PaymentStatusCodeType80 PaymentStatusCode;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentStatusCodeSpecified;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;
    public bool VerificationInd;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class MerchantAccountType80
{
    public CarrierType80 Carrier;
    public CountryType80 Country;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantCategoryCode;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantID;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantName;
    public string MerchantRiskText;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class CarrierType80
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string AirlineDesigCode;
    public bool DuplicateDesigInd;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DuplicateDesigIndSpecified;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string Name;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class CountryType80
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryCode;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryName;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class OrderAssociationType80
{
    [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType = "token")]
    public string[] OrderItemRefID;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string OrderRefID;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class PaymentMethodType90
{
    public PaymentCardType80 PaymentCard;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class PaymentCardType80
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardHolderName;
    public string CardNumber;
    public string ExpirationDate;
    public SecurePaymentAuthenticationInstructionsVersion1Type80 SecurePaymentAuthenticationInstructionsVersion1;
    public SecurePaymentAuthenticationInstructionsVersion2Type80 SecurePaymentAuthenticationInstructionsVersion2;
    public SecureProgramType80 SecureProgram;
    public bool VerificationInd;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion1Type80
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

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion2Type80
{
    public decimal AcquirerBankIdentificationNumber;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AcquirerBankIdentificationNumberSpecified;
    public bool ChallengeMandateInd;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
    public string RequestorURI;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class PaymentSupportedMethodsType80
{
    public PaymentCard2Type80 PaymentCard;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardMetadataRefKey;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
public class PaymentCard2Type80
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardBrandCode;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardIssuingCountryCode;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardProductTypeCode;
    public string CardTypeText;
    [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
    public SecurePaymentAuthenticationVersionType80[] SecurePaymentAuthenticationVersion;
    public bool VerificationInd;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class SourceStdAttributes80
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

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class SegmentIDRef89
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OFFPoint;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ONPoint;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RefType;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class RequestForCarLocation79
{
    public string CityCode;
    public string Category;
    public string Number;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Media79))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class MediaType79
{
    public string Url;
    public MediaTypeWidth79 Width;
    public MediaTypeHeight79 Height;
    public MediaTypeType79 Type;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MediaTypeWidth79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MediaSizeUnitType79 Unit;
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MediaTypeHeight79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MediaSizeUnitType79 Unit;
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Media", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("Media", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class Media79 : MediaType79
{
    [System.Xml.Serialization.XmlElementAttribute("Preview")]
    public MediaType79[] Preview;
    public string Description;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class MarketingDataType79
{
    public MarketingDataTypeMediaContent237 MediaContent;
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
    public string[] Message;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MarketingDataTypeMediaContent237
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable = false)]
    public MarketingDataTypeMediaContentImage158[] Images;
    [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
    public MarketingDataTypeMediaContentLink79[] MediaLinks;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MarketingDataTypeMediaContentImage158
{
    public MarketingDataTypeMediaContentImageHeight79 Height;
    public MarketingDataTypeMediaContentImageWidth79 Width;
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

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MarketingDataTypeMediaContentImageHeight79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MarketingDataTypeMediaContentImageWidth79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class MarketingDataTypeMediaContentLink79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LinkID;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class DerivationType79
{
    [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate79))]
    [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount79))]
    [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode79))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType95[] ItemsElementName;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class DerivationTypeCertificate79
{
    public string Number;
    public DerivationTypeCertificateProgramName79 ProgramName;
    public DerivationTypeCertificateHolder79 Holder;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class DerivationTypeCertificateProgramName79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class DerivationTypeCertificateHolder79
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

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class DerivationTypeDiscount79
{
    public string DiscountID;
    public string TicketDesignator;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class DerivationTypeTourCode79
{
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class CertificateType79
{
    public string Number;
    public string IssuingAirline;
    public CertificateTypeProgramName79 ProgramName;
    public string CertificateName;
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string CreditsUsed;
    public CertificateTypeHolder79 Holder;
    [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
    public SegmentIDRef179[] SegmentIDRef;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class CertificateTypeProgramName79
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class CertificateTypeHolder79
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
