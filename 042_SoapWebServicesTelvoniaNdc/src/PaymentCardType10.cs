/*
 * Describes a payment card for the request. XmlSerializer writes each property as a child element
 * when it is non-null, plus refs and ObjectKey attributes. IssueNumber is the only serialized
 * value-type member. Because an int can't be null, it is paired with IssueNumberSpecified, which
 * the serializer checks to decide whether to emit it. Nested parts such as the surcharge and
 * validity dates use their own inline classes.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PaymentCardType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class PaymentCardType10
	{
		private string cardTypeField;

		private string cardCodeField;

		private PaymentCardTypeCardNumber8 cardNumberField;

		/// <summary>
		/// Defaults to 0 and is written only when IssueNumberSpecified is true, so setting this
		/// value alone leaves it out of the XML.
		/// </summary>
		private int issueNumberField;

		private bool issueNumberFieldSpecified;

		private PaymentCardTypeSeriesCode8 seriesCodeField;

		private PaymentCardTypeCardHolderName8 cardHolderNameField;

		private PaymentCardTypeCardIssuerName8 cardIssuerNameField;

		private PaymentCardTypeCardHolderBillingAddress8 cardHolderBillingAddressField;

		private PaymentCardTypeMaskedCardNumber8 maskedCardNumberField;

		private CurrencyAmountOptType8 amountField;

		private PaymentCardTypeSurcharge8 surchargeField;

		private PaymentCardTypeEffectiveExpireDate8 effectiveExpireDateField;

		private string addressValidationField;

		private string tokenizedCardNumberField;

		private string approvalTypeField;

		private string refsField;

		private string objectKeyField;

		public string CardType
		{
			get
			{
				return this.cardTypeField;
			}
			set
			{
				this.cardTypeField = value;
			}
		}

		public string CardCode
		{
			get
			{
				return this.cardCodeField;
			}
			set
			{
				this.cardCodeField = value;
			}
		}

		public PaymentCardTypeCardNumber8 CardNumber
		{
			get
			{
				return this.cardNumberField;
			}
			set
			{
				this.cardNumberField = value;
			}
		}

		public int IssueNumber
		{
			get
			{
				return this.issueNumberField;
			}
			set
			{
				this.issueNumberField = value;
			}
		}

		/// <summary>
		/// Follows the serializer's XxxSpecified convention. XmlIgnore keeps the flag itself out of
		/// the XML. The serializer sets it to true when it reads an IssueNumber element and checks
		/// it before writing one.
		/// </summary>
		[XmlIgnore]
		public bool IssueNumberSpecified
		{
			get
			{
				return this.issueNumberFieldSpecified;
			}
			set
			{
				this.issueNumberFieldSpecified = value;
			}
		}

		public PaymentCardTypeSeriesCode8 SeriesCode
		{
			get
			{
				return this.seriesCodeField;
			}
			set
			{
				this.seriesCodeField = value;
			}
		}

		public PaymentCardTypeCardHolderName8 CardHolderName
		{
			get
			{
				return this.cardHolderNameField;
			}
			set
			{
				this.cardHolderNameField = value;
			}
		}

		public PaymentCardTypeCardIssuerName8 CardIssuerName
		{
			get
			{
				return this.cardIssuerNameField;
			}
			set
			{
				this.cardIssuerNameField = value;
			}
		}

		public PaymentCardTypeCardHolderBillingAddress8 CardHolderBillingAddress
		{
			get
			{
				return this.cardHolderBillingAddressField;
			}
			set
			{
				this.cardHolderBillingAddressField = value;
			}
		}

		public PaymentCardTypeMaskedCardNumber8 MaskedCardNumber
		{
			get
			{
				return this.maskedCardNumberField;
			}
			set
			{
				this.maskedCardNumberField = value;
			}
		}

		/// <summary>
		/// Uses CurrencyAmountOptType8, the same type as the surcharge's Amount.
		/// </summary>
		public CurrencyAmountOptType8 Amount
		{
			get
			{
				return this.amountField;
			}
			set
			{
				this.amountField = value;
			}
		}

		public PaymentCardTypeSurcharge8 Surcharge
		{
			get
			{
				return this.surchargeField;
			}
			set
			{
				this.surchargeField = value;
			}
		}

		public PaymentCardTypeEffectiveExpireDate8 EffectiveExpireDate
		{
			get
			{
				return this.effectiveExpireDateField;
			}
			set
			{
				this.effectiveExpireDateField = value;
			}
		}

		public string AddressValidation
		{
			get
			{
				return this.addressValidationField;
			}
			set
			{
				this.addressValidationField = value;
			}
		}

		public string TokenizedCardNumber
		{
			get
			{
				return this.tokenizedCardNumberField;
			}
			set
			{
				this.tokenizedCardNumberField = value;
			}
		}

		public string ApprovalType
		{
			get
			{
				return this.approvalTypeField;
			}
			set
			{
				this.approvalTypeField = value;
			}
		}

		/// <summary>
		/// An IDREFS list pointing at other objects by their ID attributes.
		/// </summary>
		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get
			{
				return this.refsField;
			}
			set
			{
				this.refsField = value;
			}
		}

		/// <summary>
		/// An ID attribute that other elements can reference through their refs. The ID schema type
		/// expects it to be unique in the document.
		/// </summary>
		[XmlAttribute(DataType = "ID")]
		public string ObjectKey
		{
			get
			{
				return this.objectKeyField;
			}
			set
			{
				this.objectKeyField = value;
			}
		}
	}
}
