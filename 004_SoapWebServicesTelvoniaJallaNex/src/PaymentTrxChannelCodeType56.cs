namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public enum PaymentTrxChannelCodeType56 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
}
