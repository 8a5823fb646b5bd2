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
	[XmlType(TypeName="RuleType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class RuleType5
	{
		public string RuleID { get; set; }
		public RuleTypeValue5 Value { get; set; }
		public RuleTypeName5 Name { get; set; }
		public string Owner { get; set; }
		public RuleTypeEffectivePeriod5 EffectivePeriod { get; set; }
		[XmlAttribute(DataType="token")]
		public string refs { get; set; }
		[XmlAttribute(DataType="token")]
		public string ObjectKey { get; set; }
	}
}
