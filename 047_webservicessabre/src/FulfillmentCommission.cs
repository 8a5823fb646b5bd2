using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot("Fulfillment.Commission", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.Commission", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentCommission
    {
        public FulfillmentCommissionType Commission;
        public webservices.sabre.Amount8 CommissionOnPenalty;
        public webservices.sabre.Amount8 NewTicketFullCommission;
    }
}
