using System;using System.Collections;using System.CodeDom.Compiler;using System.ComponentModel;using System.Diagnostics;using System.Xml;using System.Xml.Serialization;using System.Text;using System.Collections.Generic;namespace SoapWebServices.Telvonia.JallaNex
{
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("FiledIn", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
public class FiledIn88 {
public CurrencyCode88 CurrencyCode;
public FiledInAmount88 Amount;
public FiledInNUCAmount88 NUCAmount;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class FiledInAmount88 {
[XmlAttributeAttribute()]
public string BulkMask;
[XmlTextAttribute(DataType="integer")]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class FiledInNUCAmount88 {
[XmlAttributeAttribute()]
public string ROE;
[XmlTextAttribute(DataType="integer")]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="BankAccountType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class BankAccountType88 {
public BankAccountTypeName88 Name;
public BankAccountTypeBankID88 BankID;
public string AccountType;
public BankAccountTypeAccountNumber88 AccountNumber;
public BankAccountTypeAmount88 Amount;
public CurrencyCode88 CurrencyCode;
[XmlAttributeAttribute()]
public string RefType;
[XmlAttributeAttribute()]
public bool ChecksAcceptedInd;
[XmlIgnoreAttribute()]
public bool ChecksAcceptedIndSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class BankAccountTypeName88 {
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class BankAccountTypeBankID88 {
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class BankAccountTypeAccountNumber88 {
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
public class BankAccountTypeAmount88 {
[XmlTextAttribute(DataType="integer")]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="SecurePaymentType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class SecurePaymentType88 {
[XmlElementAttribute("PaymentMethodCriteria")]
public PaymentMethodCriteriaType88[] PaymentMethodCriteria;
[XmlElementAttribute("PaymentProcessingDetails")]
public PaymentProcessingDetailsType88[] PaymentProcessingDetails;
[XmlElementAttribute("PaymentProcessingSummary")]
public PaymentProcessingSummaryType88[] PaymentProcessingSummary;
[XmlElementAttribute("PaymentSupportedMethods")]
public PaymentSupportedMethodsType88[] PaymentSupportedMethods;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentMethodCriteriaType88 {
public PaymentCardCriteriaType88 PaymentCardCriteria;
[XmlElementAttribute(DataType="token")]
public string PaymentCardRefKey;
public OwnershipTypeCodeType88 PaymentInstrumentOwnershipCode;
[XmlIgnoreAttribute()]
public bool PaymentInstrumentOwnershipCodeSpecified;
[XmlElementAttribute(DataType="token")]
public string TypeCode;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentCardCriteriaType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentCardCriteriaType88 {
[XmlElementAttribute(DataType="token")]
public string CardBrandCode;
[XmlElementAttribute(DataType="token")]
public string CardIssuingCountryCode;
[XmlElementAttribute(DataType="token")]
public string CardProductTypeCode;
[XmlElementAttribute(DataType="integer")]
public string IssuerIdentificationNumber;
public SecurePaymentAuthenticationVersionType88 SecurePaymentAuthenticationVersion;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class SecurePaymentAuthenticationVersionType88 {
[XmlElementAttribute("CardEnrollmentVersionText")]
public string[] CardEnrollmentVersionText;
[XmlElementAttribute("SupportedVersionText")]
public string[] SupportedVersionText;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentProcessingDetailsType88 {
public AmountType88 Amount;
public OfferAssociationType88 OfferAssociation;
[XmlElementAttribute(DataType="token")]
public string PaymentCardRefKey;
public OwnershipTypeCodeType88 PaymentInstrumentOwnershipCode;
[XmlIgnoreAttribute()]
public bool PaymentInstrumentOwnershipCodeSpecified;
public PaymentMethodType288 PaymentMethod;
[XmlElementAttribute(DataType="token")]
public string PaymentRefID;
[XmlElementAttribute(DataType="token")]
public string TypeCode;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="OfferAssociationType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class OfferAssociationType88 {
[XmlElementAttribute("OfferItemRefID", DataType="token")]
public string[] OfferItemRefID;
[XmlElementAttribute(DataType="token")]
public string OfferRefID;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentMethodType2", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentMethodType288 {
public PaymentCard3Type88 PaymentCard;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentCard3Type", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentCard3Type88 {
[XmlElementAttribute(DataType="integer")]
public string IssuerIdentificationNumber;
public string Last4DigitsText;
public SecurePaymentVersion2Type88 SecurePaymentVersion2;
public SecureProgramType88 SecureProgram;
public bool SellerOwnCardInd;
[XmlIgnoreAttribute()]
public bool SellerOwnCardIndSpecified;
public string CardBrandText;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class SecurePaymentVersion2Type88 {
[XmlElementAttribute(DataType="token")]
public string AuthenticationMerchantName;
public string AuthenticationTokenValue;
public string AuthenticationValue;
public CardNumberCollectionCodeType88 CardNumberCollectionCode;
[XmlIgnoreAttribute()]
public bool CardNumberCollectionCodeSpecified;
[XmlElementAttribute(DataType="token")]
public string DirectoryServerTrxID;
public string ElectronicCommerceInd;
public PayerAuthenticationExemptionCodeType88 PayerAuthenticationExemptionCode;
[XmlIgnoreAttribute()]
public bool PayerAuthenticationExemptionCodeSpecified;
public PayerAuthenticationFailureToCompleteCodeType88 PayerAuthenticationFailureToCompleteCode;
[XmlIgnoreAttribute()]
public bool PayerAuthenticationFailureToCompleteCodeSpecified;
public PaymentTrxChannelCodeType88 PaymentTrxChannelCode;
[XmlIgnoreAttribute()]
public bool PaymentTrxChannelCodeSpecified;
public string ProgramProtocolText;
public string TrxStatusReasonText;
[XmlElementAttribute("TrxStatusText")]
public string[] TrxStatusText;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentSupportedMethodsType88 {
public PaymentCard2Type88 PaymentCard;
[XmlElementAttribute(DataType="token")]
public string PaymentCardMetadataRefKey;
[XmlElementAttribute(DataType="token")]
public string PaymentCardRefKey;
[XmlElementAttribute(DataType="token")]
public string TypeCode;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentCard2Type", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
[XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
public class PaymentCard2Type88 {
[XmlElementAttribute(DataType="token")]
public string CardBrandCode;
[XmlElementAttribute(DataType="token")]
public string CardIssuingCountryCode;
[XmlElementAttribute(DataType="token")]
public string CardProductTypeCode;
public string CardTypeText;
[XmlElementAttribute("SecurePaymentAuthenticationVersion")]
public SecurePaymentAuthenticationVersionType88[] SecurePaymentAuthenticationVersion;
public bool VerificationInd;
[XmlIgnoreAttribute()]
public bool VerificationIndSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", AnonymousType=false, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
[XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=true)]
public class TktBillingAndDeliveryDataType9 {
[XmlElementAttribute("FormOfPayment")]
public FormOfPayment9[] FormOfPayment;
[XmlElementAttribute("AddressGroup")]
public TktBillingAndDeliveryDataTypeAddressGroup9[] AddressGroup;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
[XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
public class FormOfPayment9 {
[XmlElementAttribute("CreditCard")]
public FormOfPaymentCreditCard9[] CreditCard;
[XmlElementAttribute("Other")]
public FormOfPaymentOther9[] Other;
[XmlElementAttribute("TravelerElementNumber")]
public TravelerElementNumber9[] TravelerElementNumber;
public CertificateNumber9 CertificateNumber;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCard9 {
[XmlElementAttribute("AliasCC", typeof(String))]
[XmlElementAttribute("AliasCVV", typeof(String))]
[XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode9))]
[XmlElementAttribute("CCNumber", typeof(String))]
[XmlElementAttribute("ReferenceNumber", typeof(String))]
[XmlElementAttribute("TokenizedCardNumber", typeof(String))]
[XmlChoiceIdentifierAttribute("ItemsElementName")]
public object[] Items;
[XmlElementAttribute("ItemsElementName")]
[XmlIgnoreAttribute()]
public ItemsChoiceType116[] ItemsElementName;
public FormOfPaymentCreditCardCCExpiration9 CCExpiration;
public FormOfPaymentCreditCardPaymentPlanInfo9 PaymentPlanInfo;
public ExtendedPayment9 ExtendedPayment;
public FormOfPaymentCreditCardReportingData9 ReportingData;
[XmlElementAttribute("CardholderFirstName", typeof(string))]
[XmlElementAttribute("CardholderFullName", typeof(string))]
[XmlElementAttribute("CardholderLastName", typeof(string))]
[XmlChoiceIdentifierAttribute("Items1ElementName")]
public string[] Items1;
[XmlElementAttribute("Items1ElementName")]
[XmlIgnoreAttribute()]
public Items1ChoiceType9[] Items1ElementName;
public FormOfPaymentCreditCardApprovalCode9 ApprovalCode;
public CCAddressGroup9 CCAddressGroup;
public FormOfPaymentCreditCardAuthorizationData9 AuthorizationData;
public Authorization9 Authorization;
public FormOfPaymentCreditCardTotalCharge9 TotalCharge;
public string RequestID;
public PaymentProcessingSummary9 PaymentProcessingSummary;
public string POSTerminalLocation;
public string TrackID;
[XmlAttributeAttribute(DataType="positiveInteger")]
public string PartialAmount;
[XmlAttributeAttribute(DataType="integer")]
public string ActualAmount;
[XmlAttributeAttribute()]
public string Type;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardCCCode9 {
[XmlAttributeAttribute()]
public string EasyPay;
[XmlAttributeAttribute()]
public string ProductType;
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardCCExpiration9 {
[XmlElementAttribute(DataType="integer")]
public string Month;
[XmlElementAttribute(DataType="integer")]
public string Year;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardPaymentPlanInfo9 {
public string PlanCode;
[XmlElementAttribute(DataType="integer")]
public string NbrOfInstallments;
[XmlElementAttribute(DataType="integer")]
public string InstallmentAmount;
[XmlElementAttribute("NetBalance")]
public FormOfPaymentCreditCardPaymentPlanInfoNetBalance9[] NetBalance;

public string PaymentExtension;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardPaymentPlanInfoNetBalance9 {
public Amount9 Amount;
[XmlAttributeAttribute()]
public string PassengerTypeCode;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
[XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
public class Amount9 {
[XmlAttributeAttribute()]
public AmountUnit9 Unit;
[XmlIgnoreAttribute()]
public bool UnitSpecified;
[XmlAttributeAttribute()]
public AmountMinMax9 MinMax;
[XmlIgnoreAttribute()]
public bool MinMaxSpecified;
[XmlTextAttribute(DataType="integer")]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
[XmlRootAttribute("ExtendedPayment", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
public class ExtendedPayment9 {
[XmlAttributeAttribute(DataType="positiveInteger")]
public string NumberOfMonths;
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardReportingData9 {
public FormOfPaymentCreditCardReportingDataAccountNumber9 AccountNumber;
public FormOfPaymentCreditCardReportingDataCostCenter9 CostCenter;
public FormOfPaymentCreditCardReportingDataDepartment9 Department;
public FormOfPaymentCreditCardReportingDataEmployeeID9 EmployeeID;
[XmlElementAttribute("GenericElement")]
public FormOfPaymentCreditCardReportingDataGenericElement9[] GenericElement;
public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup9 CustomerReferencesGroup;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardReportingDataAccountNumber9 {
[XmlAttributeAttribute(DataType="integer")]
public string Min;
[XmlAttributeAttribute(DataType="integer")]
public string Max;
[XmlAttributeAttribute()]
public string Format;
[XmlAttributeAttribute()]
public string Mandatory;
[XmlAttributeAttribute()]
public string DataElementID;
[XmlAttributeAttribute()]
public string DataElementName;
[XmlTextAttribute()]
public string Value;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
public class FormOfPaymentCreditCardReportingDataCostCenter9 {
[XmlAttributeAttribute(DataType="integer")]
public string Min;
[XmlAttributeAttribute(DataType="integer")]
public string Max;
[XmlAttributeAttribute()]
public string Format;
[XmlAttributeAttribute()]
public string Mandatory;
[XmlAttributeAttribute()]
public string DataElementID;
[XmlAttributeAttribute()]
public string DataElementName;
[XmlTextAttribute()]
public string Value;
}
}
