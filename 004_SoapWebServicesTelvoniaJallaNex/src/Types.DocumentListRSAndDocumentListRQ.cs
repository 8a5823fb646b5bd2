using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;

namespace SoapWebServices.Telvonia.JallaNex {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecurePaymentType16 {
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
		public PaymentMethodCriteriaType16[] PaymentMethodCriteria;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
		public PaymentProcessingDetailsType16[] PaymentProcessingDetails;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
		public PaymentProcessingSummaryType16[] PaymentProcessingSummary;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
		public PaymentSupportedMethodsType16[] PaymentSupportedMethods;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentMethodCriteriaType16 {
		
		public PaymentCardCriteriaType16 PaymentCardCriteria;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardRefKey;
		
		public OwnershipTypeCodeType16 PaymentInstrumentOwnershipCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentCardCriteriaType16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardBrandCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardIssuingCountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardProductTypeCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IssuerIdentificationNumber;
		
		public SecurePaymentAuthenticationVersionType16 SecurePaymentAuthenticationVersion;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecurePaymentAuthenticationVersionType16 {
		
		[System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
		public string[] CardEnrollmentVersionText;
		
		[System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
		public string[] SupportedVersionText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentProcessingDetailsType16 {
		
		public AmountType16 Amount;
		
		public OfferAssociationType16 OfferAssociation;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardRefKey;
		
		public OwnershipTypeCodeType16 PaymentInstrumentOwnershipCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		
		public PaymentMethodType216 PaymentMethod;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class AmountType16 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string CurCode;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class OfferAssociationType16 {
		
		[System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
		public string[] OfferItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OfferRefID;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType2", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType2", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentMethodType216 {
		
		public PaymentCard3Type16 PaymentCard;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentCard3Type16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IssuerIdentificationNumber;
		
		public string Last4DigitsText;

		public SecurePaymentVersion2Type16 SecurePaymentVersion2;

		public SecureProgramType16 SecureProgram;

		public bool SellerOwnCardInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SellerOwnCardIndSpecified;
		
		public string CardBrandText;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecurePaymentVersion2Type16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AuthenticationMerchantName;
		
		public string AuthenticationTokenValue;
		
		public string AuthenticationValue;
		
		public CardNumberCollectionCodeType16 CardNumberCollectionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CardNumberCollectionCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string DirectoryServerTrxID;
		
		public string ElectronicCommerceInd;

		public PayerAuthenticationExemptionCodeType16 PayerAuthenticationExemptionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationExemptionCodeSpecified;

		public PayerAuthenticationFailureToCompleteCodeType16 PayerAuthenticationFailureToCompleteCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationFailureToCompleteCodeSpecified;

		public PaymentTrxChannelCodeType16 PaymentTrxChannelCode;
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecureProgramType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecureProgramType16 {
		
		public string EnrollmentStatusText;

		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string SecurePaymentProgramName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentProcessingSummaryType16 {
		
		public AmountType16 Amount;
		
		public MerchantAccountType16 MerchantAccount;
		
		public OrderAssociationType16 OrderAssociation;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentID;
		
		public PaymentMethodType17 PaymentMethod;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentRefID;
		
		public PaymentStatusCodeType16 PaymentStatusCode;
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class MerchantAccountType16 {
		
		public CarrierType16 Carrier;

		public CountryType16 Country;
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class CarrierType16 {
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class CountryType16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CountryName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class OrderAssociationType16 {
		
		[System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
		public string[] OrderItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OrderRefID;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentMethodType17 {
		
		public PaymentCardType16 PaymentCard;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentCardType16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardHolderName;

		public string CardNumber;

		public string ExpirationDate;

		public SecurePaymentAuthenticationInstructionsVersion1Type16 SecurePaymentAuthenticationInstructionsVersion1;

		public SecurePaymentAuthenticationInstructionsVersion2Type16 SecurePaymentAuthenticationInstructionsVersion2;

		public SecureProgramType16 SecureProgram;

		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion1Type16 {
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion2Type16 {
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentSupportedMethodsType16 {
		
		public PaymentCard2Type16 PaymentCard;
		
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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/DocumentListRS")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/DocumentListRS", IsNullable=true)]
	public class PaymentCard2Type16 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardBrandCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardIssuingCountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardProductTypeCode;
		
		public string CardTypeText;

		[System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
		public SecurePaymentAuthenticationVersionType16[] SecurePaymentAuthenticationVersion;

		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class SourceStdAttributes15 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Version;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DateTime TimeStamp;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TransactionIdentifier;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class SegmentIDRef25 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class RequestForCarLocation15 {
		
		public string CityCode;

		public string Category;

		public string Number;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Media15))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class MediaType15 {
		
		public string Url;

		public MediaTypeWidth15 Width;

		public MediaTypeHeight15 Height;

		public MediaTypeType15 Type;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public class MediaTypeWidth15 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public MediaSizeUnitType15 Unit;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public class MediaTypeHeight15 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public MediaSizeUnitType15 Unit;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class Media15 : MediaType15 {
		
		[System.Xml.Serialization.XmlElementAttribute("Preview")]
		public MediaType15[] Preview;

		public string Description;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/DocumentListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/DocumentListRQ", IsNullable=true)]
	public class MarketingDataType15 {
		
		public MarketingDataTypeMediaContent45 MediaContent;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
		public string[] Message;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public class MarketingDataTypeMediaContent45 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
		public MarketingDataTypeMediaContentImage30[] Images;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
		public MarketingDataTypeMediaContentLink15[] MediaLinks;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public class MarketingDataTypeMediaContentImage30 {
		
		public MarketingDataTypeMediaContentImageHeight15 Height;

		public MarketingDataTypeMediaContentImageWidth15 Width;

		public string ImageData;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public class MarketingDataTypeMediaContentImageHeight15 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Unit;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}
}
