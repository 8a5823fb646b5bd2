namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketImageStatus", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum TicketImageStatus2 {
        
        TICKETED,
        
        ISSUED,
        
        VOIDED,
        
        EXCHANGED,
        
        REFUNDED,
        
        Ticketed,
        
        Issued,
        
        Voided,
        
        Exchanged,
        
        Refunded,
    }
}
