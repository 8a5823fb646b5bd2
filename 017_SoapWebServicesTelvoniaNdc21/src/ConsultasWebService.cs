namespace SoapWebServices.Telvonia.Ndc21
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Xml;
#pragma warning disable CS8618, CS0414


	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class OrderAssociationType {
			
		/// <remarks/>
		[XmlElement("OrderItemRefID", DataType="token")]
		public string[] OrderItemRefID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string OrderRefID;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class PaymentProcessingSummaryType {
			
		/// <remarks/>
		public AmountType Amount;

		/// <remarks/>
		public ClearanceDataType ClearanceData;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ContactInfoRefID;

		/// <remarks/>
		public DescType Desc;

		/// <remarks/>
		public PayerType Payer;

		/// <remarks/>
		public System.DateTime PaymentCommitmentDateTime;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentCommitmentDateTimeSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PaymentID;

		/// <remarks/>
		public PaymentProcessingSummaryPaymentMethodType PaymentProcessingSummaryPaymentMethod;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PaymentRefID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PaymentStatusCode;

		/// <remarks/>
		public PaymentTrxType PaymentTrx;

		/// <remarks/>
		public AmountType PriceVarianceAmount;

		/// <remarks/>
		[XmlElement("Promotion")]
		public PromotionType[] Promotion;

		/// <remarks/>
		public AmountType SurchargeAmount;

		/// <remarks/>
		public bool VerificationInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool VerificationIndSpecified;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class PaymentProcessingSummaryPaymentMethodType {
			
		/// <remarks/>
		[XmlElement("AccountableDoc", typeof(AccountableDocType))]
		[XmlElement("IATA_EasyPay", typeof(ReceiptIATA_EasyPayType))]
		[XmlElement("LoyaltyRedemption", typeof(LoyaltyRedemptionType))]
		[XmlElement("OfflinePayment", typeof(OfflinePaymentInstructionReceiptType))]
		[XmlElement("PaymentCard", typeof(ReceiptPaymentCardType))]
		[XmlElement("SettlementPlan", typeof(SettlementPlanType))]
		[XmlElement("Voucher", typeof(VoucherType))]
		public object Item;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class ReceiptIATA_EasyPayType {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ApprovalCode;

		/// <remarks/>
		public IATA_EasyPayEncryptedDataType IATA_EasyPayEncryptedData;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class ReceiptPaymentCardType {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardBrandCode;

		/// <remarks/>
		public PostalAddressType CardholderAddress;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardHolderName;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardIssuerName;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardIssuingCountryCode;

		/// <remarks/>
		public string CardNumber;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardProductTypeCode;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CardSecurityCode;

		/// <remarks/>
		public decimal CardSeqNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool CardSeqNumberSpecified;

		/// <remarks/>
		public string CardTypeText;

		/// <remarks/>
		public CryptographyKeyType CryptographyKey;

		/// <remarks/>
		public string EffectiveDate;

		/// <remarks/>
		public EncryptedDataType EncryptedData;

		/// <remarks/>
		public string ExpirationDate;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string MaskedCardID;

		/// <remarks/>
		public OwnershipTypeCodeType PaymentInstrumentOwnershipCode;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PaymentInstrumentOwnershipCodeSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ProtectedCardID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ReconciliationID;

		/// <remarks/>
		public SecurePaymentAuthenticationInstructionsVersion1Type SecurePaymentAuthenticationInstructionsVersion1;

		/// <remarks/>
		public SecurePaymentAuthenticationInstructionsVersion2Type SecurePaymentAuthenticationInstructionsVersion2;

		/// <remarks/>
		public SecurePaymentVersion1Type SecurePaymentVersion1;

		/// <remarks/>
		public SecurePaymentVersion2Type SecurePaymentVersion2;

		/// <remarks/>
		public SecureProgramType SecureProgram;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string TokenizedCardID;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion1Type {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string AuthenticationTrxID;

		/// <remarks/>
		public string MerchantData;

		/// <remarks/>
		public string PayerAuthenticationRequestText;

		/// <remarks/>
		[XmlElement(DataType="anyURI")]
		public string RedirectionURL;

		/// <remarks/>
		[XmlElement(DataType="anyURI")]
		public string TerminationURL;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class SecurePaymentAuthenticationInstructionsVersion2Type {
			
		/// <remarks/>
		public decimal AcquirerBankIdentificationNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool AcquirerBankIdentificationNumberSpecified;

		/// <remarks/>
		public bool ChallengeMandateInd;

		/// <remarks/>
		public MerchantAccountType MerchantAccount;

		/// <remarks/>
		[XmlElement(DataType="anyURI")]
		public string RequestorURI;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class MerchantAccountType {
			
		/// <remarks/>
		public CarrierType Carrier;

		/// <remarks/>
		public CountryType Country;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string MerchantCategoryCode;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string MerchantID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string MerchantName;

		/// <remarks/>
		public string MerchantRiskText;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class TicketDocInfoType {
			
		/// <remarks/>
		[XmlElement("BaggageAllowanceRefID", DataType="token")]
		public string[] BaggageAllowanceRefID;

		/// <remarks/>
		public TravelAgencyType BookingAgency;

		/// <remarks/>
		[XmlElement("BookingRef")]
		public BookingRefType[] BookingRef;

		/// <remarks/>
		public decimal BookletQty;
			
		/// <remarks/>
		[XmlIgnore]
		public bool BookletQtySpecified;

		/// <remarks/>
		public CarrierFeeType CarrierFee;

		/// <remarks/>
		[XmlElement("Commission")]
		public CommissionType[] Commission;

		/// <remarks/>
		public string EndorsementText;

		/// <remarks/>
		public FareDetailType FareDetail;

		/// <remarks/>
		public TicketIssuanceInfoType IssueInfo;

		/// <remarks/>
		public OriginalTicketIssuanceInfoType OriginalIssueInfo;

		/// <remarks/>
		public OriginDestType OriginDest;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PaxRefID;

		/// <remarks/>
		[XmlElement("PaymentRefID", DataType="token")]
		public string[] PaymentRefID;

		/// <remarks/>
		[XmlElement("PenaltyRefID", DataType="token")]
		public string[] PenaltyRefID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PricingCountryCode;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime PricingDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PricingDateSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PricingLocationCode;

		/// <remarks/>
		[XmlElement(DataType="time")]
		public System.DateTime PricingTime;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PricingTimeSpecified;

		/// <remarks/>
		public OrderStructureKeyType ReferencedOrder;

		/// <remarks/>
		public TravelAgencyType ServicingAgency;

		/// <remarks/>
		[XmlElement("Ticket")]
		public TicketType[] Ticket;

		/// <remarks/>
		[XmlElement("TicketRefIdentification")]
		public TicketRefIdentificationType[] TicketRefIdentification;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class TicketIssuanceInfoType {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string IATA_LocationCode;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime IssueDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool IssueDateSpecified;

		/// <remarks/>
		[XmlElement(DataType="time")]
		public System.DateTime IssueTime;
			
		/// <remarks/>
		[XmlIgnore]
		public bool IssueTimeSpecified;

		/// <remarks/>
		public CarrierType IssuingCarrier;

		/// <remarks/>
		public TravelAgencyType TravelAgency;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class OriginalTicketIssuanceInfoType {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string IATA_LocationCode;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime IssueDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool IssueDateSpecified;

		/// <remarks/>
		[XmlElement(DataType="time")]
		public System.DateTime IssueTime;
			
		/// <remarks/>
		[XmlIgnore]
		public bool IssueTimeSpecified;

		/// <remarks/>
		public CarrierType IssuingCarrier;

		/// <remarks/>
		public string TicketNumber;

		/// <remarks/>
		public TravelAgencyType TravelAgency;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class TicketType {
			
		/// <remarks/>
		public decimal ConnectedDocNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ConnectedDocNumberSpecified;

		/// <remarks/>
		[XmlElement("Coupon")]
		public CouponType[] Coupon;

		/// <remarks/>
		public bool ExchReissueInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ExchReissueIndSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string FeeOwnerCode;

		/// <remarks/>
		public bool PresentCreditCardInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PresentCreditCardIndSpecified;

		/// <remarks/>
		public bool PrimaryDocInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool PrimaryDocIndSpecified;

		/// <remarks/>
		public string RemarkText;

		/// <remarks/>
		public ReportingTypeCodeType ReportingTypeCode;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string RoutingCode;

		/// <remarks/>
		public bool TaxOnEMD_Ind;
			
		/// <remarks/>
		[XmlIgnore]
		public bool TaxOnEMD_IndSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string TicketDocTypeCode;

		/// <remarks/>
		public string TicketNumber;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class CouponType {
			
		/// <remarks/>
		[XmlElement("BaggageAllowanceRefID", DataType="token")]
		public string[] BaggageAllowanceRefID;

		/// <remarks/>
		public decimal ConnectedCouponNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ConnectedCouponNumberSpecified;

		/// <remarks/>
		public bool ConsumedAtIssuanceInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ConsumedAtIssuanceIndSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CouponMediaTypeCode;

		/// <remarks/>
		public decimal CouponNumber;

		/// <remarks/>
		public decimal CouponRefNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool CouponRefNumberSpecified;

		/// <remarks/>
		public decimal CouponSeqNumber;
			
		/// <remarks/>
		[XmlIgnore]
		public bool CouponSeqNumberSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string CouponStatusCode;

		/// <remarks/>
		public CouponValidityPeriodType CouponValidityPeriod;

		/// <remarks/>
		public CurrentCouponFlightInfoRefType CurrentCouponFlightInfoRef;

		/// <remarks/>
		public ExcessBaggageType ExcessBaggage;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string FareBasisCode;

		/// <remarks/>
		public FiledFeeType FiledFee;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string InvolIndCode;

		/// <remarks/>
		public bool NonCommissionableInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool NonCommissionableIndSpecified;

		/// <remarks/>
		public bool NonInterlineableInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool NonInterlineableIndSpecified;

		/// <remarks/>
		public bool NonRefundableInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool NonRefundableIndSpecified;

		/// <remarks/>
		public bool NonReissuableNonExchInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool NonReissuableNonExchIndSpecified;

		/// <remarks/>
		public KeyValuePropertyType ProductCharacteristic;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string PromotionRefID;

		/// <remarks/>
		public string RemarkText;

		/// <remarks/>
		public ResChangeInfoType ResChangeInfo;

		/// <remarks/>
		public string RFIC;

		/// <remarks/>
		public string RFISC;

		/// <remarks/>
		public string RFISC_Desc;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime ServiceDeliveryDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ServiceDeliveryDateSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ServiceDeliveryProviderLocationCode;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ServiceDeliveryProviderName;

		/// <remarks/>
		public decimal ServiceQty;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ServiceQtySpecified;

		/// <remarks/>
		[XmlElement("ServiceRefID", DataType="token")]
		public string[] ServiceRefID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string SettlementAuthorizationID;

		/// <remarks/>
		[XmlArrayItem("PaxSegmentRefID", DataType="token", IsNullable=false)]
		public string[] SoldAirlineInfo;

		/// <remarks/>
		public AmountType ValueAmount;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class CouponValidityPeriodType {
			
		/// <remarks/>
		[XmlElement(DataType="duration")]
		public string Duration;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime EffectiveDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool EffectiveDateSpecified;

		/// <remarks/>
		[XmlElement(DataType="date")]
		public System.DateTime ExpirationDate;
			
		/// <remarks/>
		[XmlIgnore]
		public bool ExpirationDateSpecified;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class CurrentCouponFlightInfoRefType {
			
		/// <remarks/>
		[XmlElement("CheckedInAirlinePaxSegmentRef", typeof(PaxSegmentRefListType))]
		[XmlElement("CurrentAirlinePaxSegmentRef", typeof(PaxSegmentRefListType))]
		[XmlElement("FlownAirlinePaxSegmentRef", typeof(PaxSegmentRefListType))]
		[XmlChoiceIdentifier("ItemElementName")]
		public PaxSegmentRefListType Item;
			
		/// <remarks/>
		[XmlIgnore]
		public ItemChoiceType2 ItemElementName;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class ExcessBaggageType {
			
		/// <remarks/>
		public AmountType Amount;

		/// <remarks/>
		public MeasureType ExcessBaggageMeasure;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class FiledFeeType {
			
		/// <remarks/>
		public RateType BankersSellerRate;

		/// <remarks/>
		public AmountType FeeAmount;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class ResChangeInfoType {
			
		/// <remarks/>
		[XmlArrayItem("PaxSegmentRefID", DataType="token", IsNullable=false)]
		public string[] PaxSegmentReferences;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ResStatusCode;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class TicketRefIdentificationType {
			
		/// <remarks/>
		[XmlElement(DataType="token")]
		public string RefID;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string RefTypeCode;
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
	[XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
	public class ChangedOfferType {
			
		/// <remarks/>
		[XmlElement("AddedOfferItem")]
		public AddedOfferItemType[] AddedOfferItem;

		/// <remarks/>
		[XmlElement("BaggageAssociations")]
		public BaggageAssociationsType[] BaggageAssociations;

		/// <remarks/>
		[XmlElement("BaggageDisclosureRefID", DataType="token")]
		public string[] BaggageDisclosureRefID;

		/// <remarks/>
		[XmlElement("Commission")]
		public CommissionType[] Commission;

		/// <remarks/>
		[XmlElement("DeleteOrderItem")]
		public OrderItemDeletionOfferItemType[] DeleteOrderItem;

		/// <remarks/>
		[XmlElement("Desc")]
		public DescType[] Desc;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string DisclosureRefID;

		/// <remarks/>
		public JourneyOverviewType JourneyOverview;

		/// <remarks/>
		public string MatchAppText;

		/// <remarks/>
		public decimal MatchPercent;
			
		/// <remarks/>
		[XmlIgnore]
		public bool MatchPercentSpecified;

		/// <remarks/>
		public MatchTypeCodeType MatchTypeCode;
			
		/// <remarks/>
		[XmlIgnore]
		public bool MatchTypeCodeSpecified;

		/// <remarks/>
		public System.DateTime OfferExpirationTimeLimitDateTime;
			
		/// <remarks/>
		[XmlIgnore]
		public bool OfferExpirationTimeLimitDateTimeSpecified;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string OfferID;

		/// <remarks/>
		[XmlElement("OfferItem")]
		public NameChangeOfferItemType[] OfferItem;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string OwnerCode;

		/// <remarks/>
		[XmlElement("PenaltyRefID", DataType="token")]
		public string[] PenaltyRefID;

		/// <remarks/>
		[XmlElement("PTC_OfferParameters")]
		public PTC_OfferParametersType[] PTC_OfferParameters;

		/// <remarks/>
		public bool RedemptionInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool RedemptionIndSpecified;

		/// <remarks/>
		public bool RequestedDateInd;
			
		/// <remarks/>
		[XmlIgnore]
		public bool RequestedDateIndSpecified;

		/// <remarks/>
		[XmlElement("RichMedia")]
		public MediaResourceRefType[] RichMedia;

		/// <remarks/>
		public PriceType TotalPrice;

		/// <remarks/>
		[XmlElement(DataType="token")]
		public string ValidatingCarrierCode;
	}
}
