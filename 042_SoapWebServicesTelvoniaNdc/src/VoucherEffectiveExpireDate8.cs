/*
 * Voucher validity dates written as xs:date elements. Each is paired with a Specified flag because
 * a DateTime can't be null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class VoucherEffectiveExpireDate8
	{
		private DateTime effectiveField;

		private bool effectiveFieldSpecified;

		private DateTime expirationField;

		private bool expirationFieldSpecified;

		/// <summary>
		/// DataType date writes only the date part, so any time of day is dropped when writing and
		/// comes back as midnight when reading.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime Effective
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

		/// <summary>
		/// Must be true for Effective to be written. The serializer sets it when it reads an
		/// Effective element.
		/// </summary>
		[XmlIgnore]
		public bool EffectiveSpecified
		{
			get
			{
				return this.effectiveFieldSpecified;
			}
			set
			{
				this.effectiveFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime Expiration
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

		/// <summary>
		/// Must be true for Expiration to be written. Leaving it false omits the element even when
		/// Expiration holds a value.
		/// </summary>
		[XmlIgnore]
		public bool ExpirationSpecified
		{
			get
			{
				return this.expirationFieldSpecified;
			}
			set
			{
				this.expirationFieldSpecified = value;
			}
		}
	}
}
