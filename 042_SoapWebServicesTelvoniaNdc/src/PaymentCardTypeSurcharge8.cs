/*
 * Card surcharge, defined inline within PaymentCardType, given as an optional Amount element and
 * an optional PercentageValue element.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class PaymentCardTypeSurcharge8
	{
		private CurrencyAmountOptType8 amountField;

		private decimal percentageValueField;

		private bool percentageValueFieldSpecified;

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

		/// <summary>
		/// Written only when PercentageValueSpecified is true. Without that flag, a value of 0
		/// could not be told apart from an absent percentage.
		/// </summary>
		public decimal PercentageValue
		{
			get
			{
				return this.percentageValueField;
			}
			set
			{
				this.percentageValueField = value;
			}
		}

		/// <summary>
		/// Kept out of the XML by XmlIgnore. The serializer sets it to true when it reads a
		/// PercentageValue element.
		/// </summary>
		[XmlIgnore]
		public bool PercentageValueSpecified
		{
			get
			{
				return this.percentageValueFieldSpecified;
			}
			set
			{
				this.percentageValueFieldSpecified = value;
			}
		}
	}
}
