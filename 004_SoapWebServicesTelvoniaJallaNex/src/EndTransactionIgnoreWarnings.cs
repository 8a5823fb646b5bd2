namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum EndTransactionIgnoreWarnings {
        
        Y,
        
        [System.Xml.Serialization.XmlEnumAttribute("false")]
        false_,
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }
}
