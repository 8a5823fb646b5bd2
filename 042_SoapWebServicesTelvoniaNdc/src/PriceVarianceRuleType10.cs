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
	[XmlType(TypeName = "PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class PriceVarianceRuleType10
	{
		private string ruleIDField;
		private PriceVarianceRuleTypeAcceptableVariance10 acceptableVarianceField;
		private PriceVarianceRuleTypeName10 nameField;
		private string ownerField;
		private PriceVarianceRuleTypeEffectivePeriod10 effectivePeriodField;
		private Remarks10 remarksField;
		private string refsField;
		private string objectKeyField;

		/// <remarks/>
		public string RuleID
		{
			get => ruleIDField;
			set => ruleIDField = value;
		}

		/// <remarks/>
		public PriceVarianceRuleTypeAcceptableVariance10 AcceptableVariance
		{
			get => acceptableVarianceField;
			set => acceptableVarianceField = value;
		}

		/// <remarks/>
		public PriceVarianceRuleTypeName10 Name
		{
			get => nameField;
			set => nameField = value;
		}

		/// <remarks/>
		public string Owner
		{
			get => ownerField;
			set => ownerField = value;
		}

		/// <remarks/>
		public PriceVarianceRuleTypeEffectivePeriod10 EffectivePeriod
		{
			get => effectivePeriodField;
			set => effectivePeriodField = value;
		}

		/// <remarks/>
		public Remarks10 Remarks
		{
			get => remarksField;
			set => remarksField = value;
		}

		/// <remarks/>
		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get => refsField;
			set => refsField = value;
		}

		/// <remarks/>
		[XmlAttribute(DataType = "ID")]
		public string ObjectKey
		{
			get => objectKeyField;
			set => objectKeyField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PriceVarianceRuleTypeAcceptableVariance10
	{
		private CurrencyAmountValue10 currencyAmountValueField;
		private decimal percentageValueField;
		private bool percentageValueFieldSpecified;

		/// <remarks/>
		public CurrencyAmountValue10 CurrencyAmountValue
		{
			get => currencyAmountValueField;
			set => currencyAmountValueField = value;
		}

		/// <remarks/>
		public decimal PercentageValue
		{
			get => percentageValueField;
			set => percentageValueField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool PercentageValueSpecified
		{
			get => percentageValueFieldSpecified;
			set => percentageValueFieldSpecified = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PriceVarianceRuleTypeName10
	{
		private string valueField;

		/// <remarks/>
		[XmlText()]
		public string Value
		{
			get => valueField;
			set => valueField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PriceVarianceRuleTypeEffectivePeriod10
	{
		private object itemField;

		/// <remarks/>
		[XmlElement("DatePeriod", typeof(DatePeriod10))]
		[XmlElement("DateTimePeriod", typeof(DateTimePeriod10))]
		[XmlElement("DayPeriod", typeof(DayPeriod10))]
		[XmlElement("MonthPeriod", typeof(MonthPeriod10))]
		[XmlElement("QuarterPeriod", typeof(QuarterPeriod10))]
		[XmlElement("TimePeriod", typeof(TimePeriod10))]
		[XmlElement("YearMonthPeriod", typeof(YearMonthPeriod10))]
		[XmlElement("YearPeriod", typeof(YearPeriod10))]
		public object Item
		{
			get => itemField;
			set => itemField = value;
		}
	}
}
