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
	public class OrderPaymentFormTypePayer3
	{
		private string contactInfoRefsField;

		[XmlElement(DataType = "IDREFS")]
		public string ContactInfoRefs
		{
			get { return this.contactInfoRefsField; }
			set { this.contactInfoRefsField = value; }
		}
	}
}
