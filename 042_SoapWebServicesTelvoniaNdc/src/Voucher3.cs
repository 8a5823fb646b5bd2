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
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("Voucher", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
	public class Voucher3
	{
		private string numberField;

		private VoucherEffectiveExpireDate3 effectiveExpireDateField;

		private VoucherName3 nameField;

		public string Number
		{
			get { return this.numberField; }
			set { this.numberField = value; }
		}

		public VoucherEffectiveExpireDate3 EffectiveExpireDate
		{
			get { return this.effectiveExpireDateField; }
			set { this.effectiveExpireDateField = value; }
		}

		public VoucherName3 Name
		{
			get { return this.nameField; }
			set { this.nameField = value; }
		}
	}
}
