namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum PaymentTrxChannelCodeType21 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
}
