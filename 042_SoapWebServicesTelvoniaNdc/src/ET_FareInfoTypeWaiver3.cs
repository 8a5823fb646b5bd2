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
	public class ET_FareInfoTypeWaiver3
	{
		private string codeField;

		private string typeField;

		public string Code
		{
			get { return this.codeField; }
			set { this.codeField = value; }
		}

		public string Type
		{
			get { return this.typeField; }
			set { this.typeField = value; }
		}
	}
}
