using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("RequestForCarLocation", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class RequestForCarLocation42
{
    public string CityCode;

    public string Category;

    public string Number;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlInclude(typeof(Media42))]
[Serializable]
[XmlRoot("MediaType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class MediaType42
{
    public string Url;

    public MediaTypeWidth42 Width;

    public MediaTypeHeight42 Height;

    public MediaTypeType42 Type;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MediaTypeWidth42
{
    [XmlText]
    public int Value;

    [XmlAttribute]
    public MediaSizeUnitType42 Unit;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MediaTypeHeight42
{
    [XmlText]
    public int Value;

    [XmlAttribute]
    public MediaSizeUnitType42 Unit;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("Media", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class Media42 : MediaType42
{
    [XmlElement("Preview")]
    public MediaType42[] Preview;

    public string Description;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("MarketingDataType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class MarketingDataType42
{
    public MarketingDataTypeMediaContent126 MediaContent;

    [XmlArrayItem("Text", IsNullable = false)]
    public string[] Message;

    [XmlAttribute]
    public string Source;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MarketingDataTypeMediaContent126
{
    [XmlArrayItem("Image", IsNullable = false)]
    public MarketingDataTypeMediaContentImage84[] Images;

    [XmlArrayItem("Link", IsNullable = false)]
    public MarketingDataTypeMediaContentLink42[] MediaLinks;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MarketingDataTypeMediaContentImage84
{
    public MarketingDataTypeMediaContentImageHeight42 Height;

    public MarketingDataTypeMediaContentImageWidth42 Width;

    public string ImageData;

    [XmlArrayItem("Text", IsNullable = false)]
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

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MarketingDataTypeMediaContentImageHeight42
{
    [XmlText]
    public int Value;

    [XmlAttribute]
    public string Unit;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MarketingDataTypeMediaContentImageWidth42
{
    [XmlText]
    public int Value;

    [XmlAttribute]
    public string Unit;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class MarketingDataTypeMediaContentLink42
{
    [XmlAttribute]
    public string LinkID;

    [XmlAttribute]
    public string Caption;

    [XmlAttribute]
    public string Type;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("DerivationType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class DerivationType42
{
    [XmlElement("Account", typeof(string))]
    [XmlElement("Certificate", typeof(DerivationTypeCertificate42))]
    [XmlElement("Contract", typeof(string))]
    [XmlElement("Discount", typeof(DerivationTypeDiscount42))]
    [XmlElement("PromoCode", typeof(string))]
    [XmlElement("TourCode", typeof(DerivationTypeTourCode42))]
    [XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items;

    [XmlElement("ItemsElementName")]
    [XmlIgnore]
    public ItemsChoiceType56[] ItemsElementName;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class DerivationTypeCertificateProgramName42
{
    [XmlText]
    public string Value;

    [XmlAttribute]
    public string Type;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class DerivationTypeCertificateHolder42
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

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CertificateType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CertificateType42
{
    public string Number;

    public string IssuingAirline;

    public CertificateTypeProgramName42 ProgramName;

    public string CertificateName;

    [XmlElement(DataType = "integer")]
    public string CreditsUsed;

    public CertificateTypeHolder42 Holder;

    [XmlElement("SegmentIDRef")]
    public SegmentIDRef142[] SegmentIDRef;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class CertificateTypeProgramName42
{
    [XmlText]
    public string Value;

    [XmlAttribute]
    public string Type;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class CertificateTypeHolder42
{
    [XmlText]
    public string Value;

    [XmlAttribute]
    public string OwnerID;

    [XmlAttribute]
    public string IATA;

    [XmlAttribute]
    public string CorpID;

    [XmlAttribute]
    public string FQTVNumber;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = false)]
public class SegmentIDRef142
{
    [XmlText]
    public string Value;

    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string OFFPoint;

    [XmlAttribute]
    public string RefType;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlInclude(typeof(CartItemRefType42))]
[Serializable]
[XmlRoot("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CartItemRefBaseType42
{
    [XmlElement(DataType = "ID")]
    public string ID;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CartItemRefType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CartItemRefType42 : CartItemRefBaseType42
{
    public string Name;

    public string Hierarchy;

    public string Source;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CarLocation", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CarLocation42
{
    public string CityCode;

    public string Category;

    public string Number;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CarHotelSupplementalInformationType42
{
    public string BookingSource;

    [XmlElement(DataType = "integer")]
    public string CorporateRateOverride;

    public string CorporateDiscountNumber;

    public CarHotelSupplementalInformationTypePaymentGuarantee42 PaymentGuarantee;

    public CarHotelSupplementalInformationTypeFrequentGuest42 FrequentGuest;

    public CarHotelSupplementalInformationTypeFrequentFlyer42 FrequentFlyer;

    public string AdditionalInformation;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class CarHotelSupplementalInformationTypePaymentGuarantee42
{
    [XmlElement("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard42))]
    [XmlElement("Other", typeof(string))]
    public object Item;

    [XmlAttribute]
    [DefaultValue(CarHotelSupplementalInformationTypePaymentGuaranteeType42.G)]
    public CarHotelSupplementalInformationTypePaymentGuaranteeType42 Type;

    public CarHotelSupplementalInformationTypePaymentGuarantee42()
    {
        Type = CarHotelSupplementalInformationTypePaymentGuaranteeType42.G;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("BasicCreditCardType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class BasicCreditCardType42
{
    public string CCCode;

    public string CCNumber;

    public BasicCreditCardTypeCCExpiration42 CCExpiration;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlInclude(typeof(SurchargeType42))]
[Serializable]
[XmlRoot("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SurchargeTypeBasic42
{
    public string Designator;

    public string Description;

    public FiledCurrencyCode42 FiledCurrencyCode;

    public FiledAmount42 FiledAmount;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = false)]
public class FiledCurrencyCode42 : CurrencyCodeType42
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CurrencyCodeType42
{
    [XmlAttribute(DataType = "integer")]
    public string NumberOfDecimals;

    [XmlAttribute]
    public string Rate;

    [XmlAttribute]
    public string ROE;

    [XmlAttribute]
    public string Table;

    [XmlText]
    public string Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("FiledAmount", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = false)]
public class FiledAmount42
{
    [XmlText(DataType = "integer")]
    public string Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("SurchargeType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SurchargeType42 : SurchargeTypeBasic42
{
    [XmlAttribute(DataType = "integer")]
    public string Segment;

    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string OFFPoint;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("SurchargesType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SurchargesType42
{
    [XmlElement("Surcharge")]
    public SurchargeType42[] Surcharge;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("BaseFareType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class BaseFareType42
{
    public FiledIn42 FiledIn;

    public SurchargesType42 Surcharges;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("FiledIn", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = false)]
public class FiledIn42 {
    public CurrencyCode42 CurrencyCode;

    public FiledInAmount42 Amount;

    public FiledInNUCAmount42 NUCAmount;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
[XmlRoot("CurrencyCode", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = false)]
public class CurrencyCode42 : CurrencyCodeType42
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class FiledInAmount42
{
    [XmlText(DataType = "integer")]
    public string Value;

    [XmlAttribute]
    public string BulkMask;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MileageRQ")]
[Serializable]
public class FiledInNUCAmount42
{
    [XmlText(DataType = "integer")]
    public string Value;

    [XmlAttribute]
    public string ROE;
}
