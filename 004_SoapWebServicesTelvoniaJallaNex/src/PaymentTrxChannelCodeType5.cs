namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public enum PaymentTrxChannelCodeType5 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
}
