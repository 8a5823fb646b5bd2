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
    [XmlRoot("Fulfillment.TicketDetails.Segment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.TicketDetails.Segment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentTicketDetailsSegment
    {
        public FulfillmentTicketDetailsSegmentValidityDates ValidityDates;
        [XmlAttribute("number")]
        public int number;
        [XmlAttribute("baggageAllowance")]
        public string baggageAllowance;
    }
}
