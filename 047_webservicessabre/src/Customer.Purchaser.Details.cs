namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Purchaser.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Purchaser.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CustomerPurchaserDetails {
        
        public string Name;
        
        public string FirstName;
        
        public string LastName;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public TicketingDocumentCustomerContact[] Contact;
        
        public string CompanyName;
    }
}
