namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Ticket.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Ticket.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTicketPir {
        
        public TicketingDocumentDetailsTicketPir Details;
        
        public TicketingDocumentCustomerPir Customer;
        
        public TicketingDocumentAffinityPir Affinity;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicketPir[] ServiceCoupon;
        
        public TicketingDocumentAmountsTicketPir Amounts;
        
        public TicketingDocumentTaxesTicketPir Taxes;
        
        public TicketingDocumentRemarkPir Remark;
        
        public TicketingDocumentFareCalculationTicketPir FareCalculation;
        
        public TicketingDocumentAffiliatedAgentPir AffiliatedAgent;
        
        public TicketingDocumentRelatedTicketPir RelatedDocument;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPaymentPir[] Payment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberOfServiceCoupons;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NdcOfferType offerType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offerTypeSpecified;
    }
}
