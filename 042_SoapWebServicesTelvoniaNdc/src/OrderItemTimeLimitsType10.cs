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
	[XmlType(TypeName = "OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class OrderItemTimeLimitsType10 : OrderTimeLimitsType10
	{
		private PriceGuaranteeTimeLimits10 priceGuaranteeTimeLimitsField;
		private TicketingTimeLimits10 ticketingTimeLimitsField;

		/// <remarks/>
		public PriceGuaranteeTimeLimits10 PriceGuaranteeTimeLimits
		{
			get => priceGuaranteeTimeLimitsField;
			set => priceGuaranteeTimeLimitsField = value;
		}

		/// <remarks/>
		public TicketingTimeLimits10 TicketingTimeLimits
		{
			get => ticketingTimeLimitsField;
			set => ticketingTimeLimitsField = value;
		}
	}

	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("PriceGuaranteeTimeLimits", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
	public class PriceGuaranteeTimeLimits10 : PriceGuaranteeTimeLimitType10
	{
	}
}
