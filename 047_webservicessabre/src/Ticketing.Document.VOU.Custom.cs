namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.VOU.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.VOU.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentVOUCustom {
        
        public TicketingDocumentIndicatorsVOU Indicators;
        
        public TicketingDocumentDetailsVOU Details;
        
        public TicketingDocumentCustomer Customer;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponVOU[] ServiceCoupon;
        
        public TicketingDocumentAmountsVOU Amounts;
        
        public TicketingDocumentTaxesVOU Taxes;
        
        public TicketingDocumentRemark Remark;
        
        public TicketingDocumentAffiliatedAgentTicket AffiliatedAgent;
        
        public TicketingDocumentRelatedVOU RelatedDocument;
        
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
    }
}
