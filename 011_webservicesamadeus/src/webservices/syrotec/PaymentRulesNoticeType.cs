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
	[XmlType(TypeName="PaymentRulesNoticeType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PaymentRulesNoticeType5 : TrxProcessObjectBaseType5
	{
		public PaymentRulesNoticeTypeFormOfPayment5 FormOfPayment { get; set; }
	}

	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderCreateRQ_v1")]
	public class PaymentRulesNoticeTypeFormOfPayment5
	{
		[XmlElement("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery5))]
		[XmlElement("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults5))]
		public object Item { get; set; }
	}
}
