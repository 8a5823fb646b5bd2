/*
 * Voucher element of the request, holding a number, a validity window and a holder name. Its type
 * is anonymous, and as a root element it is not written as nil. Each non-null child is written in
 * declaration order.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("Voucher", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class Voucher8
	{
		private string numberField;

		private VoucherEffectiveExpireDate8 effectiveExpireDateField;

		private VoucherName8 nameField;

		public string Number
		{
			get
			{
				return this.numberField;
			}
			set
			{
				this.numberField = value;
			}
		}

		public VoucherEffectiveExpireDate8 EffectiveExpireDate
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

		public VoucherName8 Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
}
