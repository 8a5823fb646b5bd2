namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Refund.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Refund.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentRefundCustom {
        
        public TicketingDocumentIndicatorsRefund Indicators;
        
        public TicketingDocumentDetailsRefund Details;
        
        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public TicketingDocumentCustomer[] Customer;
        
        public TicketingDocumentAffinity Affinity;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponRefund[] ServiceCoupon;
        
        public TicketingDocumentAmountsRefund Amounts;
        
        public TicketingDocumentTaxesRefund Taxes;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkRefund[] Remark;
        
        public TicketingDocumentRelated RelatedDocument;
        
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
    }
}
