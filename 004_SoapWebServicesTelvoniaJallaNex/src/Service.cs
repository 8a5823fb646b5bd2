namespace SoapWebServices.Telvonia.JallaNex
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
	[XmlRoot("PaymentCard2Type", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
	public class PaymentCard2Type5 
	{
		[XmlElement(DataType = "token")]
		public string CardBrandCode;
		[XmlElement(DataType = "token")]
		public string CardIssuingCountryCode;
		[XmlElement(DataType = "token")]
		public string CardProductTypeCode;
		public string CardTypeText;
		[XmlElementAttribute("SecurePaymentAuthenticationVersion")]
		public SecurePaymentAuthenticationVersionType5[] SecurePaymentAuthenticationVersion;
		public bool VerificationInd;
		[XmlIgnore()]
		public bool VerificationIndSpecified;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("SourceStdAttributes", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class SourceStdAttributes4 
	{
		[XmlAttribute]
		public string Source;    
		[XmlAttribute()]
		public string Version;
		[XmlAttribute()]
		public System.DateTime TimeStamp;
		[XmlIgnore()]
		public bool TimeStampSpecified;
		[XmlAttribute()]
		public string TransactionIdentifier;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("SegmentIDRef", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class SegmentIDRef5 
	{
		[XmlAttribute()]
		public string OFFPoint;
		[XmlAttribute()]
		public string ONPoint;
		[XmlAttribute()]
		public string RefType;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("RequestForCarLocation", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class RequestForCarLocation4 
	{
		public string CityCode;
		public string Category;
		public string Number;   
	}
	
	[XmlInclude(typeof(Media4))]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("MediaType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class MediaType4 
	{
		public string Url;
		public MediaTypeWidth4 Width;
		public MediaTypeHeight4 Height;
		public MediaTypeType4 Type;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MediaTypeWidth4 
	{
		[XmlAttribute]
		public MediaSizeUnitType4 Unit;
		[XmlText()]
		public int Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MediaTypeHeight4 
	{
		[XmlAttribute]
		public MediaSizeUnitType4 Unit;
		[XmlText()]
		public int Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("Media", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class Media4 : MediaType4 
	{
		[XmlElement("Preview")]
		public MediaType4[] Preview;
		public string Description;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("MarketingDataType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class MarketingDataType4 
	{
		public MarketingDataTypeMediaContent12 MediaContent;   
		[XmlArrayItem("Text", IsNullable = false, Type = typeof(string))]
		public string[] Message;   
		[XmlAttribute]
		public string Source;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MarketingDataTypeMediaContent12 
	{
		[XmlArrayItem("Image", IsNullable = false)]
		public MarketingDataTypeMediaContentImage8[] Images;
		[XmlArrayItem("Link", IsNullable = false)]
		public MarketingDataTypeMediaContentLink4[] MediaLinks;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MarketingDataTypeMediaContentImage8 
	{
		public MarketingDataTypeMediaContentImageHeight4 Height;   
		public MarketingDataTypeMediaContentImageWidth4 Width;   
		public string ImageData;   
		[XmlArrayItem("Text", IsNullable = false)]
		public string[] ImageText;   
		[XmlAttribute()]
		public string ImageID;
		[XmlAttribute()]
		public string Caption;
		[XmlAttribute()]
		public string Symbology;
		[XmlAttribute()]
		public string Encoding;
		[XmlAttribute()]
		public string Format;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MarketingDataTypeMediaContentImageHeight4 
	{
		[XmlAttribute()]
		public string Unit;
		[XmlText()]
		public int Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MarketingDataTypeMediaContentImageWidth4 
	{
		[XmlAttribute()]
		public string Unit;
		[XmlText()]
		public int Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class MarketingDataTypeMediaContentLink4 
	{
		[XmlAttribute()]
		public string LinkID;
		[XmlAttribute()]
		public string Caption;
		[XmlAttribute()]
		public string Type;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "DerivationType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("DerivationType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class DerivationType4 
	{
		[XmlElement("Account", typeof(string))]
		[XmlElement("Certificate", typeof(DerivationTypeCertificate4))]
		[XmlElement("Contract", typeof(string))]
		[XmlElement("Discount", typeof(DerivationTypeDiscount4))]
		[XmlElement("PromoCode", typeof(string))]
		[XmlElement("TourCode", typeof(DerivationTypeTourCode4))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore()]
		public ItemsChoiceType6[] ItemsElementName;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class DerivationTypeCertificateProgramName4 
	{
		[XmlAttribute()]
		public string Type;
		[XmlText()]
		public string Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class DerivationTypeCertificateHolder4 
	{
		[XmlAttribute()]
		public string OwnerID;
		[XmlAttribute()]
		public string IATA;
		[XmlAttribute()]
		public string CorpID;
		[XmlAttribute()]
		public string FQTVNumber;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CertificateType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CertificateType4 
	{
		public string Number;   
		public string IssuingAirline;   
		public CertificateTypeProgramName4 ProgramName;   
		public string CertificateName;   
		[XmlElement(DataType = "integer")]
		public string CreditsUsed;   
		public CertificateTypeHolder4 Holder;   
		[XmlElementAttribute("SegmentIDRef")]
		public SegmentIDRef14[] SegmentIDRef;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class CertificateTypeProgramName4 
	{
		[XmlAttribute()]
		public string Type;
		[XmlText()]
		public string Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class CertificateTypeHolder4 
	{
		[XmlAttribute()]
		public string OwnerID;
		[XmlAttribute()]
		public string IATA;
		[XmlAttribute()]
		public string CorpID;
		[XmlAttribute()]
		public string FQTVNumber;
		[XmlText()]
		public string Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	[XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/CCReportingDataRQ", IsNullable = false)]
	public class SegmentIDRef14 
	{
		[XmlAttribute()]
		public string ONPoint;
		[XmlAttribute()]
		public string OFFPoint;
		[XmlAttribute()]
		public string RefType;
		[XmlText()]
		public string Value;
	}
	
	[XmlInclude(typeof(CartItemRefType4))]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CartItemRefBaseType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CartItemRefBaseType4 
	{
		[XmlElement(DataType = "ID")]
		public string ID;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CartItemRefType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CartItemRefType4 : CartItemRefBaseType4 
	{
		public string Name;   
		public string Hierarchy;   
		public string Source;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CarLocation", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CarLocation4 
	{
		public string CityCode;   
		public string Category;   
		public string Number;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CarHotelSupplementalInformationType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CarHotelSupplementalInformationType4 
	{
		public string BookingSource;   
		[XmlElement(DataType = "integer")]
		public string CorporateRateOverride;
		public string CorporateDiscountNumber;
		public CarHotelSupplementalInformationTypePaymentGuarantee4 PaymentGuarantee;
		public CarHotelSupplementalInformationTypeFrequentGuest4 FrequentGuest;
		public CarHotelSupplementalInformationTypeFrequentFlyer4 FrequentFlyer;
		public string AdditionalInformation;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	public class CarHotelSupplementalInformationTypePaymentGuarantee4 
	{
		[XmlElement("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard4))]
		[XmlElement("Other", typeof(string))]
		public object Item;   
		[XmlAttribute()]
		[DefaultValue(CarHotelSupplementalInformationTypePaymentGuaranteeType4.G)]
		public CarHotelSupplementalInformationTypePaymentGuaranteeType4 Type;

		public CarHotelSupplementalInformationTypePaymentGuarantee4()
		{
			Type = CarHotelSupplementalInformationTypePaymentGuaranteeType4.G;
		}
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("BasicCreditCardType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class BasicCreditCardType4 
	{
		public string CCCode;   
		public string CCNumber;   
		public BasicCreditCardTypeCCExpiration4 CCExpiration;   
	}
	
	[XmlInclude(typeof(SurchargeType4))]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("SurchargeTypeBasic", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class SurchargeTypeBasic4 
	{
		public string Designator;   
		public string Description;   
		public FiledCurrencyCode4 FiledCurrencyCode;   
		public FiledAmount4 FiledAmount;   
		[XmlAttribute(DataType = "integer")]
		public string Amount;   
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	[XmlRoot("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/CCReportingDataRQ", IsNullable = false)]
	public class FiledCurrencyCode4 : CurrencyCodeType4 
	{
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("CurrencyCodeType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class CurrencyCodeType4 
	{
		[XmlAttribute(DataType = "integer")]
		public string NumberOfDecimals;
		[XmlAttribute()]
		public string Rate;
		[XmlAttribute()]
		public string ROE;
		[XmlAttribute()]
		public string Table;
		[XmlText()]
		public string Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(Namespace = "http://eltatra.com/flx/CCReportingDataRQ", AnonymousType = true)]
	[XmlRoot("FiledAmount", Namespace = "http://eltatra.com/flx/CCReportingDataRQ", IsNullable = false)]
	public class FiledAmount4 
	{
		[XmlText(DataType = "integer")]
		public string Value;
	}
	
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[XmlType(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	[XmlRoot("SurchargeType", IsNullable = true, Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
	public class SurchargeType4 : SurchargeTypeBasic4 
	{
		[XmlAttribute(DataType = "integer")]
		public string Segment;
		[XmlAttribute()]
		public string ONPoint;
		[XmlAttribute()]
		public string OFFPoint;
		}
}
