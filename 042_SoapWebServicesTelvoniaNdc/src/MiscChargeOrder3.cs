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
	[XmlRoot("MiscChargeOrder", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
	public class MiscChargeOrder3
	{
		private string ticketNumberField;

		public string TicketNumber
		{
			get { return this.ticketNumberField; }
			set { this.ticketNumberField = value; }
		}
	}
}
