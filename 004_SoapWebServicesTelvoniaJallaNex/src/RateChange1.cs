namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateChange", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum RateChange1 {
        
        Y,
        
        N,
    }
}
