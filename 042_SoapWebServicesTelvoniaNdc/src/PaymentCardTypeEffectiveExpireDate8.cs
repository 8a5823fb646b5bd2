/*
 * Card validity window, defined inline within PaymentCardType. Effective and Expiration are plain
 * strings, so their text passes through without any date parsing, unlike the voucher's date
 * fields. A null value is omitted.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class PaymentCardTypeEffectiveExpireDate8
	{
		private string effectiveField;

		private string expirationField;

		private string refsField;

		public string Effective
		{
			get
			{
				return this.effectiveField;
			}
			set
			{
				this.effectiveField = value;
			}
		}

		public string Expiration
		{
			get
			{
				return this.expirationField;
			}
			set
			{
				this.expirationField = value;
			}
		}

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
	}
}
