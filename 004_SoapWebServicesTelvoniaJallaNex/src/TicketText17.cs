namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketText", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum TicketText17 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
