using SoapWebServices;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class BasicCreditCardType95{
		public string CCCode;
		public string CCNumber;
		public BasicCreditCardTypeCCExpiration95 CCExpiration;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class BankAccountType95{
		public BankAccountTypeName95 Name;
		public BankAccountTypeBankID95 BankID;
		public string AccountType;
		public BankAccountTypeAccountNumber95 AccountNumber;
		public BankAccountTypeAmount95 Amount;
		public CurrencyCode95 CurrencyCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ChecksAcceptedInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ChecksAcceptedIndSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class SecurePaymentType95{
		[System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
		public PaymentMethodCriteriaType95[] PaymentMethodCriteria;
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
		public PaymentProcessingDetailsType95[] PaymentProcessingDetails;
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
		public PaymentProcessingSummaryType95[] PaymentProcessingSummary;
		[System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
		public PaymentSupportedMethodsType95[] PaymentSupportedMethods;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentMethodCriteriaType95{
		public PaymentCardCriteriaType95 PaymentCardCriteria;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string PaymentCardRefKey;
		public OwnershipTypeCodeType95 PaymentInstrumentOwnershipCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentCardCriteriaType95{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardBrandCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardIssuingCountryCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardProductTypeCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string IssuerIdentificationNumber;
		public SecurePaymentAuthenticationVersionType95 SecurePaymentAuthenticationVersion;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class SecurePaymentAuthenticationVersionType95{
		[System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
		public string[] CardEnrollmentVersionText;
		[System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
		public string[] SupportedVersionText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentProcessingDetailsType95{
		public AmountType95 Amount;
		public OfferAssociationType95 OfferAssociation;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string PaymentCardRefKey;
		public OwnershipTypeCodeType95 PaymentInstrumentOwnershipCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		public PaymentMethodType295 PaymentMethod;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string PaymentRefID;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class OfferAssociationType95{
		[System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
		public string[] OfferItemRefID;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string OfferRefID;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentMethodType295{
		public PaymentCard3Type95 PaymentCard;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentCard3Type95{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string IssuerIdentificationNumber;
		public string Last4DigitsText;
		public SecurePaymentVersion2Type95 SecurePaymentVersion2;
		public SecureProgramType95 SecureProgram;
		public bool SellerOwnCardInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SellerOwnCardIndSpecified;
		public string CardBrandText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class SecurePaymentVersion2Type95{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string AuthenticationMerchantName;
		public string AuthenticationTokenValue;
		public string AuthenticationValue;
		public CardNumberCollectionCodeType95 CardNumberCollectionCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CardNumberCollectionCodeSpecified;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string DirectoryServerTrxID;
		public string ElectronicCommerceInd;
		public PayerAuthenticationExemptionCodeType95 PayerAuthenticationExemptionCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationExemptionCodeSpecified;
		public PayerAuthenticationFailureToCompleteCodeType95 PayerAuthenticationFailureToCompleteCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationFailureToCompleteCodeSpecified;
		public PaymentTrxChannelCodeType95 PaymentTrxChannelCode;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentTrxChannelCodeSpecified;
		public string ProgramProtocolText;
		public string TrxStatusReasonText;
		[System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
		public string[] TrxStatusText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentSupportedMethodsType95{
		public PaymentCard2Type95 PaymentCard;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string PaymentCardMetadataRefKey;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string PaymentCardRefKey;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string TypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
	public partial class PaymentCard2Type95{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardBrandCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardIssuingCountryCode;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
		public string CardProductTypeCode;
		public string CardTypeText;
		[System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
		public SecurePaymentAuthenticationVersionType95[] SecurePaymentAuthenticationVersion;
		public bool VerificationInd;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}

}
