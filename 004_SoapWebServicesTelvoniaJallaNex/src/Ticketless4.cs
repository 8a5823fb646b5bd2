namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketless", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum Ticketless4 {
        
        Y,
        
        N,
    }
}
