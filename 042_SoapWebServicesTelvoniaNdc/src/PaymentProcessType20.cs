using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentProcessType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PaymentProcessType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class PaymentProcessType20
	{
		private string typeField;
		private PaymentProcessTypeStatus10 statusField;
		private PaymentProcessTypeAmount10 amountField;
		private PaymentProcessTypeMethod10 methodField;
		private PaymentProcessTypeVariance10 varianceField;
		private PaymentProcessTypePromotion10[] promotionsField;
		private Description10 descriptionField;
		private PaymentProcessTypePayer10 payerField;
		private string[] orderItemIDField;
		private string refsField;
		private bool splitFormIndField;
		private bool splitFormIndFieldSpecified;

		/// <remarks/>
		public string Type
		{
			get => typeField;
			set => typeField = value;
		}

		/// <remarks/>
		public PaymentProcessTypeStatus10 Status
		{
			get => statusField;
			set => statusField = value;
		}

		/// <remarks/>
		public PaymentProcessTypeAmount10 Amount
		{
			get => amountField;
			set => amountField = value;
		}

		/// <remarks/>
		public PaymentProcessTypeMethod10 Method
		{
			get => methodField;
			set => methodField = value;
		}

		/// <remarks/>
		public PaymentProcessTypeVariance10 Variance
		{
			get => varianceField;
			set => varianceField = value;
		}

		/// <remarks/>
		[XmlArrayItem("Promotion", IsNullable = false)]
		public PaymentProcessTypePromotion10[] Promotions
		{
			get => promotionsField;
			set => promotionsField = value;
		}

		/// <remarks/>
		public Description10 Description
		{
			get => descriptionField;
			set => descriptionField = value;
		}

		/// <remarks/>
		public PaymentProcessTypePayer10 Payer
		{
			get => payerField;
			set => payerField = value;
		}

		/// <remarks/>
		[XmlElement("OrderItemID")]
		public string[] OrderItemID
		{
			get => orderItemIDField;
			set => orderItemIDField = value;
		}

		/// <remarks/>
		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get => refsField;
			set => refsField = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public bool SplitFormInd
		{
			get => splitFormIndField;
			set => splitFormIndField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool SplitFormIndSpecified
		{
			get => splitFormIndFieldSpecified;
			set => splitFormIndFieldSpecified = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypeStatus10 : PaymentStatusType10
	{
		private bool failedPaymentIndField;
		private bool failedPaymentIndFieldSpecified;
		private bool partialPaymentIndField;
		private bool partialPaymentIndFieldSpecified;
		private bool verificationIndField;
		private bool verificationIndFieldSpecified;
		private bool priceVarianceIndField;
		private bool priceVarianceIndFieldSpecified;

		/// <remarks/>
		[XmlAttribute]
		public bool FailedPaymentInd
		{
			get => failedPaymentIndField;
			set => failedPaymentIndField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool FailedPaymentIndSpecified
		{
			get => failedPaymentIndFieldSpecified;
			set => failedPaymentIndFieldSpecified = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public bool PartialPaymentInd
		{
			get => partialPaymentIndField;
			set => partialPaymentIndField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool PartialPaymentIndSpecified
		{
			get => partialPaymentIndFieldSpecified;
			set => partialPaymentIndFieldSpecified = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public bool VerificationInd
		{
			get => verificationIndField;
			set => verificationIndField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool VerificationIndSpecified
		{
			get => verificationIndFieldSpecified;
			set => verificationIndFieldSpecified = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public bool PriceVarianceInd
		{
			get => priceVarianceIndField;
			set => priceVarianceIndField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool PriceVarianceIndSpecified
		{
			get => priceVarianceIndFieldSpecified;
			set => priceVarianceIndFieldSpecified = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypeAmount10
	{
		private object itemField;

		/// <remarks/>
		[XmlElement("AwardPricing", typeof(AwardPricing10))]
		[XmlElement("CombinationPricing", typeof(CombinationPricing10))]
		[XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice10))]
		[XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice10))]
		[XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
		public object Item
		{
			get => itemField;
			set => itemField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypeMethod10
	{
		private object itemField;

		/// <remarks/>
		[XmlElement("BankAccountMethod", typeof(BankAccountMethod10))]
		[XmlElement("CashMethod", typeof(CashMethod10))]
		[XmlElement("Check", typeof(Check10))]
		[XmlElement("DirectBillMethod", typeof(DirectBillMethod10))]
		[XmlElement("MiscChargeMethod", typeof(MiscChargeMethod10))]
		[XmlElement("OtherMethod", typeof(OtherMethod10))]
		[XmlElement("PaymentCardMethod", typeof(PaymentCardMethod10))]
		[XmlElement("RedemptionMethod", typeof(RedemptionMethod10))]
		[XmlElement("VoucherMethod", typeof(VoucherMethod10))]
		public object Item
		{
			get => itemField;
			set => itemField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentProcessTypeVariance10
	{
		private CurrencyAmountOptType10 amountField;
		private Associations10 associationsField;
		private PriceVarianceRuleType10 ruleField;

		/// <remarks/>
		public CurrencyAmountOptType10 Amount
		{
			get => amountField;
			set => amountField = value;
		}

		/// <remarks/>
		public Associations10 Associations
		{
			get => associationsField;
			set => associationsField = value;
		}

		/// <remarks/>
		public PriceVarianceRuleType10 Rule
		{
			get => ruleField;
			set => ruleField = value;
		}
	}
}
