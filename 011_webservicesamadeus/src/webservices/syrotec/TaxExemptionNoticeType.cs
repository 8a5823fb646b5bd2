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
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class TaxExemptionNoticeTypeResults5
	{
		[XmlElement("TaxExemption")]
		public TaxExemptionNoticeTypeResultsTaxExemption5[] TaxExemption { get; set; }
		[XmlAttribute]
		public bool ExemptionAppliedInd { get; set; }
		[XmlIgnore]
		public bool ExemptionAppliedIndSpecified { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class TaxExemptionNoticeTypeResultsTaxExemptionRuleID5
	{
		[XmlAttribute]
		public string Context { get; set; }
		[XmlAttribute]
		public string Name { get; set; }
		[XmlText]
		public string Value { get; set; }
	}
}
