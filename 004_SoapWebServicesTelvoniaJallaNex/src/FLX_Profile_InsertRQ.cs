using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("BasicCreditCardType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class BasicCreditCardType65
  {
    public string CCCode;

    public string CCNumber;

    public BasicCreditCardTypeCCExpiration65 CCExpiration;
  }


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlInclude(typeof(SurchargeType65))]
  [XmlType(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SurchargeTypeBasic65
  {
    public string Designator;

    public string Description;

    public FiledCurrencyCode65 FiledCurrencyCode;

    public FiledAmount65 FiledAmount;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = false)]
  public class FiledCurrencyCode65 : CurrencyCodeType65
  {
  }


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class CurrencyCodeType65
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
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("FiledAmount", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = false)]
  public class FiledAmount65
  {
    [XmlText(DataType = "integer")]
    public string Value;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SurchargeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SurchargeType65 : SurchargeTypeBasic65
  {
    [XmlAttribute(DataType = "integer")]
    public string Segment;

    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string OFFPoint;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SurchargesType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SurchargesType65
  {
    [XmlElement("Surcharge")]
    public SurchargeType65[] Surcharge;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("BaseFareType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class BaseFareType65
  {
    public FiledIn65 FiledIn;

    public SurchargesType65 Surcharges;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("FiledIn", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = false)]
  public class FiledIn65
  {
    public CurrencyCode65 CurrencyCode;

    public FiledInAmount65 Amount;

    public FiledInNUCAmount65 NUCAmount;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("CurrencyCode", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = false)]
  public class CurrencyCode65 : CurrencyCodeType65
  {
  }


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  public class FiledInAmount65
  {
    [XmlAttribute]
    public string BulkMask;

    [XmlText(DataType = "integer")]
    public string Value;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  public class FiledInNUCAmount65
  {
    [XmlAttribute]
    public string ROE;

    [XmlText(DataType = "integer")]
    public string Value;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("BankAccountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class BankAccountType65
  {
    public BankAccountTypeName65 Name;

    public BankAccountTypeBankID65 BankID;

    public string AccountType;

    public BankAccountTypeAccountNumber65 AccountNumber;

    public BankAccountTypeAmount65 Amount;

    public CurrencyCode65 CurrencyCode;

    [XmlAttribute]
    public string RefType;

    [XmlAttribute]
    public bool ChecksAcceptedInd;

    [XmlIgnore]
    public bool ChecksAcceptedIndSpecified;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SecurePaymentType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SecurePaymentType65
  {
    [XmlElement("PaymentMethodCriteria")]
    public PaymentMethodCriteriaType65[] PaymentMethodCriteria;

    [XmlElement("PaymentProcessingDetails")]
    public PaymentProcessingDetailsType65[] PaymentProcessingDetails;

    [XmlElement("PaymentProcessingSummary")]
    public PaymentProcessingSummaryType65[] PaymentProcessingSummary;

    [XmlElement("PaymentSupportedMethods")]
    public PaymentSupportedMethodsType65[] PaymentSupportedMethods;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentMethodCriteriaType65
  {
    public PaymentCardCriteriaType65 PaymentCardCriteria;

    [XmlElement(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType65 PaymentInstrumentOwnershipCode;

    [XmlIgnore]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    [XmlElement(DataType = "token")]
    public string TypeCode;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentCardCriteriaType65
  {
    [XmlElement(DataType = "token")]
    public string CardBrandCode;

    [XmlElement(DataType = "token")]
    public string CardIssuingCountryCode;

    [XmlElement(DataType = "token")]
    public string CardProductTypeCode;

    [XmlElement(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public SecurePaymentAuthenticationVersionType65 SecurePaymentAuthenticationVersion;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SecurePaymentAuthenticationVersionType65
  {
    [XmlElement("CardEnrollmentVersionText")]
    public string[] CardEnrollmentVersionText;

    [XmlElement("SupportedVersionText")]
    public string[] SupportedVersionText;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentProcessingDetailsType65
  {
    public AmountType65 Amount;

    public OfferAssociationType65 OfferAssociation;

    [XmlElement(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType65 PaymentInstrumentOwnershipCode;

    [XmlIgnore]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    public PaymentMethodType265 PaymentMethod;

    [XmlElement(DataType = "token")]
    public string PaymentRefID;

    [XmlElement(DataType = "token")]
    public string TypeCode;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("AmountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class AmountType65
  {
    [XmlAttribute(DataType = "token")]
    public string CurCode;

    [XmlText]
    public decimal Value;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("OfferAssociationType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class OfferAssociationType65
  {
    [XmlElement("OfferItemRefID", DataType = "token")]
    public string[] OfferItemRefID;

    [XmlElement(DataType = "token")]
    public string OfferRefID;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentMethodType2", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentMethodType265
  {
    public PaymentCard3Type65 PaymentCard;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentCard3Type", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentCard3Type65
  {
    [XmlElement(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public string Last4DigitsText;

    public SecurePaymentVersion2Type65 SecurePaymentVersion2;

    public SecureProgramType65 SecureProgram;

    public bool SellerOwnCardInd;

    [XmlIgnore]
    public bool SellerOwnCardIndSpecified;

    public string CardBrandText;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SecurePaymentVersion2Type65
  {
    [XmlElement(DataType = "token")]
    public string AuthenticationMerchantName;

    public string AuthenticationTokenValue;

    public string AuthenticationValue;

    public CardNumberCollectionCodeType65 CardNumberCollectionCode;

    [XmlIgnore]
    public bool CardNumberCollectionCodeSpecified;

    [XmlElement(DataType = "token")]
    public string DirectoryServerTrxID;

    public string ElectronicCommerceInd;

    public PayerAuthenticationExemptionCodeType65 PayerAuthenticationExemptionCode;

    [XmlIgnore]
    public bool PayerAuthenticationExemptionCodeSpecified;

    public PayerAuthenticationFailureToCompleteCodeType65 PayerAuthenticationFailureToCompleteCode;

    [XmlIgnore]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;

    public PaymentTrxChannelCodeType65 PaymentTrxChannelCode;

    [XmlIgnore]
    public bool PaymentTrxChannelCodeSpecified;

    public string ProgramProtocolText;

    public string TrxStatusReasonText;

    [XmlElement("TrxStatusText")]
    public string[] TrxStatusText;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("SecureProgramType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class SecureProgramType65
  {
    public string EnrollmentStatusText;

    [XmlElement(DataType = "token")]
    public string SecurePaymentProgramName;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class PaymentProcessingSummaryType65
  {
    public AmountType65 Amount;

    public MerchantAccountType65 MerchantAccount;

    public OrderAssociationType65 OrderAssociation;

    [XmlElement(DataType = "token")]
    public string PaymentID;

    public PaymentMethodType75 PaymentMethod;

    [XmlElement(DataType = "token")]
    public string PaymentRefID;

    public PaymentStatusCodeType65 PaymentStatusCode;

    [XmlIgnore]
    public bool PaymentStatusCodeSpecified;

    [XmlElement(DataType = "token")]
    public string TypeCode;

    public bool VerificationInd;

    [XmlIgnore]
    public bool VerificationIndSpecified;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("MerchantAccountType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class MerchantAccountType65
  {
    public CarrierType65 Carrier;

    public CountryType65 Country;

    [XmlElement(DataType = "token")]
    public string MerchantCategoryCode;

    [XmlElement(DataType = "token")]
    public string MerchantID;

    [XmlElement(DataType = "token")]
    public string MerchantName;

    public string MerchantRiskText;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("CarrierType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class CarrierType65
  {
    [XmlElement(DataType = "token")]
    public string AirlineDesigCode;

    public bool DuplicateDesigInd;

    [XmlIgnore]
    public bool DuplicateDesigIndSpecified;

    [XmlElement(DataType = "token")]
    public string Name;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("CountryType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class CountryType65
  {
    [XmlElement(DataType = "token")]
    public string CountryCode;

    [XmlElement(DataType = "token")]
    public string CountryName;
}


  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [Serializable]
  [DesignerCategory("code")]
  [DebuggerStepThrough]
  [XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
  [XmlRoot("OrderAssociationType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ", IsNullable = true)]
  public class OrderAssociationType65
  {
    [XmlElement("OrderItemRefID", DataType = "token")]
    public string[] OrderItemRefID;

    [XmlElement(DataType = "token")]
    public string OrderRefID;
}
}
