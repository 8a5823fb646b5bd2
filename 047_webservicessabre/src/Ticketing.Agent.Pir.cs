namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Agent.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Agent.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingAgentPir {
        
        public IdentifierProvider TicketingProvider;
        
        public string IataNumber;
        
        public string WorkLocation;
        
        public string IsoCountryCode;
        
        public string CompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
    }
}
