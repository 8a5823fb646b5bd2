using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Ticketing.Document.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Ticketing.Document.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentTicketED
    {
        public TicketingDocumentDetailsTicketED Details;
        public TicketingDocumentCustomerED Customer;
        public TicketingDocumentAffinityED Affinity;
        [XmlElement("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicketED[] ServiceCoupon;
        public TicketingDocumentRelatedTicketED RelatedDocument;
        public TicketingDocumentAmountsTicketED Amounts;
        public TicketingDocumentTaxesTicketED Taxes;
        [XmlElement("Payment")]
        public TicketingDocumentPaymentED[] Payment;
        public TicketingDocumentRemarkED Remark;
        public TicketingDocumentTicketEDFareCalculation FareCalculation;
        [XmlAttribute()]
        public string type;
        [XmlAttribute()]
        public string number;

        public TicketingDocumentTicketED()
        {
        }
    }
}
