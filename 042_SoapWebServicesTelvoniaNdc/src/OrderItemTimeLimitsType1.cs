#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class OrderItemTimeLimitsType1 : OrderTimeLimitsType1 {
        private PriceGuaranteeTimeLimits1 priceGuaranteeTimeLimitsField;
        
        private TicketingTimeLimits1 ticketingTimeLimitsField;

        public PriceGuaranteeTimeLimits1 PriceGuaranteeTimeLimits {
            get {
                return this.priceGuaranteeTimeLimitsField;
            }
            set {
                this.priceGuaranteeTimeLimitsField = value;
            }
        }

        public TicketingTimeLimits1 TicketingTimeLimits {
            get {
                return this.ticketingTimeLimitsField;
            }
            set {
                this.ticketingTimeLimitsField = value;
            }
        }
    }
}

#pragma warning restore 1591
