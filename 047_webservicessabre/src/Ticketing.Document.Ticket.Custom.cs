namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Ticket.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Ticket.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTicketCustom {
        
        public TicketingDocumentIndicators Indicators;
        
        public TicketingDocumentDetailsTicket Details;
        
        public TicketingDocumentCustomer Customer;
        
        public TicketingDocumentAffinity Affinity;
        
        [System.Xml.Serialization.XmlElementAttribute("FlownServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] FlownServiceCoupon;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] ServiceCoupon;
        
        public TicketingDocumentAmountsTicket Amounts;
        
        public TicketingDocumentTaxesTicket Taxes;
        
        public TicketingDocumentRemark Remark;
        
        public TicketingDocumentAffiliatedAgentTicket AffiliatedAgent;
        
        public TicketingDocumentFareCalculationTicket FareCalculation;
        
        public TicketingDocumentRelatedTicket RelatedDocument;
        
        [System.Xml.Serialization.XmlElementAttribute("PrintCoupon")]
        public TicketingDocumentPrintCoupon[] PrintCoupon;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;
        
        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string service;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberOfServiceCoupons;
    }
}
