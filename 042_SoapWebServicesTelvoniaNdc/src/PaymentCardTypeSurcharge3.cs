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
	public class PaymentCardTypeSurcharge3
	{
		private CurrencyAmountOptType3 amountField;

		private decimal percentageValueField;

		private bool percentageValueFieldSpecified;

		public CurrencyAmountOptType3 Amount
		{
			get { return this.amountField; }
			set { this.amountField = value; }
		}

		public decimal PercentageValue
		{
			get { return this.percentageValueField; }
			set { this.percentageValueField = value; }
		}

		[XmlIgnore]
		public bool PercentageValueSpecified
		{
			get { return this.percentageValueFieldSpecified; }
			set { this.percentageValueFieldSpecified = value; }
		}
	}
}
