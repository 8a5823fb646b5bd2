namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class VCR {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public VCRTicketingDocument[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class VCRTicketingDocument {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public VCRTicketingDocumentServiceCoupon[] ServiceCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class VCRTicketingDocumentServiceCoupon {
        
        public string ClassOfService;
        
        public string StartLocation;
        
        public string StartDateTime;
        
        public string EndLocation;
        
        public string CurrentStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string coupon;
    }
}
