using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Security.Permissions;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient;
using WebLogBase;

namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentMethodType289 {
		
		public PaymentCard3Type89 PaymentCard;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentCard3Type89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IssuerIdentificationNumber;
		
		public string Last4DigitsText;
		
		public SecurePaymentVersion2Type89 SecurePaymentVersion2;
		
		public SecureProgramType89 SecureProgram;
		
		public bool SellerOwnCardInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SellerOwnCardIndSpecified;
		
		public string CardBrandText;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class SecurePaymentVersion2Type89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AuthenticationMerchantName;
		
		public string AuthenticationTokenValue;
		
		public string AuthenticationValue;
		
		public CardNumberCollectionCodeType89 CardNumberCollectionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CardNumberCollectionCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string DirectoryServerTrxID;
		
		public string ElectronicCommerceInd;
		
		public PayerAuthenticationExemptionCodeType89 PayerAuthenticationExemptionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationExemptionCodeSpecified;
		
		public PayerAuthenticationFailureToCompleteCodeType89 PayerAuthenticationFailureToCompleteCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationFailureToCompleteCodeSpecified;
		
		public PaymentTrxChannelCodeType89 PaymentTrxChannelCode;
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class SecureProgramType89 {
		
		public string EnrollmentStatusText;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string SecurePaymentProgramName;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentProcessingSummaryType89 {
		
		public AmountType89 Amount;
		
		public MerchantAccountType89 MerchantAccount;
		
		public OrderAssociationType89 OrderAssociation;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentID;
		
		public PaymentMethodType99 PaymentMethod;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentRefID;
		
		public PaymentStatusCodeType89 PaymentStatusCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentStatusCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
		
		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class MerchantAccountType89 {
		
		public CarrierType89 Carrier;
		
		public CountryType89 Country;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantCategoryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string MerchantName;
		
		public string MerchantRiskText;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class CarrierType89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AirlineDesigCode;
		
		public bool DuplicateDesigInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DuplicateDesigIndSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Name;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class CountryType89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryName;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class OrderAssociationType89 {
		
		[System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
		public string[] OrderItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OrderRefID;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentMethodType99 {
		
		public PaymentCardType89 PaymentCard;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentCardType89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardHolderName;
		
		public string CardNumber;
		
		public string ExpirationDate;
		
		public SecurePaymentAuthenticationInstructionsVersion1Type89 SecurePaymentAuthenticationInstructionsVersion1;
		
		public SecurePaymentAuthenticationInstructionsVersion2Type89 SecurePaymentAuthenticationInstructionsVersion2;
		
		public SecureProgramType89 SecureProgram;
		
		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion1Type89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AuthenticationTrxID;
		
		public string MerchantDataText;
		
		public string PayerAuthenticationRequestText;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
		public string RedirectionURI;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
		public string TerminationURI;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion2Type89 {
		
		public decimal AcquirerBankIdentificationNumber;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AcquirerBankIdentificationNumberSpecified;
		
		public bool ChallengeMandateInd;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
		public string RequestorURI;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentSupportedMethodsType89 {
		
		public PaymentCard2Type89 PaymentCard;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardMetadataRefKey;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardRefKey;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=true)]
	public class PaymentCard2Type89 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardBrandCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardIssuingCountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardProductTypeCode;
		
		public string CardTypeText;
		
		[System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
		public SecurePaymentAuthenticationVersionType89[] SecurePaymentAuthenticationVersion;
		
		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}
}
