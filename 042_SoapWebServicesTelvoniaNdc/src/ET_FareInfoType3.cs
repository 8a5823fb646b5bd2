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
	[XmlType(TypeName = "ET_FareInfoType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
	[XmlRoot("ET_FareInfoType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
	public class ET_FareInfoType3
	{
		private ET_FareInfoTypeWaiver3[] waiverField;

		private ET_FareInfoTypeRuleInd3[] ruleIndField;

		private ET_FareInfoTypeDetail3 detailField;

		private string refsField;

		[XmlElement("Waiver")]
		public ET_FareInfoTypeWaiver3[] Waiver
		{
			get { return this.waiverField; }
			set { this.waiverField = value; }
		}

		[XmlElement("RuleInd")]
		public ET_FareInfoTypeRuleInd3[] RuleInd
		{
			get { return this.ruleIndField; }
			set { this.ruleIndField = value; }
		}

		public ET_FareInfoTypeDetail3 Detail
		{
			get { return this.detailField; }
			set { this.detailField = value; }
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get { return this.refsField; }
			set { this.refsField = value; }
		}
	}
}
