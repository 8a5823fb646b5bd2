namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Customer.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Customer.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentCustomerPir {
        
        public CustomerTravelerDetailsPir Traveler;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Traveler.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class CustomerTravelerDetailsPir {
        
        public string Name;
        
        public string FirstName;
        
        public string LastName;
        
        public string ExternalNumber;
        
        public string PassengerType;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfIdentification")]
        public TicketingDocumentCustomerFOID[] FormOfIdentification;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string nameId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameNumber;
    }
}
