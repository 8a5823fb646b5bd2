namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EMDImageConjunctive", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum EMDImageConjunctive5 {
        
        Y,
        
        N,
    }
}
