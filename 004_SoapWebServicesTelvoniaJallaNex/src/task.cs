namespace SoapWebServices.Telvonia.JallaNex;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class BankAccountType42 {
    
    public BankAccountTypeName42 Name;
    
    public BankAccountTypeBankID42 BankID;
    
    public string AccountType;
    
    public BankAccountTypeAccountNumber42 AccountNumber;
    
    public BankAccountTypeAmount42 Amount;
    
    public CurrencyCode42 CurrencyCode;

    [XmlAttributeAttribute()]
    public string RefType;

    [XmlAttributeAttribute()]
    public bool ChecksAcceptedInd;

    [XmlIgnoreAttribute()]
    public bool ChecksAcceptedIndSpecified;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecurePaymentType42 {

    [XmlElementAttribute("PaymentMethodCriteria")]
    public PaymentMethodCriteriaType42[] PaymentMethodCriteria;

    [XmlElementAttribute("PaymentProcessingDetails")]
    public PaymentProcessingDetailsType42[] PaymentProcessingDetails;

    [XmlElementAttribute("PaymentProcessingSummary")]
    public PaymentProcessingSummaryType42[] PaymentProcessingSummary;

    [XmlElementAttribute("PaymentSupportedMethods")]
    public PaymentSupportedMethodsType42[] PaymentSupportedMethods;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentMethodCriteriaType42 {

    public PaymentCardCriteriaType42 PaymentCardCriteria;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType42 PaymentInstrumentOwnershipCode;

    [XmlIgnoreAttribute()]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    [XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentCardCriteriaType42 {

    [XmlElementAttribute(DataType = "token")]
    public string CardBrandCode;

    [XmlElementAttribute(DataType = "token")]
    public string CardIssuingCountryCode;

    [XmlElementAttribute(DataType = "token")]
    public string CardProductTypeCode;

    [XmlElementAttribute(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public SecurePaymentAuthenticationVersionType42 SecurePaymentAuthenticationVersion;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecurePaymentAuthenticationVersionType42 {

    [XmlElementAttribute("CardEnrollmentVersionText")]
    public string[] CardEnrollmentVersionText;

    [XmlElementAttribute("SupportedVersionText")]
    public string[] SupportedVersionText;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentProcessingDetailsType42 {

    public AmountType42 Amount;

    public OfferAssociationType42 OfferAssociation;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType42 PaymentInstrumentOwnershipCode;

    [XmlIgnoreAttribute()]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    public PaymentMethodType242 PaymentMethod;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentRefID;

    [XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class AmountType42 {

    [XmlAttributeAttribute(DataType = "token")]
    public string CurCode;

    [XmlTextAttribute()]
    public decimal Value;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class OfferAssociationType42 {

    [XmlElementAttribute("OfferItemRefID", DataType = "token")]
    public string[] OfferItemRefID;

    [XmlElementAttribute(DataType = "token")]
    public string OfferRefID;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentMethodType2", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentMethodType2", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentMethodType242 {

    public PaymentCard3Type42 PaymentCard;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentCard3Type42 {

    [XmlElementAttribute(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public string Last4DigitsText;

    public SecurePaymentVersion2Type42 SecurePaymentVersion2;

    public SecureProgramType42 SecureProgram;

    public bool SellerOwnCardInd;

    [XmlIgnoreAttribute()]
    public bool SellerOwnCardIndSpecified;

    public string CardBrandText;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecurePaymentVersion2Type42 {

    [XmlElementAttribute(DataType = "token")]
    public string AuthenticationMerchantName;

    public string AuthenticationTokenValue;

    public string AuthenticationValue;

    public CardNumberCollectionCodeType42 CardNumberCollectionCode;

    [XmlIgnoreAttribute()]
    public bool CardNumberCollectionCodeSpecified;

    [XmlElementAttribute(DataType = "token")]
    public string DirectoryServerTrxID;

    public string ElectronicCommerceInd;

    public PayerAuthenticationExemptionCodeType42 PayerAuthenticationExemptionCode;

    [XmlIgnoreAttribute()]
    public bool PayerAuthenticationExemptionCodeSpecified;

    public PayerAuthenticationFailureToCompleteCodeType42 PayerAuthenticationFailureToCompleteCode;

    [XmlIgnoreAttribute()]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;

    public PaymentTrxChannelCodeType42 PaymentTrxChannelCode;

    [XmlIgnoreAttribute()]
    public bool PaymentTrxChannelCodeSpecified;

    public string ProgramProtocolText;

    public string TrxStatusReasonText;

    [XmlElementAttribute("TrxStatusText")]
    public string[] TrxStatusText;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecureProgramType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecureProgramType42 {

    public string EnrollmentStatusText;

    [XmlElementAttribute(DataType = "token")]
    public string SecurePaymentProgramName;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentProcessingSummaryType42 {

    public AmountType42 Amount;

    public MerchantAccountType42 MerchantAccount;

    public OrderAssociationType42 OrderAssociation;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentID;

    public PaymentMethodType52 PaymentMethod;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentRefID;

    public PaymentStatusCodeType42 PaymentStatusCode;

    [XmlIgnoreAttribute()]
    public bool PaymentStatusCodeSpecified;

    [XmlElementAttribute(DataType = "token")]
    public string TypeCode;

    public bool VerificationInd;

    [XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class MerchantAccountType42 {

    public CarrierType42 Carrier;

    public CountryType42 Country;

    [XmlElementAttribute(DataType = "token")]
    public string MerchantCategoryCode;

    [XmlElementAttribute(DataType = "token")]
    public string MerchantID;

    [XmlElementAttribute(DataType = "token")]
    public string MerchantName;

    public string MerchantRiskText;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CarrierType42 {

    [XmlElementAttribute(DataType = "token")]
    public string AirlineDesigCode;

    public bool DuplicateDesigInd;

    [XmlIgnoreAttribute()]
    public bool DuplicateDesigIndSpecified;

    [XmlElementAttribute(DataType = "token")]
    public string Name;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class CountryType42 {

    [XmlElementAttribute(DataType = "token")]
    public string CountryCode;

    [XmlElementAttribute(DataType = "token")]
    public string CountryName;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("OrderAssociationType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class OrderAssociationType42 {

    [XmlElementAttribute("OrderItemRefID", DataType = "token")]
    public string[] OrderItemRefID;

    [XmlElementAttribute(DataType = "token")]
    public string OrderRefID;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentMethodType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentMethodType52 {

    public PaymentCardType42 PaymentCard;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentCardType42 {

    [XmlElementAttribute(DataType = "token")]
    public string CardHolderName;

    public string CardNumber;

    public string ExpirationDate;

    public SecurePaymentAuthenticationInstructionsVersion1Type42 SecurePaymentAuthenticationInstructionsVersion1;

    public SecurePaymentAuthenticationInstructionsVersion2Type42 SecurePaymentAuthenticationInstructionsVersion2;

    public SecureProgramType42 SecureProgram;

    public bool VerificationInd;

    [XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion1Type42 {

    [XmlElementAttribute(DataType = "token")]
    public string AuthenticationTrxID;

    public string MerchantDataText;

    public string PayerAuthenticationRequestText;

    [XmlElementAttribute(DataType = "anyURI")]
    public string RedirectionURI;

    [XmlElementAttribute(DataType = "anyURI")]
    public string TerminationURI;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion2Type42 {

    public decimal AcquirerBankIdentificationNumber;

    [XmlIgnoreAttribute()]
    public bool AcquirerBankIdentificationNumberSpecified;

    public bool ChallengeMandateInd;

    [XmlElementAttribute(DataType = "anyURI")]
    public string RequestorURI;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentSupportedMethodsType42 {

    public PaymentCard2Type42 PaymentCard;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentCardMetadataRefKey;

    [XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;

    [XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/MileageRQ")]
[XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/MileageRQ", IsNullable = true)]
public class PaymentCard2Type42 {

    [XmlElementAttribute(DataType = "token")]
    public string CardBrandCode;

    [XmlElementAttribute(DataType = "token")]
    public string CardIssuingCountryCode;

    [XmlElementAttribute(DataType = "token")]
    public string CardProductTypeCode;

    public string CardTypeText;

    [XmlElementAttribute("SecurePaymentAuthenticationVersion")]
    public SecurePaymentAuthenticationVersionType42[] SecurePaymentAuthenticationVersion;

    public bool VerificationInd;

    [XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "FlightNumberWithSuffixType", Namespace = "http://eltatra.com/flx/FSNViewRS")]
[XmlRootAttribute("FlightNumberWithSuffixType", Namespace = "http://eltatra.com/flx/FSNViewRS", IsNullable = true)]
public class FlightNumberWithSuffixType2 {

    [XmlAttributeAttribute()]
    public FlightNumberWithSuffixTypeSuffix2 Suffix;

    [XmlIgnoreAttribute()]
    public bool SuffixSpecified;

    [XmlTextAttribute(DataType = "integer")]
    public string Value;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "FSNSubscriptionDataType", Namespace = "http://eltatra.com/flx/FSNViewRS")]
[XmlRootAttribute("FSNSubscriptionDataType", Namespace = "http://eltatra.com/flx/FSNViewRS", IsNullable = true)]
public class FSNSubscriptionDataType1 {

    public object TravelerElementNumber;

    public string NickName;

    public FSNSubscriptionDataTypeDeparture1 Departure;

    public FSNSubscriptionDataTypeArrival1 Arrival;

    public FSNSubscriptionDataTypeCarrier1 Carrier;

    [XmlElementAttribute("NotifyByEMail", typeof(FSNSubscriptionDataTypeNotifyByEMail1))]
    [XmlElementAttribute("NotifyByText", typeof(FSNSubscriptionDataTypeNotifyByText1))]
    [XmlElementAttribute("NotifyByVoice", typeof(FSNSubscriptionDataTypeNotifyByVoice1))]
    public object Item;

    public FSNSubscriptionDataTypeNotificationScope1 NotificationScope;

    public FSNSubscriptionDataTypeSchedule1 Schedule;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNViewRS")]
public class FSNSubscriptionDataTypeDeparture1 {

    public string AirportCode;

    [XmlElementAttribute(DataType = "date")]
    public System.DateTime Date;
}


[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNViewRS")]
public class FSNSubscriptionDataTypeArrival1 {

    public string AirportCode;

    [XmlElementAttribute(DataType = "date")]
    public System.DateTime Date;
}
