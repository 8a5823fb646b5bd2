namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketImageConjunctive", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum TicketImageConjunctive2 {
        
        Y,
        
        N,
    }
}
