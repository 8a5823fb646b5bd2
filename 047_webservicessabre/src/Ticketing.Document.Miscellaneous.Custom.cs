namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Miscellaneous.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Miscellaneous.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentMiscellaneousCustom {
        
        public TicketingDocumentIndicatorsEMD Indicators;
        
        public TicketingDocumentDetailsEMD Details;
        
        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public TicketingDocumentCustomer[] Customer;
        
        public TicketingDocumentAffinity Affinity;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponBasic[] ServiceCoupon;
        
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousBasic[] Miscellaneous;
        
        public TicketingDocumentAmountsEMD Amounts;
        
        public TicketingDocumentTaxesEMD Taxes;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkEMD[] Remark;
        
        public TicketingDocumentValueCalculation ValueCalculation;
        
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
