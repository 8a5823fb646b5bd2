using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace SoapWebServices.Telvonia.JallaNex
{
	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecurePaymentType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecurePaymentType1
	{
		/// <remarks/>
		[XmlElement("PaymentMethodCriteria")]
		public PaymentMethodCriteriaType1[] PaymentMethodCriteria;
		/// <remarks/>
		[XmlElement("PaymentProcessingDetails")]
		public PaymentProcessingDetailsType1[] PaymentProcessingDetails;
		/// <remarks/>
		[XmlElement("PaymentProcessingSummary")]
		public PaymentProcessingSummaryType1[] PaymentProcessingSummary;
		/// <remarks/>
		[XmlElement("PaymentSupportedMethods")]
		public PaymentSupportedMethodsType1[] PaymentSupportedMethods;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentMethodCriteriaType1
	{
		/// <remarks/>
		public PaymentCardCriteriaType1 PaymentCardCriteria;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentCardRefKey;
		/// <remarks/>
		public OwnershipTypeCodeType1 PaymentInstrumentOwnershipCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string TypeCode;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentCardCriteriaType1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardBrandCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardIssuingCountryCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardProductTypeCode;
		/// <remarks/>
		[XmlElement(DataType = "integer")]
		public string IssuerIdentificationNumber;
		/// <remarks/>
		public SecurePaymentAuthenticationVersionType1 SecurePaymentAuthenticationVersion;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecurePaymentAuthenticationVersionType1
	{
		/// <remarks/>
		[XmlElement("CardEnrollmentVersionText")]
		public string[] CardEnrollmentVersionText;
		/// <remarks/>
		[XmlElement("SupportedVersionText")]
		public string[] SupportedVersionText;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentProcessingDetailsType1
	{
		/// <remarks/>
		public AmountType1 Amount;
		/// <remarks/>
		public OfferAssociationType1 OfferAssociation;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentCardRefKey;
		/// <remarks/>
		public OwnershipTypeCodeType1 PaymentInstrumentOwnershipCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		/// <remarks/>
		public PaymentMethodType21 PaymentMethod;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentRefID;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string TypeCode;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("AmountType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class AmountType1
	{
		/// <remarks/>
		[XmlAttribute(DataType = "token")]
		public string CurCode;
		/// <remarks/>
		[XmlText]
		public decimal Value;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("OfferAssociationType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class OfferAssociationType1
	{
		/// <remarks/>
		[XmlElement("OfferItemRefID", DataType = "token")]
		public string[] OfferItemRefID;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string OfferRefID;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentMethodType2", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentMethodType21
	{
		/// <remarks/>
		public PaymentCard3Type1 PaymentCard;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentCard3Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentCard3Type1
	{
		/// <remarks/>
		[XmlElement(DataType = "integer")]
		public string IssuerIdentificationNumber;
		/// <remarks/>
		public string Last4DigitsText;
		/// <remarks/>
		public SecurePaymentVersion2Type1 SecurePaymentVersion2;
		/// <remarks/>
		public SecureProgramType1 SecureProgram;
		/// <remarks/>
		public bool SellerOwnCardInd;
		/// <remarks/>
		[XmlIgnore]
		public bool SellerOwnCardIndSpecified;
        public string CardBrandText;
    }

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecurePaymentVersion2Type1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string AuthenticationMerchantName;
		/// <remarks/>
		public string AuthenticationTokenValue;
		/// <remarks/>
		public string AuthenticationValue;
		/// <remarks/>
		public CardNumberCollectionCodeType1 CardNumberCollectionCode;
		/// <remarks/>
		[XmlIgnore]
		public bool CardNumberCollectionCodeSpecified;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string DirectoryServerTrxID;
		/// <remarks/>
		public string ElectronicCommerceInd;
		/// <remarks/>
		public PayerAuthenticationExemptionCodeType1 PayerAuthenticationExemptionCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PayerAuthenticationExemptionCodeSpecified;
		/// <remarks/>
		public PayerAuthenticationFailureToCompleteCodeType1 PayerAuthenticationFailureToCompleteCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PayerAuthenticationFailureToCompleteCodeSpecified;
		/// <remarks/>
		public PaymentTrxChannelCodeType1 PaymentTrxChannelCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentTrxChannelCodeSpecified;
		/// <remarks/>
		public string ProgramProtocolText;
		/// <remarks/>
		public string TrxStatusReasonText;
		/// <remarks/>
		[XmlElement("TrxStatusText")]
		public string[] TrxStatusText;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecureProgramType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecureProgramType1
	{
		/// <remarks/>
		public string EnrollmentStatusText;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string SecurePaymentProgramName;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentProcessingSummaryType1
	{
		/// <remarks/>
		public AmountType1 Amount;
		/// <remarks/>
		public MerchantAccountType1 MerchantAccount;
		/// <remarks/>
		public OrderAssociationType1 OrderAssociation;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentID;
		/// <remarks/>
		public PaymentMethodType1 PaymentMethod;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentRefID;
		/// <remarks/>
		public PaymentStatusCodeType1 PaymentStatusCode;
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentStatusCodeSpecified;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string TypeCode;
		/// <remarks/>
		public bool VerificationInd;
		/// <remarks/>
		[XmlIgnore]
		public bool VerificationIndSpecified;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("MerchantAccountType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class MerchantAccountType1
	{
		/// <remarks/>
		public CarrierType1 Carrier;
		/// <remarks/>
		public CountryType1 Country;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string MerchantCategoryCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string MerchantID;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string MerchantName;
		/// <remarks/>
		public string MerchantRiskText;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("CarrierType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class CarrierType1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string AirlineDesigCode;
		/// <remarks/>
		public bool DuplicateDesigInd;
		/// <remarks/>
		[XmlIgnore]
		public bool DuplicateDesigIndSpecified;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string Name;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("CountryType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class CountryType1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CountryCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CountryName;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("OrderAssociationType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class OrderAssociationType1
	{
		/// <remarks/>
		[XmlElement("OrderItemRefID", DataType = "token")]
		public string[] OrderItemRefID;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string OrderRefID;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentMethodType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentMethodType1
	{
		/// <remarks/>
		public PaymentCardType1 PaymentCard;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentCardType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentCardType1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardHolderName;
		/// <remarks/>
		public string CardNumber;
		/// <remarks/>
		public string ExpirationDate;
		/// <remarks/>
		public SecurePaymentAuthenticationInstructionsVersion1Type1 SecurePaymentAuthenticationInstructionsVersion1;
		/// <remarks/>
		public SecurePaymentAuthenticationInstructionsVersion2Type1 SecurePaymentAuthenticationInstructionsVersion2;
		/// <remarks/>
		public SecureProgramType1 SecureProgram;
		/// <remarks/>
		public bool VerificationInd;
		/// <remarks/>
		[XmlIgnore]
		public bool VerificationIndSpecified;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecurePaymentAuthenticationInstructionsVersion1Type1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string AuthenticationTrxID;
		/// <remarks/>
		public string MerchantDataText;
		/// <remarks/>
		public string PayerAuthenticationRequestText;
		/// <remarks/>
		[XmlElement(DataType = "anyURI")]
		public string RedirectionURI;
		/// <remarks/>
		[XmlElement(DataType = "anyURI")]
		public string TerminationURI;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class SecurePaymentAuthenticationInstructionsVersion2Type1
	{
		/// <remarks/>
		public decimal AcquirerBankIdentificationNumber;
		/// <remarks/>
		[XmlIgnore]
		public bool AcquirerBankIdentificationNumberSpecified;
		/// <remarks/>
		public bool ChallengeMandateInd;
		/// <remarks/>
		[XmlElement(DataType = "anyURI")]
		public string RequestorURI;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentSupportedMethodsType1
	{
		/// <remarks/>
		public PaymentCard2Type1 PaymentCard;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentCardMetadataRefKey;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string PaymentCardRefKey;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string TypeCode;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
	[XmlRoot("PaymentCard2Type", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
	public class PaymentCard2Type1
	{
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardBrandCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardIssuingCountryCode;
		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string CardProductTypeCode;
		/// <remarks/>
		public string CardTypeText;
		/// <remarks/>
		[XmlElement("SecurePaymentAuthenticationVersion")]
		public SecurePaymentAuthenticationVersionType1[] SecurePaymentAuthenticationVersion;
		/// <remarks/>
		public bool VerificationInd;
		/// <remarks/>
		[XmlIgnore]
		public bool VerificationIndSpecified;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class SourceStdAttributes
	{
		/// <remarks/>
		[XmlAttribute]
		public string Source;
		/// <remarks/>
		[XmlAttribute]
		public string Version;
		/// <remarks/>
		[XmlAttribute]
		public DateTime TimeStamp;
		/// <remarks/>
		[XmlIgnore]
		public bool TimeStampSpecified;
		/// <remarks/>
		[XmlAttribute]
		public string TransactionIdentifier;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class SegmentIDRef
	{
		/// <remarks/>
		[XmlAttribute]
		public string OFFPoint;
		/// <remarks/>
		[XmlAttribute]
		public string ONPoint;
		/// <remarks/>
		[XmlAttribute]
		public string RefType;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class RequestForCarLocation
	{
		/// <remarks/>
		public string CityCode;
		/// <remarks/>
		public string Category;
		/// <remarks/>
		public string Number;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlInclude(typeof(Media))]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class MediaType
	{
		/// <remarks/>
		public string Url;
		/// <remarks/>
		public MediaTypeWidth Width;
		/// <remarks/>
		public MediaTypeHeight Height;
		/// <remarks/>
		public MediaTypeType Type;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	public class MediaTypeWidth
	{
		/// <remarks/>
		[XmlAttribute]
		public MediaSizeUnitType Unit;
		/// <remarks/>
		[XmlText]
		public int Value;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	public class MediaTypeHeight
	{
		/// <remarks/>
		[XmlAttribute]
		public MediaSizeUnitType Unit;
		/// <remarks/>
		[XmlText]
		public int Value;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class Media : MediaType
	{
		/// <remarks/>
		[XmlElement("Preview")]
		public MediaType[] Preview;
		/// <remarks/>
		public string Description;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	[XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
	public class MarketingDataType
	{
		/// <remarks/>
		public MarketingDataTypeMediaContent MediaContent;
		/// <remarks/>
		[XmlArrayItem("Text", typeof(string), IsNullable = false)]
		public string[] Message;
		/// <remarks/>
		[XmlAttribute]
		public string Source;
    }

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	public class MarketingDataTypeMediaContent
	{
		/// <remarks/>
		[XmlArrayItem("Image", IsNullable = false)]
		public MarketingDataTypeMediaContentImage[] Images;
		/// <remarks/>
		[XmlArrayItem("Link", IsNullable = false)]
		public MarketingDataTypeMediaContentLink[] MediaLinks;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	public class MarketingDataTypeMediaContentImage
	{
		/// <remarks/>
		public MarketingDataTypeMediaContentImageHeight Height;
		/// <remarks/>
		public MarketingDataTypeMediaContentImageWidth Width;
		/// <remarks/>
		public string ImageData;
		/// <remarks/>
		[XmlArrayItem("Text", IsNullable = false)]
		public string[] ImageText;
		/// <remarks/>
		[XmlAttribute]
		public string ImageID;
		/// <remarks/>
		[XmlAttribute]
		public string Caption;
		/// <remarks/>
		[XmlAttribute]
		public string Symbology;
		/// <remarks/>
		[XmlAttribute]
		public string Encoding;
		/// <remarks/>
		[XmlAttribute]
		public string Format;
	}

	/// <remarks/>
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
	public class MarketingDataTypeMediaContentImageHeight
	{
		/// <remarks/>
		[XmlAttribute]
		public string Unit;
		/// <remarks/>
		[XmlText]
		public int Value;
    }
}
