using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	public class RenderingInstructionsTypeOutputFormat11
	{
		private string valueField= null;
		[XmlText()]
		public string Value
		{
			get {return valueField;}
			set {valueField = value;}
		}
	}
}
