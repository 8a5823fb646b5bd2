using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.Document.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.Document.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentTicket {
        
        public TicketingDocumentIndicators Indicators;
        
        public TicketingDocumentDetailsTicket Details;
        
        public TicketingDocumentCustomer Customer;
        
        public TicketingDocumentAffinity Affinity;
        
        [XmlElement("FlownServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] FlownServiceCoupon;
        
        [XmlElement("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] ServiceCoupon;
        
        public TicketingDocumentAmountsTicket Amounts;
        
        public TicketingDocumentTaxesTicket Taxes;
        
        public TicketingDocumentRemark Remark;
        
        public TicketingDocumentAffiliatedAgentTicket AffiliatedAgent;
        
        public TicketingDocumentFareCalculationTicket FareCalculation;
        
        public TicketingDocumentRelatedTicket RelatedDocument;
        
        [XmlElement("PrintCoupon")]
        public TicketingDocumentPrintCoupon[] PrintCoupon;
        
        [XmlElement("Payment")]
        public TicketingDocumentPayment[] Payment;
        
        [XmlElement("History")]
        public TicketingDocumentHistory[] History;
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string number;
        
        [XmlAttribute()]
        public string accountingCode;
        
        [XmlAttribute()]
        public string formNumber;
        
        [XmlAttribute()]
        public string serialNumber;
        
        [XmlAttribute()]
        public string checkDigit;
        
        [XmlAttribute()]
        public string service;
        
        [XmlAttribute(DataType="integer")]
        public string numberOfServiceCoupons;
    }
}
