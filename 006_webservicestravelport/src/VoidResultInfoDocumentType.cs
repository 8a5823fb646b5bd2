namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public enum VoidResultInfoDocumentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("E-Ticket")]
        ETicket,
    }
}
