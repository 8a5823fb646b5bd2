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
    [XmlType(TypeName = "TicketingDocument.Details.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.Details.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentDetailsTicketED
    {
        public string TourNumber;
        public ReservationDetailsED Reservation;
        public System.DateTime LocalIssueDateTime;
        public string AgencyBillingNumber;
        public string InvoiceNumber;
        public string FareCalculationPricing;
        public string SettlementAuthorization;

        public TicketingDocumentDetailsTicketED()
        {
        }
    }
}
