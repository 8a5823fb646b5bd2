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
	[XmlType(TypeName = "OrderTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("OrderTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	[XmlInclude(typeof(OrderItemTimeLimitsType10))]
	public class OrderTimeLimitsType10
	{
		private PaymentTimeLimit10 paymentTimeLimitField;
		private DepositTimeLimit10 depositTimeLimitField;
		private NamingTimeLimit10 namingTimeLimitField;
		private BilateralTimeLimits10 bilateralTimeLimitsField;

		/// <remarks/>
		public PaymentTimeLimit10 PaymentTimeLimit
		{
			get => paymentTimeLimitField;
			set => paymentTimeLimitField = value;
		}

		/// <remarks/>
		public DepositTimeLimit10 DepositTimeLimit
		{
			get => depositTimeLimitField;
			set => depositTimeLimitField = value;
		}

		/// <remarks/>
		public NamingTimeLimit10 NamingTimeLimit
		{
			get => namingTimeLimitField;
			set => namingTimeLimitField = value;
		}

		/// <remarks/>
		public BilateralTimeLimits10 BilateralTimeLimits
		{
			get => bilateralTimeLimitsField;
			set => bilateralTimeLimitsField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PaymentTimeLimit", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
	public class PaymentTimeLimit10 : PaymentTimeLimitType10
	{
	}
}
