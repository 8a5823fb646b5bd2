namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Traveler.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CustomerTravelerDetails {
        
        public string Name;
        
        public string FirstName;
        
        public string LastName;
        
        public string ExternalNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Age;
        
        public CodePassenger PassengerType;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public TicketingDocumentCustomerContact[] Contact;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfIdentification")]
        public TicketingDocumentCustomerFOID[] FormOfIdentification;
        
        public CodePassenger PricedPassengerType;
        
        public CodePassenger TicketedPassengerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string nameId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.Passenger", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Code.Passenger", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CodePassenger {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinal;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
