using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("BasicCreditCardType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class BasicCreditCardType8
{
	public string CCCode;

	public string CCNumber;

	public BasicCreditCardTypeCCExpiration8 CCExpiration;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[XmlInclude(typeof(SurchargeType8))]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SurchargeTypeBasic8
{
	public string Designator;

	public string Description;

	public FiledCurrencyCode8 FiledCurrencyCode;

	public FiledAmount8 FiledAmount;

	[XmlAttribute(DataType = "integer")]
	public string Amount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = false)]
public class FiledCurrencyCode8 : CurrencyCodeType8
{
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class CurrencyCodeType8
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

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("FiledAmount", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = false)]
public class FiledAmount8
{
	[XmlText(DataType = "integer")]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SurchargeType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SurchargeType8 : SurchargeTypeBasic8
{
	[XmlAttribute(DataType = "integer")]
	public string Segment;

	[XmlAttribute]
	public string ONPoint;

	[XmlAttribute]
	public string OFFPoint;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SurchargesType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SurchargesType8
{
	[XmlElement("Surcharge")]
	public SurchargeType8[] Surcharge;

	[XmlAttribute(DataType = "integer")]
	public string Amount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("BaseFareType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class BaseFareType8
{
	public FiledIn8 FiledIn;

	public SurchargesType8 Surcharges;

	[XmlAttribute(DataType = "integer")]
	public string Amount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("FiledIn", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = false)]
public class FiledIn8
{
	public CurrencyCode8 CurrencyCode;

	public FiledInAmount8 Amount;

	public FiledInNUCAmount8 NUCAmount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("CurrencyCode", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = false)]
public class CurrencyCode8 : CurrencyCodeType8
{
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
public class FiledInAmount8
{
	[XmlAttribute]
	public string BulkMask;
	[XmlText(DataType = "integer")]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/CCValidationRQ")]
public class FiledInNUCAmount8
{
	[XmlAttribute]
	public string ROE;

	[XmlText(DataType = "integer")]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("BankAccountType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class BankAccountType8
{
	public BankAccountTypeName8 Name;

	public BankAccountTypeBankID8 BankID;

	public string AccountType;

	public BankAccountTypeAccountNumber8 AccountNumber;

	public BankAccountTypeAmount8 Amount;

	public CurrencyCode8 CurrencyCode;

	[XmlAttribute]
	public string RefType;

	[XmlAttribute]
	public bool ChecksAcceptedInd;

	[XmlIgnore]
	public bool ChecksAcceptedIndSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SecurePaymentType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SecurePaymentType8
{
	[XmlElement("PaymentMethodCriteria")]
	public PaymentMethodCriteriaType8[] PaymentMethodCriteria;

	[XmlElement("PaymentProcessingDetails")]
	public PaymentProcessingDetailsType8[] PaymentProcessingDetails;

	[XmlElement("PaymentProcessingSummary")]
	public PaymentProcessingSummaryType8[] PaymentProcessingSummary;

	[XmlElement("PaymentSupportedMethods")]
	public PaymentSupportedMethodsType8[] PaymentSupportedMethods;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentMethodCriteriaType8
{
	public PaymentCardCriteriaType8 PaymentCardCriteria;

	[XmlElement(DataType = "token")]
	public string PaymentCardRefKey;

	public OwnershipTypeCodeType8 PaymentInstrumentOwnershipCode;

	[XmlIgnore]
	public bool PaymentInstrumentOwnershipCodeSpecified;

	[XmlElement(DataType = "token")]
	public string TypeCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentCardCriteriaType8
{
	[XmlElement(DataType = "token")]
	public string CardBrandCode;

	[XmlElement(DataType = "token")]
	public string CardIssuingCountryCode;

	[XmlElement(DataType = "token")]
	public string CardProductTypeCode;

	[XmlElement(DataType = "integer")]
	public string IssuerIdentificationNumber;

	public SecurePaymentAuthenticationVersionType8 SecurePaymentAuthenticationVersion;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SecurePaymentAuthenticationVersionType8
{
	[XmlElement("CardEnrollmentVersionText")]
	public string[] CardEnrollmentVersionText;

	[XmlElement("SupportedVersionText")]
	public string[] SupportedVersionText;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentProcessingDetailsType8
{
	public AmountType8 Amount;

	public OfferAssociationType8 OfferAssociation;

	[XmlElement(DataType = "token")]
	public string PaymentCardRefKey;

	public OwnershipTypeCodeType8 PaymentInstrumentOwnershipCode;

	[XmlIgnore]
	public bool PaymentInstrumentOwnershipCodeSpecified;

	public PaymentMethodType28 PaymentMethod;

	[XmlElement(DataType = "token")]
	public string PaymentRefID;

	[XmlElement(DataType = "token")]
	public string TypeCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("AmountType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class AmountType8
{
	[XmlAttribute(DataType = "token")]
	public string CurCode;

	[XmlText]
	public decimal Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("OfferAssociationType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class OfferAssociationType8
{
	[XmlElement("OfferItemRefID", DataType = "token")]
	public string[] OfferItemRefID;

	[XmlElement(DataType = "token")]
	public string OfferRefID;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentMethodType2", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentMethodType28
{
	public PaymentCard3Type8 PaymentCard;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentCard3Type", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentCard3Type8
{
	[XmlElement(DataType = "integer")]
	public string IssuerIdentificationNumber;

	public string Last4DigitsText;

	public SecurePaymentVersion2Type8 SecurePaymentVersion2;

	public SecureProgramType8 SecureProgram;

	public bool SellerOwnCardInd;

	[XmlIgnore]
	public bool SellerOwnCardIndSpecified;

	public string CardBrandText;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SecurePaymentVersion2Type8
{
	[XmlElement(DataType = "token")]
	public string AuthenticationMerchantName;

	public string AuthenticationTokenValue;

	public string AuthenticationValue;

	public CardNumberCollectionCodeType8 CardNumberCollectionCode;

	[XmlIgnore]
	public bool CardNumberCollectionCodeSpecified;

	[XmlElement(DataType = "token")]
	public string DirectoryServerTrxID;

	public string ElectronicCommerceInd;

	public PayerAuthenticationExemptionCodeType8 PayerAuthenticationExemptionCode;

	[XmlIgnore]
	public bool PayerAuthenticationExemptionCodeSpecified;

	public PayerAuthenticationFailureToCompleteCodeType8 PayerAuthenticationFailureToCompleteCode;

	[XmlIgnore]
	public bool PayerAuthenticationFailureToCompleteCodeSpecified;

	public PaymentTrxChannelCodeType8 PaymentTrxChannelCode;

	[XmlIgnore]
	public bool PaymentTrxChannelCodeSpecified;

	public string ProgramProtocolText;

	public string TrxStatusReasonText;

	[XmlElement("TrxStatusText")]
	public string[] TrxStatusText;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("SecureProgramType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class SecureProgramType8
{
	public string EnrollmentStatusText;

	[XmlElement(DataType = "token")]
	public string SecurePaymentProgramName;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentProcessingSummaryType8
{
	public AmountType8 Amount;

	public MerchantAccountType8 MerchantAccount;

	public OrderAssociationType8 OrderAssociation;

	[XmlElement(DataType = "token")]
	public string PaymentID;

	public PaymentMethodType9 PaymentMethod;

	[XmlElement(DataType = "token")]
	public string PaymentRefID;

	public PaymentStatusCodeType8 PaymentStatusCode;

	[XmlIgnore]
	public bool PaymentStatusCodeSpecified;

	[XmlElement(DataType = "token")]
	public string TypeCode;

	public bool VerificationInd;

	[XmlIgnore]
	public bool VerificationIndSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("MerchantAccountType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class MerchantAccountType8
{
	public CarrierType8 Carrier;

	public CountryType8 Country;

	[XmlElement(DataType = "token")]
	public string MerchantCategoryCode;

	[XmlElement(DataType = "token")]
	public string MerchantID;

	[XmlElement(DataType = "token")]
	public string MerchantName;

	public string MerchantRiskText;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("CarrierType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class CarrierType8
{
	[XmlElement(DataType = "token")]
	public string AirlineDesigCode;

	public bool DuplicateDesigInd;

	[XmlIgnore]
	public bool DuplicateDesigIndSpecified;

	[XmlElement(DataType = "token")]
	public string Name;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("CountryType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class CountryType8
{
	[XmlElement(DataType = "token")]
	public string CountryCode;

	[XmlElement(DataType = "token")]
	public string CountryName;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("OrderAssociationType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class OrderAssociationType8
{
	[XmlElement("OrderItemRefID", DataType = "token")]
	public string[] OrderItemRefID;

	[XmlElement(DataType = "token")]
	public string OrderRefID;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
[XmlRoot("PaymentMethodType", Namespace = "http://eltatra.com/flx/CCValidationRQ", IsNullable = true)]
public class PaymentMethodType9
{
	public PaymentCardType8 PaymentCard;
}
