using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class OrderItemTimeLimitsType9 : OrderTimeLimitsType9, IOrderItemTimeLimitsType
    {

        private PriceGuaranteeTimeLimits9 priceGuaranteeTimeLimitsField;

        private TicketingTimeLimits9 ticketingTimeLimitsField;

        public PriceGuaranteeTimeLimits9 PriceGuaranteeTimeLimits
        {
            get => this.priceGuaranteeTimeLimitsField;
            set => this.priceGuaranteeTimeLimitsField = value;
        }

        public TicketingTimeLimits9 TicketingTimeLimits
        {
            get => this.ticketingTimeLimitsField;
            set => this.ticketingTimeLimitsField = value;
        }

        IPriceGuaranteeTimeLimitType IOrderItemTimeLimitsType.PriceGuaranteeTimeLimits => PriceGuaranteeTimeLimits;

        ITicketingTimeLimitType IOrderItemTimeLimitsType.TicketingTimeLimits => TicketingTimeLimits;
    }
}
