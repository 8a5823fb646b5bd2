using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.syrotec
{
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(TypeName="PriceVarianceRuleNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeType5 : TrxProcessObjectBaseType5
	{
		[XmlElement("Query", typeof(PriceVarianceRuleNoticeTypeQuery5))]
		[XmlElement("Results", typeof(PriceVarianceRuleNoticeTypeResults5))]
		public object Item { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeQuery5
	{
		[XmlElement("PriceVarianceRule")]
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule5[] PriceVarianceRule { get; set; }
		[XmlAttribute]
		public bool VarianceRuleInd { get; set; }
		[XmlIgnore]
		public bool VarianceRuleIndSpecified { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule5
	{
		[XmlElement(DataType="positiveInteger")]
		public string SequenceNbr { get; set; }
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID5 RuleID { get; set; }
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance5 AcceptableVariance { get; set; }
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName5 Name { get; set; }
		public string Owner { get; set; }
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid5 RuleValid { get; set; }
		public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies5 Currencies { get; set; }
		public Associations5 Associations { get; set; }
		public Remarks5 Remarks { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID5
	{
		[XmlAttribute]
		public string Context { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		[XmlText]
		public string Value { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies5
	{
		[XmlElement("InputCode")]
		public CurrencyCodeType5[] InputCode { get; set; }
		[XmlElement("SettlementCode")]
		public CurrencyCodeType5[] SettlementCode { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(TypeName="CurrencyCodeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class CurrencyCodeType5
	{
		[XmlAttribute(DataType="token")]
		public string refs { get; set; }
		[XmlAttribute(DataType="token")]
		public string ObjectMetaReferences { get; set; }
		[XmlText]
		public string Value { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeResults5
	{
		[XmlElement("PriceVariance")]
		public PriceVarianceRuleNoticeTypeResultsPriceVariance5[] PriceVariance { get; set; }
		[XmlAttribute]
		public bool VarianceAppliedInd { get; set; }
		[XmlIgnore]
		public bool VarianceAppliedIndSpecified { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID5
	{
		[XmlAttribute]
		public string Context { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		[XmlText]
		public string Value { get; set; }
	}
}
