using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("PaymentCardType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
	public class PaymentCardType5
	{
		private string cardTypeField;

		private string cardCodeField;

		private PaymentCardTypeCardNumber3 cardNumberField;

		private int issueNumberField;

		private bool issueNumberFieldSpecified;

		private PaymentCardTypeSeriesCode3 seriesCodeField;

		private PaymentCardTypeCardHolderName3 cardHolderNameField;

		private PaymentCardTypeCardIssuerName3 cardIssuerNameField;

		private PaymentCardTypeCardHolderBillingAddress3 cardHolderBillingAddressField;

		private PaymentCardTypeMaskedCardNumber3 maskedCardNumberField;

		private CurrencyAmountOptType3 amountField;

		private PaymentCardTypeSurcharge3 surchargeField;

		private PaymentCardTypeEffectiveExpireDate3 effectiveExpireDateField;

		private string addressValidationField;

		private string tokenizedCardNumberField;

		private string approvalTypeField;

		private string refsField;

		private string objectKeyField;

		public string CardType
		{
			get { return this.cardTypeField; }
			set { this.cardTypeField = value; }
		}

		public string CardCode
		{
			get { return this.cardCodeField; }
			set { this.cardCodeField = value; }
		}

		public PaymentCardTypeCardNumber3 CardNumber
		{
			get { return this.cardNumberField; }
			set { this.cardNumberField = value; }
		}

		public int IssueNumber
		{
			get { return this.issueNumberField; }
			set { this.issueNumberField = value; }
		}

		[XmlIgnore]
		public bool IssueNumberSpecified
		{
			get { return this.issueNumberFieldSpecified; }
			set { this.issueNumberFieldSpecified = value; }
		}

		public PaymentCardTypeSeriesCode3 SeriesCode
		{
			get { return this.seriesCodeField; }
			set { this.seriesCodeField = value; }
		}

		public PaymentCardTypeCardHolderName3 CardHolderName
		{
			get { return this.cardHolderNameField; }
			set { this.cardHolderNameField = value; }
		}

		public PaymentCardTypeCardIssuerName3 CardIssuerName
		{
			get { return this.cardIssuerNameField; }
			set { this.cardIssuerNameField = value; }
		}

		public PaymentCardTypeCardHolderBillingAddress3 CardHolderBillingAddress
		{
			get { return this.cardHolderBillingAddressField; }
			set { this.cardHolderBillingAddressField = value; }
		}

		public PaymentCardTypeMaskedCardNumber3 MaskedCardNumber
		{
			get { return this.maskedCardNumberField; }
			set { this.maskedCardNumberField = value; }
		}

		public CurrencyAmountOptType3 Amount
		{
			get { return this.amountField; }
			set { this.amountField = value; }
		}

		public PaymentCardTypeSurcharge3 Surcharge
		{
			get { return this.surchargeField; }
			set { this.surchargeField = value; }
		}

		public PaymentCardTypeEffectiveExpireDate3 EffectiveExpireDate
		{
			get { return this.effectiveExpireDateField; }
			set { this.effectiveExpireDateField = value; }
		}

		public string AddressValidation
		{
			get { return this.addressValidationField; }
			set { this.addressValidationField = value; }
		}

		public string TokenizedCardNumber
		{
			get { return this.tokenizedCardNumberField; }
			set { this.tokenizedCardNumberField = value; }
		}

		public string ApprovalType
		{
			get { return this.approvalTypeField; }
			set { this.approvalTypeField = value; }
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return this.refsField; }
			set { this.refsField = value; }
		}

		[XmlAttribute(DataType = "ID")]
		public string ObjectKey
		{
			get { return this.objectKeyField; }
			set { this.objectKeyField = value; }
		}
	}
}
