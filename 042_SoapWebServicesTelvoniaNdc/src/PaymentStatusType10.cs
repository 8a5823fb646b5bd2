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
	[XmlType(TypeName = "PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class PaymentStatusType10
	{
		private string statusCodeField;
		private PaymentStatusTypeIncompletePayment10 incompletePaymentField;

		/// <remarks/>
		[XmlElement(DataType = "token")]
		public string StatusCode
		{
			get => statusCodeField;
			set => statusCodeField = value;
		}

		/// <remarks/>
		public PaymentStatusTypeIncompletePayment10 IncompletePayment
		{
			get => incompletePaymentField;
			set => incompletePaymentField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	public class PaymentStatusTypeIncompletePayment10
	{
		private string statusCodeField;
		private Associations10 associationsField;
		private Remarks10 remarksField;

		/// <remarks/>
		public string StatusCode
		{
			get => statusCodeField;
			set => statusCodeField = value;
		}

		/// <remarks/>
		public Associations10 Associations
		{
			get => associationsField;
			set => associationsField = value;
		}

		/// <remarks/>
		public Remarks10 Remarks
		{
			get => remarksField;
			set => remarksField = value;
		}
	}
}
