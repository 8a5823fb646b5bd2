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
	public class DirectBillTypeAddress3
	{
		private StructuredAddress3 structuredAddressField;

		private SimpleAddress3 simpleAddressField;

		private PaymentAddress3 paymentAddressField;

		public StructuredAddress3 StructuredAddress
		{
			get { return this.structuredAddressField; }
			set { this.structuredAddressField = value; }
		}

		public SimpleAddress3 SimpleAddress
		{
			get { return this.simpleAddressField; }
			set { this.simpleAddressField = value; }
		}

		public PaymentAddress3 PaymentAddress
		{
			get { return this.paymentAddressField; }
			set { this.paymentAddressField = value; }
		}
	}
}
